/*
 * Holds one condition of a query's where clause: a column, an operator, a conjunction, a single
 * value or a between range, and a bound OLE DB or Oracle parameter. Each constructor sets only one
 * of the two parameter fields and leaves the other null. Column, Parameter and OParameter have no
 * setters, so they stay as the constructor left them. The private fields carry DataMember names,
 * so the data contract form keys on those names rather than on field or property names.
 */
using System.Data.Sql;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data.Core
{
    [DataContract]
    public class WhereParameter
    {
        [DataMember(Name = "BetweenStartValue")]
        private object betweenStartValue = null;
        [DataMember(Name = "BetweenEndValue")]
        private object betweenEndValue = null;
        [DataMember(Name = "Column")]
        private string column = null;
        [DataMember(Name = "Conjunction")]
        private ConjunctionType conjunction = ConjunctionType.And;
        [DataMember(Name = "Operator")]
        private OperatorType oper = OperatorType.Equal;
        /// <summary>
        /// Renaming this field or oParameter keeps "Parameter" or "OParameter" in serialized data,
        /// because the DataMember name is fixed.
        /// </summary>
        [DataMember(Name = "Parameter")]
        private OleDbParameter parameter = null;         // required for parameterized SQL
        [DataMember(Name = "OParameter")]
        private OracleParameter oParameter = null;         // required for parameterized SQL
        [DataMember(Name = "Special")]
        private SpecialType special = SpecialType.None;
        [DataMember(Name = "Value")]
        private object value = null;

        public enum ConjunctionType
        {
            And,
            Or
        }

        public enum DirectionType
        {
            ASC,
            DESC
        }

        public enum OperatorType
        {
            Equal,
            NotEqual,
            GreaterThan,
            GreaterThanOrEqualTo,
            LessThan,
            LessThanOrEqualTo,
            Like,
            NotLike,
            In,
            NotIn,
            IsNull,
            IsNotNull,
            Between
        }

        public enum SpecialType
        {
            None,
            DateSpecial
        }

        /// <summary>
        /// Starts the condition as an And conjunction with the Equal operator and no special
        /// handling. Callers change Operator, Conjunction, Special, Value and the between values
        /// afterward through their setters. oParameter stays null.
        /// </summary>
        public WhereParameter(string column, OleDbParameter parameter)
        {
            this.column = column;
            this.conjunction = ConjunctionType.And;
            this.oper = OperatorType.Equal;
            this.parameter = parameter;
            this.special = SpecialType.None;
            this.value = null;
        }

        /// <summary>
        /// Sets the same defaults as the OLE DB constructor, but fills oParameter and leaves
        /// parameter null.
        /// </summary>
        public WhereParameter(string column, OracleParameter parameter)
        {
            this.column = column;
            this.conjunction = ConjunctionType.And;
            this.oper = OperatorType.Equal;
            this.oParameter = parameter;
            this.special = SpecialType.None;
            this.value = null;
        }

        public object BetweenStartValue
        {
            get { return betweenStartValue; }
            set { betweenStartValue = value; }
        }

        public object BetweenEndValue
        {
            get { return betweenEndValue; }
            set { betweenEndValue = value; }
        }

        public string Column
        {
            get { return column; }
        }

        public ConjunctionType Conjunction
        {
            get { return conjunction; }
            set { conjunction = value; }
        }

        public OperatorType Operator
        {
            get { return oper; }
            set { oper = value; }
        }

        public OleDbParameter Parameter
        {
            get { return parameter; }
        }

        public OracleParameter OParameter
        {
            get { return oParameter; }
        }

        public SpecialType Special
        {
            get { return special; }
            set { special = value; }
        }

        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    
    }
}
