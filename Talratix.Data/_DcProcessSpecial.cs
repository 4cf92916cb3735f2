/*
 * Maps rows of the DCPROCESSSPECIAL table to a data entity. Seven typed properties read and write
 * their columns through the base class, and paired OLE DB and Oracle commands insert, update and
 * delete rows by ID. Filters, aggregates and having terms come from the Where, Aggregate and
 * Having clause objects. Each clause is created once per entity, caches one parameter per column,
 * and adds that parameter to the entity's Query the first time it is read, until FlushData drops
 * the clauses. Reflection over ColumnNames and ColumnDBNames converts between property and column
 * names, and GetTable, GetTableAndCodeValues and SetCodeColumns use it to describe the table and
 * to rename and decorate a loaded DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Encapsulates the 'DCPROCESSSPECIAL' table
    /// </summary>
    /// 
    public abstract class _DcProcessSpecial : Talratix.Data.Core.DataEntity
    {
        #region Constructor
        /// <summary>
        /// The class is abstract, so it is only built through a subclass, whose constructor runs
        /// this one first. These settings are therefore in place before any code in the subclass
        /// constructor reads a property or builds a query.
        /// </summary>
        public _DcProcessSpecial()
        {
            // These settings tell the base entity which table, database and key column to use.
            // UniqueIdColumn must match the ID key used in the update and delete Where clauses.
            this.Table = "DCPROCESSSPECIAL";
            this.IsView = false;
            // GetTable and GetTableAndCodeValues do not read this setting. They pass
            // TalratixDatabase.LIB.ToString(), the enum member's name, so a change here must also
            // be made in both of those methods.
            this.DatabaseValue = TalratixDatabase.LIB;
            // While this stays false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns an empty CodeValues without building anything, and SetCodeColumns only
            // renames the DataTable columns.
            this.CodeColumns = false;
            this.UniqueIdColumn = "ID";
            // SystabTable and SystabColumn name where the base class gets new ID values for this
            // table.
            this.SystabTable = "DC_SYSTAB";
            this.SystabColumn = "PROCESSSPECIALID";
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Both accessors key the base storage by ColumnNames.ColumnName, the text "COLUMNNAME".
        /// That one string is also the SourceColumn of the insert and update parameters and the
        /// column of Where.ColumnName.
        /// </summary>
        public string ColumnName
        {
            get
            {
                return base.GetString(ColumnNames.ColumnName);
            }

            set
            {
                base.SetString(ColumnNames.ColumnName, value);
            }
        }

        /// <summary>
        /// GetInt returns a nullable int for the ID column. The update and delete commands bind
        /// this column with the Original row version to find the row to change.
        /// </summary>
        public System.Nullable<int> Id
        {
            get
            {
                return base.GetInt(ColumnNames.Id);
            }

            set
            {
                base.SetInt(ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// The property name differs from its column: it reads and writes OPERATOR. Both the OLE DB
        /// and the Oracle parameter for it are sized to one character.
        /// </summary>
        public string QueryOperator
        {
            get
            {
                return base.GetString(ColumnNames.QueryOperator);
            }

            set
            {
                base.SetString(ColumnNames.QueryOperator, value);
            }
        }

        /// <summary>
        /// PERIOD is bound as OleDbType.Integer by the OLE DB commands and as OracleDbType.Int32 by
        /// the Oracle ones, and it is read and written through the same base integer accessors as
        /// the other numeric columns.
        /// </summary>
        public System.Nullable<int> Period
        {
            get
            {
                return base.GetInt(ColumnNames.Period);
            }

            set
            {
                base.SetInt(ColumnNames.Period, value);
            }
        }

        /// <summary>
        /// PROCESSID follows the same integer path as Period. A filter on it comes from
        /// Where.ProcessId, which adds one WhereParameter to this entity's Query on first read.
        /// </summary>
        public System.Nullable<int> ProcessId
        {
            get
            {
                return base.GetInt(ColumnNames.ProcessId);
            }

            set
            {
                base.SetInt(ColumnNames.ProcessId, value);
            }
        }

        public System.Nullable<int> Sequence
        {
            get
            {
                return base.GetInt(ColumnNames.Sequence);
            }

            set
            {
                base.SetInt(ColumnNames.Sequence, value);
            }
        }

        public System.Nullable<int> Value
        {
            get
            {
                return base.GetInt(ColumnNames.Value);
            }

            set
            {
                base.SetInt(ColumnNames.Value, value);
            }
        }
        #endregion

        #region Where Clause
        /// <summary>
        /// Holds one cached WhereParameter per column for a single entity. The entity is stored so
        /// that the nested tear-off can test its connection string and add each new parameter to
        /// its Query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Private, yet read by WhereParameterTearOff, because a nested class may use the
            /// private members of the class that contains it.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            public Talratix.Data.Core.WhereParameter ColumnName
            {
                get
                {
                    // The parameter is created and registered with the query on first access and
                    // then reused, so repeated use of Where.ColumnName refers to one filter.
                    if(this.columnName == null)
                    {
                        this.columnName = TearOff.ColumnName;
                    }
                    return this.columnName;
                }
            }

            /// <summary>
            /// Cached like ColumnName. For example, reading Where.Id twice while building one query
            /// returns the same parameter object and adds only one ID filter to the Query.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = TearOff.Id;
                    }
                    return this.id;
                }
            }

            public Talratix.Data.Core.WhereParameter QueryOperator
            {
                get
                {
                    if(this.queryOperator == null)
                    {
                        this.queryOperator = TearOff.QueryOperator;
                    }
                    return this.queryOperator;
                }
            }

            public Talratix.Data.Core.WhereParameter Period
            {
                get
                {
                    if(this.period == null)
                    {
                        this.period = TearOff.Period;
                    }
                    return this.period;
                }
            }

            public Talratix.Data.Core.WhereParameter ProcessId
            {
                get
                {
                    if(this.processId == null)
                    {
                        this.processId = TearOff.ProcessId;
                    }
                    return this.processId;
                }
            }

            public Talratix.Data.Core.WhereParameter Sequence
            {
                get
                {
                    if(this.sequence == null)
                    {
                        this.sequence = TearOff.Sequence;
                    }
                    return this.sequence;
                }
            }

            public Talratix.Data.Core.WhereParameter Value
            {
                get
                {
                    if(this.value == null)
                    {
                        this.value = TearOff.Value;
                    }
                    return this.value;
                }
            }

            /// <summary>
            /// Each cache starts null and is filled only by its own property. FlushData discards
            /// the whole WhereClause, so the next clause starts with all seven empty and registers
            /// new parameters.
            /// </summary>
            private Talratix.Data.Core.WhereParameter columnName;
            private Talratix.Data.Core.WhereParameter id;
            private Talratix.Data.Core.WhereParameter queryOperator;
            private Talratix.Data.Core.WhereParameter period;
            private Talratix.Data.Core.WhereParameter processId;
            private Talratix.Data.Core.WhereParameter sequence;
            private Talratix.Data.Core.WhereParameter value;
        
          
            /// <summary>
            /// The tear-off is created lazily and holds a back-reference to this clause so its
            /// properties can reach the owning entity's query.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region WhereParameterTearOff Class
            /// <summary>
            /// Builds parameters without caching them. The WhereClause properties read each
            /// tear-off property at most once, which keeps one filter per column unless a caller
            /// reads TearOff directly.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public Talratix.Data.Core.WhereParameter ColumnName
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        // A connection string containing "CONNECT_DATA=" is treated as Oracle and
                        // gets an OracleParameter; any other string gets an OleDbParameter. The
                        // same test is repeated in every tear-off property below.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            // The WhereParameter pairs the column name with a newly built typed
                            // parameter: NVarchar2 of size 30 on the Oracle branch, or VarWChar of
                            // size 30 on the OLE DB branch.
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.ColumnName, _DcProcessSpecial.ParametersOracle.ColumnName);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.ColumnName, _DcProcessSpecial.Parameters.ColumnName);
                        }

                        // Every read of a tear-off property builds a new parameter and adds it to
                        // the entity's query, so reading it twice adds two filters. The cached
                        // properties on WhereClause read it only once per clause.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                /// <summary>
                /// The same pattern for ID. The parameter is Int32 on Oracle and Integer on OLE DB,
                /// depending on the connection string test that follows.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Id
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        // String.Contains is an ordinal, case-sensitive test. A string holding
                        // "CONNECT_DATA=" takes the Oracle branch, while one with "connect_data="
                        // takes the OLE DB branch. A null ConnectionString makes this call throw a
                        // NullReferenceException.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Id, _DcProcessSpecial.ParametersOracle.Id);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Id, _DcProcessSpecial.Parameters.Id);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.WhereParameter QueryOperator
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            // The one-character size on both branches comes from the QueryOperator
                            // definitions in Parameters and ParametersOracle. Changing the column
                            // width means changing both of them.
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.QueryOperator, _DcProcessSpecial.ParametersOracle.QueryOperator);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.QueryOperator, _DcProcessSpecial.Parameters.QueryOperator);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.WhereParameter Period
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Period, _DcProcessSpecial.ParametersOracle.Period);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Period, _DcProcessSpecial.Parameters.Period);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.WhereParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.ProcessId, _DcProcessSpecial.ParametersOracle.ProcessId);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.ProcessId, _DcProcessSpecial.Parameters.ProcessId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.WhereParameter Sequence
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Sequence, _DcProcessSpecial.ParametersOracle.Sequence);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Sequence, _DcProcessSpecial.Parameters.Sequence);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.WhereParameter Value
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Value, _DcProcessSpecial.ParametersOracle.Value);
                        } else {
                            parameter = new Talratix.Data.Core.WhereParameter(_DcProcessSpecial.ColumnNames.Value, _DcProcessSpecial.Parameters.Value);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
	
                /// <summary>
                /// The constructor sets this field once. Every property reads whereClause.entity
                /// through it to reach both the connection string and the Query that receives the
                /// parameter.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion

            /// <summary>
            /// All seven cached properties share this tear-off. The first one read creates it, and
            /// later reads reuse it.
            /// </summary>
            WhereParameterTearOff tearOff;
        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Uses the same caching scheme as WhereClause, but for AggregateParameter objects. These
        /// are built from a column name alone, with no typed database parameter, so there is no
        /// connection string test.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Read by AggregateParameterTearOff through the nested-class access rule, to reach the
            /// entity's Query.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            public Talratix.Data.Core.AggregateParameter ColumnName
            {
                get
                {
                    if(this.columnName == null)
                    {
                        this.columnName = TearOff.ColumnName;
                    }
                    return this.columnName;
                }
            }

            public Talratix.Data.Core.AggregateParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = TearOff.Id;
                    }
                    return this.id;
                }
            }

            public Talratix.Data.Core.AggregateParameter QueryOperator
            {
                get
                {
                    if(this.queryOperator == null)
                    {
                        this.queryOperator = TearOff.QueryOperator;
                    }
                    return this.queryOperator;
                }
            }

            public Talratix.Data.Core.AggregateParameter Period
            {
                get
                {
                    if(this.period == null)
                    {
                        this.period = TearOff.Period;
                    }
                    return this.period;
                }
            }

            public Talratix.Data.Core.AggregateParameter ProcessId
            {
                get
                {
                    if(this.processId == null)
                    {
                        this.processId = TearOff.ProcessId;
                    }
                    return this.processId;
                }
            }

            public Talratix.Data.Core.AggregateParameter Sequence
            {
                get
                {
                    if(this.sequence == null)
                    {
                        this.sequence = TearOff.Sequence;
                    }
                    return this.sequence;
                }
            }

            public Talratix.Data.Core.AggregateParameter Value
            {
                get
                {
                    if(this.value == null)
                    {
                        this.value = TearOff.Value;
                    }
                    return this.value;
                }
            }

            /// <summary>
            /// Each cache starts null and is set on first read. Only FlushData, by dropping the
            /// whole AggregateClause, brings them back to null.
            /// </summary>
            private Talratix.Data.Core.AggregateParameter columnName;
            private Talratix.Data.Core.AggregateParameter id;
            private Talratix.Data.Core.AggregateParameter queryOperator;
            private Talratix.Data.Core.AggregateParameter period;
            private Talratix.Data.Core.AggregateParameter processId;
            private Talratix.Data.Core.AggregateParameter sequence;
            private Talratix.Data.Core.AggregateParameter value;

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region AggregateParameterTearOff Class
            /// <summary>
            /// Each property adds a new AggregateParameter to the Query on every read.
            /// AggregateClause reads each one once and keeps the result.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public Talratix.Data.Core.AggregateParameter ColumnName
                {
                    get
                    {
                        // Like the where tear-off, each read adds a new aggregate to the query;
                        // the cached AggregateClause properties avoid doing that more than once.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.ColumnName);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.AggregateParameter Id
                {
                    get
                    {
                        // Built from "ID" alone. The same AggregateParameter type serves both OLE
                        // DB and Oracle connections, because nothing here depends on the provider.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.AggregateParameter QueryOperator
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.QueryOperator);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.AggregateParameter Period
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.Period);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.AggregateParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.ProcessId);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.AggregateParameter Sequence
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.Sequence);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.AggregateParameter Value
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_DcProcessSpecial.ColumnNames.Value);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
	
                private AggregateClause aggregateClause;
            }
            #endregion

            /// <summary>
            /// Created by the first aggregate property read and then shared by all seven.
            /// </summary>
            AggregateParameterTearOff tearOff;
        }
        #endregion

        #region Having Clause
        /// <summary>
        /// Mirrors AggregateClause for HavingParameter objects. The terms are created from column
        /// names only and added through AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// The tear-off reaches this entity's Query through this private field.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            public Talratix.Data.Core.HavingParameter ColumnName
            {
                get
                {
                    if(this.columnName == null)
                    {
                        this.columnName = TearOff.ColumnName;
                    }
                    return this.columnName;
                }
            }

            public Talratix.Data.Core.HavingParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = TearOff.Id;
                    }
                    return this.id;
                }
            }

            public Talratix.Data.Core.HavingParameter QueryOperator
            {
                get
                {
                    if(this.queryOperator == null)
                    {
                        this.queryOperator = TearOff.QueryOperator;
                    }
                    return this.queryOperator;
                }
            }

            public Talratix.Data.Core.HavingParameter Period
            {
                get
                {
                    if(this.period == null)
                    {
                        this.period = TearOff.Period;
                    }
                    return this.period;
                }
            }

            public Talratix.Data.Core.HavingParameter ProcessId
            {
                get
                {
                    if(this.processId == null)
                    {
                        this.processId = TearOff.ProcessId;
                    }
                    return this.processId;
                }
            }

            public Talratix.Data.Core.HavingParameter Sequence
            {
                get
                {
                    if(this.sequence == null)
                    {
                        this.sequence = TearOff.Sequence;
                    }
                    return this.sequence;
                }
            }

            public Talratix.Data.Core.HavingParameter Value
            {
                get
                {
                    if(this.value == null)
                    {
                        this.value = TearOff.Value;
                    }
                    return this.value;
                }
            }

            /// <summary>
            /// Each having term is created and registered once per HavingClause, so reading
            /// Having.Period repeatedly refers to one term.
            /// </summary>
            private Talratix.Data.Core.HavingParameter columnName;
            private Talratix.Data.Core.HavingParameter id;
            private Talratix.Data.Core.HavingParameter queryOperator;
            private Talratix.Data.Core.HavingParameter period;
            private Talratix.Data.Core.HavingParameter processId;
            private Talratix.Data.Core.HavingParameter sequence;
            private Talratix.Data.Core.HavingParameter value;

            /// <summary>
            /// Created on first use and reused by every cached property of this clause.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region HavingParameterTearOff Class
            public class HavingParameterTearOff
            {
                /// <summary>
                /// The argument is stored as this tear-off's HavingClause; every property below
                /// adds its parameter to that entity's query.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public Talratix.Data.Core.HavingParameter ColumnName
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.ColumnName);
                        // AddHavingParameter registers the term with the same Query that Where and
                        // Aggregate use, since all three clauses hold the one entity passed to
                        // them by this class.
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.HavingParameter Id
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.HavingParameter QueryOperator
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.QueryOperator);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.HavingParameter Period
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.Period);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.HavingParameter ProcessId
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.ProcessId);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.HavingParameter Sequence
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.Sequence);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                public Talratix.Data.Core.HavingParameter Value
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_DcProcessSpecial.ColumnNames.Value);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
	
                /// <summary>
                /// Set only by the constructor. Each property follows it to the entity's Query.
                /// </summary>
                private HavingClause havingClause;
            }
            #endregion

            /// <summary>
            /// Shared by the seven cached having properties.
            /// </summary>
            HavingParameterTearOff tearOff;
        }
        #endregion

        /// <summary>
        /// Built on first access and bound to this entity. While it lives, each column filter read
        /// through it is the same object, until FlushData sets it back to null.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (this.whereClause == null)
                {
                    this.whereClause = new WhereClause(this);
                }

                return this.whereClause;
            }
        }

        /// <summary>
        /// Created lazily with this entity, like Where. Its aggregate terms go into the same Query.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (this.aggregateClause == null)
                {
                    this.aggregateClause = new AggregateClause(this);
                }

                return this.aggregateClause;
            }
        }

        /// <summary>
        /// Created lazily with this entity. Its having terms are added through AddHavingParameter.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (this.havingClause == null)
                {
                    this.havingClause = new HavingClause(this);
                }

                return this.havingClause;
            }
        }
		
        /// <summary>
        /// These start null and are set only by their properties. Code in this class should read
        /// Where, Aggregate and Having rather than these fields, so that the clause is created when
        /// needed.
        /// </summary>
        private WhereClause whereClause;
        private AggregateClause aggregateClause;		
        private HavingClause havingClause;
		
        /// <summary>
        /// Dropping the cached clause objects means the next access to Where, Aggregate or Having
        /// builds new ones and registers fresh parameters, instead of reusing parameters tied to
        /// data that has been flushed.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;		
            this.havingClause = null;		
            base.FlushData();
        }

        /// <summary>
        /// Looks up colName as a property of ColumnDBNames, so the argument must be the database
        /// column name, for example "OPERATOR", which gives "QueryOperator". An unknown name gives
        /// an empty string, not an exception.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Type.GetProperty with only a name matches public properties case-sensitively.
            // "operator" therefore returns an empty string, and a null colName makes GetProperty
            // throw ArgumentNullException.
            System.Reflection.PropertyInfo info = typeof(_DcProcessSpecial.ColumnDBNames).GetProperty(colName);

            // Returning an empty string for unknown names lets SetCodeColumns test the result with
            // IsNullOrEmpty and leave such a column's name unchanged.
            if (info == null)
                return string.Empty;
            else
                return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Looks up colName in ColumnNames, so the argument must be the property name, for example
        /// "QueryOperator", which gives "OPERATOR". An unknown name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // For example, "Id" gives "ID", while "ID" gives an empty string, because ColumnNames
            // has no property spelled that way and the lookup is case-sensitive.
            System.Reflection.PropertyInfo info = typeof(_DcProcessSpecial.ColumnNames).GetProperty(colName);

            if (info == null)
                return string.Empty;
            else
                return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Always returns a dictionary, empty when CodeColumns is off or the column has no entry in
        /// _DcProcessSpecialCodes.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // This new dictionary is returned unchanged whenever no code property is found, so
            // callers can always read Count without a null check.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            
            if (this.CodeColumns)
            {
                // The property is static, hence the null target passed to GetValue below. The cast
                // requires any such property to return Dictionary<string, string>.
                System.Reflection.PropertyInfo info = typeof(_DcProcessSpecial._DcProcessSpecialCodes).GetProperty(colName);

                if (info != null)
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
            }

            return codes;
        }

        /// <summary>
        /// Builds the column list from the OLE DB Parameters class, so the type, size, precision
        /// and scale reported for each column are the OLE DB ones even when the entity runs against
        /// Oracle.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            // One Column per property of Parameters: seven in all, each carrying its database
            // name, property name and OLE DB type details.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            // Column order follows the order in which reflection returns the properties of
            // Parameters.
            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    // The Parameters property name is the same as the entity property name, so it
                    // feeds both GetColumnDBName and GetCodeColumn.
                    string colName = properties[i].Name;
                    
                    // For example, "QueryOperator" becomes "OPERATOR", while "Value" becomes
                    // "VALUE".
                    string colDBName = this.GetColumnDBName(colName);

                    // Each property read creates a new OleDbParameter, so reading it here has no
                    // effect on the commands built elsewhere.
                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);

                    // OleDbType maps to DbType: VarWChar reports "String" and Integer reports
                    // "Int32". These are the texts stored in each Column.
                    string dbType = param.DbType.ToString();
                    // Size is 30 for ColumnName and 1 for QueryOperator. The integer parameters
                    // are built without a size, so theirs is 0.
                    int size = param.Size;
                    // None of the parameter factories sets precision or scale, so both are
                    // reported as their default of 0 for every column.
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);

                    // No code values are loaded here. GetTableAndCodeValues is the variant that
                    // queries them per column.
                    Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colDBName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(col);
                }            
            }
            // The table is described by its entity name, its database table name and the database
            // name, with the same column list for both providers.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("DcProcessSpecial", "DCPROCESSSPECIAL", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Same as GetTable, but also loads the code values for each column through
        /// GetCodeColumnData, using the four connection strings.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Follows the same steps as GetTable. Only the CodeValues passed to each Column
            // differ.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;

                    string colDBName = this.GetColumnDBName(colName);

                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);

                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);

                    // GetCodeColumnData builds a new _DcProcessSpecialCodeValues for each column
                    // that has codes. With codes on several columns, several instances and their
                    // queries are created in one call.
                    Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colDBName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(col);
                }
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("DcProcessSpecial", "DCPROCESSSPECIAL", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and the column has at least one
        /// code; only then is the code-values class built and queried.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // This starts empty and is returned as is unless the checks below pass and the
            // looked-up dictionary has entries.
            Talratix.Data.Core.CodeValues dataEntityCodeValues = new Talratix.Data.Core.CodeValues();

            // Both checks run before any reflection. With CodeColumns false, as the constructor
            // sets it, no type is created and the connection strings go unused.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_DcProcessSpecial);

                // GetNestedType with a name finds public nested types only, by exact name.
                // Renaming _DcProcessSpecialCodeValues or making it non-public leaves this null.
                Type DataEntityCodeValues = type.GetNestedType("_DcProcessSpecialCodeValues");

                // The strings must keep the order CAT, LIB, LOCAL, STATS, to match the parameters
                // of the four-string constructor.
                object[] parameterValues = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

                // This Type array selects the constructor whose four parameters are all strings.
                // The parameterless constructor is never chosen here.
                Type[] TypeArray = new Type[4];
                TypeArray[0] = typeof(string);
                TypeArray[1] = typeof(string);
                TypeArray[2] = typeof(string);
                TypeArray[3] = typeof(string);

                // The nested type is created through its four-string constructor, so that
                // constructor must stay with exactly that signature.
                object dataEntityCodes = DataEntityCodeValues.GetConstructor(TypeArray).Invoke(parameterValues);

                // The entity property name, such as "Period", selects the property read from the
                // new instance.
                PropertyInfo property = typeof(_DcProcessSpecialCodeValues).GetProperty(colName);

                // The property on _DcProcessSpecialCodeValues must exist for every column that has
                // codes and must return Dictionary<object, object>; otherwise this line throws.
                Dictionary<object, object> dict = (Dictionary<object, object>)property.GetValue(dataEntityCodes, null);

                // An empty dictionary is not added, so the caller gets an empty CodeValues for
                // that column, the same as when no codes exist.
                if (dict.Count > 0)
                {
                    dataEntityCodeValues.Add(colName, dict);
                }
            }
            return dataEntityCodeValues;
        }
		
        /// <summary>
        /// Renames the DataTable columns to their property names, then, when codes are requested,
        /// adds a "&lt;Name&gt;Desc" column beside each coded column and fills it with
        /// descriptions. Returns the row count.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            //Rename columns to friendly names.
            string friendlyName = string.Empty;

            // The friendly lookup expects the database column name, so a column that has already
            // been renamed, or one that is unknown, gets an empty result and keeps its name.
            for(int i = 0; i < base.DataTable.Columns.Count; i++) {
                // For example, a DataTable column named "OPERATOR" is looked up in ColumnDBNames
                // and renamed "QueryOperator". A second call finds "QueryOperator" there, gets an
                // empty string, and leaves the name as it is.
                friendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);

                if (!string.IsNullOrEmpty(friendlyName))
                {
                    // this.DataTable and base.DataTable refer to the same inherited member, so the
                    // rename applies to the table used in the rest of this method.
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            // table is this same entity. It is used only to call GetTableAndCodeValues when no
            // table description was passed.
            var table = this;


            if (this.CodeColumns)
            {
                // With addCodes false, only the renaming above has any effect, and the row count
                // is still returned.
                if (addCodes)
                {
                    // When no table description is passed in, it is built here, and that runs the
                    // code-value queries.
                    if (seletedTable == null)
                    {
                        seletedTable = table.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Holds one CodeValues per description column added, named after that column.
                    // The fill loop below uses it to find the codes for each "Desc" column.
                    List<CodeValues> addedCodes = new List<CodeValues>();

                    // Columns of the description are matched to the DataTable by FriendlyName, so
                    // a caller-supplied table must use the same names the renaming loop produced.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column seletedColumn = seletedTable.Columns[i];

                        bool addDescColumn = false;

                        // The description column is only added when the friendly-named column is
                        // in the result set.
                        if (seletedColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addDescColumn = false;

                            // The loop stops at the first code whose key and value differ. For
                            // example, codes {"A":"A","B":"Both"} add a column once "B" is
                            // reached, while {"A":"A"} adds none.
                            foreach (KeyValuePair<string, string> code in seletedColumn.CodeValues.Codes)
                            {

                                // If every code maps to itself, a description column would only
                                // repeat the value, so it is skipped.
                                if (!code.Key.Equals(code.Value))
                                {
                                    addDescColumn = true;
                                    break;
                                }
                            }

                            if (addDescColumn)
                            {
                                // The new column is typed string and named from FriendlyName plus
                                // "Desc", for example "PeriodDesc". It is appended after the
                                // existing columns.
                                DataColumn dc = new DataColumn(seletedColumn.FriendlyName + "Desc", Type.GetType("System.String"));
                                // DataColumnCollection.Add rejects a duplicate name, so the "Desc"
                                // column must not already be in the table when this runs.
                                base.DataTable.Columns.Add(dc);

                                //Add CodeValues
                                CodeValues values = new CodeValues();
                                // The entry is named after the new column, not the source column,
                                // because the fill loop searches addedCodes by the "Desc" column
                                // name.
                                values.Add(seletedColumn.FriendlyName + "Desc", seletedColumn.CodeValues.Codes);
                                addedCodes.Add(values);
                            }
                        }
                    }

                    // When no description column was added, the rows are not visited at all.
                    if (addedCodes.Count > 0)
                    {
                        //Add Description
                        CodeValues codeColumn;

                        string desc = string.Empty;
                        string dataKey = string.Empty;

                        string codeKey = string.Empty;

                        // Every row is visited, and within it every column. For 100 rows and 9
                        // columns that is 900 name checks, of which only "Desc" columns do further
                        // work.
                        for (int e = 0; e < base.DataTable.Rows.Count; e++)
                        {
                            DataRow row = base.DataTable.Rows[e];

                            for (int c = 0; c < base.DataTable.Columns.Count; c++)
                            {
                                // desc holds the current column name. It is reused below as both
                                // the lookup name and the target cell.
                                desc = base.DataTable.Columns[c].ColumnName;

                                // Any column name ending in "Desc" is a candidate, but only the
                                // ones found in addedCodes are filled.
                                if (desc.EndsWith("Desc"))
                                {
                                    // The match ignores case by upper-casing both sides, so
                                    // "periodDESC" would still find the entry named "PeriodDesc".
                                    codeColumn = addedCodes.Find(v => v.CodeColumn.ToUpper().Equals(desc.ToUpper()));

                                    if (codeColumn != null)
                                    {
                                        // Removing the 4-character "Desc" suffix gives the source
                                        // column, for example "QueryOperatorDesc" becomes
                                        // "QueryOperator".
                                        dataKey = desc.Remove(desc.Length - 4);

                                        // Each cell is filled on its own, so a failure on one row
                                        // leaves the other rows' descriptions in place.
                                        try
                                        {
                                            // The cast fails for non-string values and for DBNull,
                                            // and the dictionary lookup fails for unknown codes.
                                            // Either failure falls through to the catch below.
                                            codeKey = (string)row[dataKey];
                                            // The description is the code's value. For example,
                                            // code "B" with the entry "B":"Both" writes "Both"
                                            // into the Desc cell.
                                            row[desc] = codeColumn.Codes[codeKey];
                                        }
                                        catch
                                        {
                                            //No matching code, keep the raw value
                                            row[desc] = row[dataKey];
                                        }
                                        
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The count is the same whether or not codes were added, since only columns and cell
            // values change.
            return base.DataTable.Rows.Count;
        }


        /// <summary>
        /// The column list and the positional "?" placeholders must stay in the same order as the
        /// parameters added below.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            // Only the text and parameters are set here. The returned command has no connection or
            // transaction of its own.
            OleDbCommand command = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            // this.Table is "DCPROCESSSPECIAL" from the constructor, so the statement begins
            // "Insert Into DCPROCESSSPECIAL".
            sb.AppendLine("Insert Into " + this.Table);
            // All seven columns, ID included, are written, so the ID value must already be in the
            // row when it is inserted.
            sb.AppendLine("(COLUMNNAME, ID, OPERATOR, PERIOD, PROCESSID, SEQUENCE, VALUE)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?, ?, ?)");
            command.CommandText = sb.ToString();

            OleDbParameter param = null;
            // Parameters.ColumnName returns a new OleDbParameter. A parameter can belong to only
            // one collection, so a shared instance could not be added to this command and to the
            // update command.
            param = command.Parameters.Add(Parameters.ColumnName);
            // SourceColumn names the DataTable column whose value is copied into the parameter,
            // here "COLUMNNAME".
            param.SourceColumn = ColumnNames.ColumnName;
            // Current is the only version an added row has, so every insert parameter uses it.
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.QueryOperator);
            param.SourceColumn = ColumnNames.QueryOperator;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Period);
            param.SourceColumn = ColumnNames.Period;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Sequence);
            param.SourceColumn = ColumnNames.Sequence;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Value);
            param.SourceColumn = ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Writes all seven columns, ID included, and then finds the row by its key, giving eight
        /// positional parameters.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {        
            OleDbCommand command = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("COLUMNNAME = ?,");
            sb.AppendLine("ID = ?,");
            sb.AppendLine("OPERATOR = ?,");
            sb.AppendLine("PERIOD = ?,");
            sb.AppendLine("PROCESSID = ?,");
            sb.AppendLine("SEQUENCE = ?,");
            sb.AppendLine("VALUE = ?");
            sb.AppendLine("Where");
            // OLE DB placeholders are positional, so the eight parameters below must be added in
            // exactly the order the question marks appear here, with the key last.
            sb.AppendLine("ID = ?");
            command.CommandText = sb.ToString();

            OleDbParameter param = null;
            param = command.Parameters.Add(Parameters.ColumnName);
            param.SourceColumn = ColumnNames.ColumnName;
            param.SourceVersion = DataRowVersion.Current;

            // This parameter fills "ID = ?" in the Set list with the row's Current ID, separate
            // from the key parameter added last.
            param = command.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.QueryOperator);
            param.SourceColumn = ColumnNames.QueryOperator;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Period);
            param.SourceColumn = ColumnNames.Period;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.ProcessId);
            param.SourceColumn = ColumnNames.ProcessId;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Sequence);
            param.SourceColumn = ColumnNames.Sequence;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.Value);
            param.SourceColumn = ColumnNames.Value;
            param.SourceVersion = DataRowVersion.Current;

            // The final parameter binds the Original ID so the row is found by the key it had when
            // loaded; the ID column itself may be changed by the Current-version parameter above.
            param = command.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Takes one parameter, the ID, bound to the row's Original version.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("ID = ?");
            command.CommandText = sb.ToString();

            OleDbParameter param = null;
            // A new ID parameter, distinct from the ones held by the insert and update commands.
            param = command.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            // Deletes match on the Original ID, because a deleted row no longer exposes Current
            // values.
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }
		
        /// <summary>
        /// The Oracle form of the insert. It has the same column list and order, with numbered bind
        /// variables in place of question marks.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(COLUMNNAME, ID, OPERATOR, PERIOD, PROCESSID, SEQUENCE, VALUE)");
            sb.AppendLine("Values");
            // The Oracle bind variables :1 to :7 are bound by position in the order the parameters
            // are added.
            sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");
            command.CommandText = sb.ToString();

            // The array only keeps references for setting SourceColumn and SourceVersion. The
            // order that counts is the order of the Add calls.
            OracleParameter[] param = new OracleParameter[7];
            // Each ParametersOracle read returns a new OracleParameter, so this command owns its
            // parameters.
            param[0] = command.Parameters.Add(ParametersOracle.ColumnName);
            param[0].SourceColumn = ColumnNames.ColumnName;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = command.Parameters.Add(ParametersOracle.Id);
            param[1].SourceColumn = ColumnNames.Id;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = command.Parameters.Add(ParametersOracle.QueryOperator);
            param[2].SourceColumn = ColumnNames.QueryOperator;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = command.Parameters.Add(ParametersOracle.Period);
            param[3].SourceColumn = ColumnNames.Period;
            param[3].SourceVersion = DataRowVersion.Current;

            param[4] = command.Parameters.Add(ParametersOracle.ProcessId);
            param[4].SourceColumn = ColumnNames.ProcessId;
            param[4].SourceVersion = DataRowVersion.Current;

            param[5] = command.Parameters.Add(ParametersOracle.Sequence);
            param[5].SourceColumn = ColumnNames.Sequence;
            param[5].SourceVersion = DataRowVersion.Current;

            param[6] = command.Parameters.Add(ParametersOracle.Value);
            param[6].SourceColumn = ColumnNames.Value;
            param[6].SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// The Oracle form of the update. It sets seven columns and matches on ID, using bind
        /// variables :1 to :8.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("COLUMNNAME = :1,");
            sb.AppendLine("ID = :2,");
            sb.AppendLine("OPERATOR = :3,");
            sb.AppendLine("PERIOD = :4,");
            sb.AppendLine("PROCESSID = :5,");
            sb.AppendLine("SEQUENCE = :6,");
            sb.AppendLine("VALUE = :7");
            sb.AppendLine("Where");
            // The Oracle command binds positionally, so the parameter array order must follow :1
            // through :8; the parameter names in ParametersOracle are not used for matching.
            sb.AppendLine("ID = :8");
            command.CommandText = sb.ToString();

            // Eight entries, one for each bind variable: seven for the Set list and one for the
            // Where key.
            OracleParameter[] param = new OracleParameter[8];
            param[0] = command.Parameters.Add(ParametersOracle.ColumnName);
            param[0].SourceColumn = ColumnNames.ColumnName;
            param[0].SourceVersion = DataRowVersion.Current;

            // The Current ID fills ":2" in the Set list, while the last parameter carries the
            // Original ID for ":8".
            param[1] = command.Parameters.Add(ParametersOracle.Id);
            param[1].SourceColumn = ColumnNames.Id;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = command.Parameters.Add(ParametersOracle.QueryOperator);
            param[2].SourceColumn = ColumnNames.QueryOperator;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = command.Parameters.Add(ParametersOracle.Period);
            param[3].SourceColumn = ColumnNames.Period;
            param[3].SourceVersion = DataRowVersion.Current;

            param[4] = command.Parameters.Add(ParametersOracle.ProcessId);
            param[4].SourceColumn = ColumnNames.ProcessId;
            param[4].SourceVersion = DataRowVersion.Current;

            param[5] = command.Parameters.Add(ParametersOracle.Sequence);
            param[5].SourceColumn = ColumnNames.Sequence;
            param[5].SourceVersion = DataRowVersion.Current;

            param[6] = command.Parameters.Add(ParametersOracle.Value);
            param[6].SourceColumn = ColumnNames.Value;
            param[6].SourceVersion = DataRowVersion.Current;

            // As in the OLE DB update, the key in the Where clause uses the Original row version
            // so an edited ID still updates the row that was read.
            param[7] = command.Parameters.Add(ParametersOracle.Id);
            param[7].SourceColumn = ColumnNames.Id;
            param[7].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// The Oracle form of the delete, with a single bind variable for the key.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("ID = :1");
            command.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[1];
            // As with every ParametersOracle read, this is a new parameter instance.
            param[0] = command.Parameters.Add(ParametersOracle.Id);
            param[0].SourceColumn = ColumnNames.Id;
            // The Original version is used because a deleted DataRow has no Current version to
            // read the key from.
            param[0].SourceVersion = DataRowVersion.Original;

            return command;
        }

        #region Parameters
        
        /// <summary>
        /// Static factories of OLE DB parameters. GetTable and GetTableAndCodeValues read every
        /// public property here by reflection, so each property added to this class becomes a
        /// described column.
        /// </summary>
        protected class Parameters
        {
            static public OleDbParameter ColumnName
            {
                get
                {
                    // A new parameter is returned on every read, so each command gets its own
                    // instance. The size of 30 limits the COLUMNNAME values that are sent.
                    return new System.Data.OleDb.OleDbParameter("@COLUMNNAME", OleDbType.VarWChar, 30);
                }
            }
	
            static public OleDbParameter Id
            {
                get
                {
                    // No size is given for integer parameters, so Size stays 0 and is reported as
                    // 0 by GetTable.
                    return new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer);
                }
            }
	
            static public OleDbParameter QueryOperator
            {
                get
                {
                    // The operator is sent as a single character.
                    return new System.Data.OleDb.OleDbParameter("@OPERATOR", OleDbType.VarWChar, 1);
                }
            }
	
            static public OleDbParameter Period
            {
                get
                {
                    // Period is sent as an integer and described in GetTable as DbType "Int32".
                    return new System.Data.OleDb.OleDbParameter("@PERIOD", OleDbType.Integer);
                }
            }
	
            static public OleDbParameter ProcessId
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@PROCESSID", OleDbType.Integer);
                }
            }
	
            static public OleDbParameter Sequence
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@SEQUENCE", OleDbType.Integer);
                }
            }
	
            static public OleDbParameter Value
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@VALUE", OleDbType.Integer);
                }
            }
	
        }
		
        /// <summary>
        /// Oracle counterparts to Parameters, with the same property names. The Oracle commands and
        /// the Oracle branch of the where tear-off read them.
        /// </summary>
        protected class ParametersOracle
        {
            static public OracleParameter ColumnName
            {
                get
                {
                    // The "@" names mirror the OLE DB ones. Binding still follows position,
                    // matching :1 through :n in the SQL.
                    return new OracleParameter("@COLUMNNAME", OracleDbType.NVarchar2, 30);
                }
            }
	
            static public OracleParameter Id
            {
                get
                {
                    // Int32 is used for each of the five integer columns on Oracle.
                    return new OracleParameter("@ID", OracleDbType.Int32);
                }
            }
	
            static public OracleParameter QueryOperator
            {
                get
                {
                    // NVarchar2 with size 1 matches the one-character OLE DB QueryOperator
                    // parameter.
                    return new OracleParameter("@OPERATOR", OracleDbType.NVarchar2, 1);
                }
            }
	
            static public OracleParameter Period
            {
                get
                {
                    return new OracleParameter("@PERIOD", OracleDbType.Int32);
                }
            }
	
            static public OracleParameter ProcessId
            {
                get
                {
                    return new OracleParameter("@PROCESSID", OracleDbType.Int32);
                }
            }
	
            static public OracleParameter Sequence
            {
                get
                {
                    return new OracleParameter("@SEQUENCE", OracleDbType.Int32);
                }
            }
	
            static public OracleParameter Value
            {
                get
                {
                    return new OracleParameter("@VALUE", OracleDbType.Int32);
                }
            }
	
        }
        #endregion

        #region ColumnNames
        
        /// <summary>
        /// These give the database column name for each property. GetColumnDBName looks them up by
        /// property name, so each property name must stay equal to its entity property.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// This text serves as the base storage key for the property, the SourceColumn in every
            /// command, and the column of every clause parameter for ColumnName.
            /// </summary>
            public static string ColumnName
            {
                get
                {
                    return "COLUMNNAME";
                }
            }
	
            public static string Id
            {
                get
                {
                    return "ID";
                }
            }
	
            public static string QueryOperator
            {
                get
                {
                    // The only entry whose column name differs from its property name by more than
                    // letter case: QueryOperator maps to OPERATOR.
                    return "OPERATOR";
                }
            }
	
            public static string Period
            {
                get
                {
                    return "PERIOD";
                }
            }
	
            public static string ProcessId
            {
                get
                {
                    return "PROCESSID";
                }
            }
	
            public static string Sequence
            {
                get
                {
                    return "SEQUENCE";
                }
            }
	
            public static string Value
            {
                get
                {
                    return "VALUE";
                }
            }
	
        }
        
        /// <summary>
        /// This is the reverse map, with property names equal to the database column names.
        /// GetColumnFriendlyName and SetCodeColumns rely on that naming.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Property names here are the database column names, so GetProperty finds them only
            /// when given the upper-case text, such as "COLUMNNAME".
            /// </summary>
            public static string COLUMNNAME
            {
                get
                {
                    return "ColumnName";
                }
            }
	
            public static string ID
            {
                get
                {
                    return "Id";
                }
            }
	
            public static string OPERATOR
            {
                get
                {
                    // Reverses ColumnNames.QueryOperator. Renaming either side without the other
                    // breaks the round trip between the two classes.
                    return "QueryOperator";
                }
            }
	
            public static string PERIOD
            {
                get
                {
                    return "Period";
                }
            }
	
            public static string PROCESSID
            {
                get
                {
                    return "ProcessId";
                }
            }
	
            public static string SEQUENCE
            {
                get
                {
                    return "Sequence";
                }
            }
	
            public static string VALUE
            {
                get
                {
                    return "Value";
                }
            }
	
        }
        #endregion	

        #region _DcProcessSpecialCodes
        /// <summary>
        /// Has no properties, so GetCodeColumn finds no codes for any column.
        /// </summary>
        public class _DcProcessSpecialCodes
        {
        }
        #endregion

        #region _DcProcessSpecialCodeValues

        /// <summary>
        /// GetCodeColumnData creates this class by reflection, using its nested-type name and its
        /// four-string constructor.
        /// </summary>
        public class _DcProcessSpecialCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            /// <summary>
            /// Both constructors set this to empty. The four connection strings passed in go to the
            /// base class members instead.
            /// </summary>
            private string connectionString = string.Empty;

            /// <summary>
            /// GetCodeColumnData never uses this constructor, since it asks for the four-string
            /// constructor by its parameter types.
            /// </summary>
            public _DcProcessSpecialCodeValues()
            {
                connectionString = string.Empty;
            }

            public _DcProcessSpecialCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                connectionString = string.Empty;

                // Stored on the base DataEntityCodes members in the same CAT, LIB, LOCAL, STATS
                // order in which GetCodeColumnData passes them.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
