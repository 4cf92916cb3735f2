/*
 * Maps the ORD_CONDITION table, with its two string columns OC_CODE and OC_DESC, onto a DataEntity
 * whose row values are read and written as Code and Name. The Where, Aggregate and Having
 * accessors each create their clause object on first use. Each clause caches one parameter per
 * column and registers it on the entity's Query when it is first read; FlushData drops those
 * caches. Reflection helpers map between property names and column names, describe the table as a
 * Table of Column objects, and let SetCodeColumns rename DataTable columns and add description
 * columns. OleDb and Oracle insert, update and delete commands bind their parameters to row
 * columns for adapter-driven saves.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'ORD_CONDITION' table
	/// </summary>
	
    public abstract class _OrderCondition : DataEntity
	{

        #region Constructors
        /// <summary>
        /// Sets the fixed table settings on the base entity. CodeColumns is false, so GetCodeColumn
        /// and GetCodeColumnData return empty results, and SetCodeColumns only renames columns
        /// unless a caller turns CodeColumns on.
        /// </summary>
        public _OrderCondition()
        {
            base.Table = "ORD_CONDITION";
            base.IsView = false;
            base.DatabaseValue = DataEntity.TalratixDatabase.LIB;
            base.CodeColumns = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Table Name: Order Condition
        /// </summary>
        public string Code
        {
            // Goes through the base string accessors using column OC_CODE (ColumnNames.Code), so
            // the value comes from the entity's current row.
            get
            {
                return base.GetString(ColumnNames.Code);
            }
            set
            {
                base.SetString(ColumnNames.Code, value);
            }
        }

        /// <summary>
        /// Table Name: Order Condition
        /// </summary>
        public string Name
        {
            // Same as Code, but uses column OC_DESC (ColumnNames.Name).
            get
            {
                return base.GetString(ColumnNames.Name);
            }
            set
            {
                base.SetString(ColumnNames.Name, value);
            }
        }
        #endregion

        #region Where Clause
        /// <summary>
        /// Builds WHERE conditions for this entity. It keeps the owning entity, one lazily created
        /// tear-off, and one cached parameter per column.
        /// </summary>
        public class WhereClause
        {
            #region Constructors
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #endregion

            #region Properties

            /// <summary>
            /// Created once per WhereClause instance. Later reads return the same tear-off.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Unlike the cached properties of WhereClause, every read of a property here builds a
            /// new WhereParameter and adds it to the entity's Query. Reading Code twice through the
            /// tear-off therefore registers two separate conditions.
            /// </summary>
            public class WhereParameterTearOff
            {
                #region Constructors
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                #endregion

                #region Properties


                public WhereParameter Code
                {
                    get
                    {
                        WhereParameter parm;
                        // A connection string containing "CONNECT_DATA=" is taken as an Oracle
                        // connect descriptor and gets the OracleParameter definition. Any other
                        // string gets the OleDb definition. Both use the same column name,
                        // OC_CODE.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_OrderCondition.ColumnNames.Code, _OrderCondition.ParametersOracle.Code);
                        }
                        else
                        {
                            parm = new WhereParameter(_OrderCondition.ColumnNames.Code, _OrderCondition.Parameters.Code);
                        }
                       
                        // The parameter joins the query as soon as the property is read, before
                        // the caller sets any operator or value on it.
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }



                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter parm;
                        // Same provider choice as Code, using the OC_DESC definitions.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_OrderCondition.ColumnNames.Name, _OrderCondition.ParametersOracle.Name);
                        }
                        else
                        {
                            parm = new WhereParameter(_OrderCondition.ColumnNames.Name, _OrderCondition.Parameters.Name);
                        }
                        
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                public _OrderCondition.WhereClause whereClause;
                #endregion

            }
            #endregion

            /// <summary>
            /// The first read goes through TearOff.Code and so registers one parameter. Later reads
            /// return that same object and register nothing more, until FlushData discards this
            /// WhereClause.
            /// </summary>
            public WhereParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }
            public WhereParameter Name
            {
                get
                {
                    if (name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }
            #endregion

            #region Private Members
            /// <summary>
            /// Set by the constructor. The tear-off reaches the ConnectionString and Query through
            /// it.
            /// </summary>
            private DataEntity entity;
            private WhereParameterTearOff tearOff;

            
            private WhereParameter code = null;
            private WhereParameter name = null;

            #endregion

        }

        /// <summary>
        /// Stays null until Where is first read. FlushData resets it to null.
        /// </summary>
        private _OrderCondition.WhereClause whereClause;

        /// <summary>
        /// Creates the clause on first access, bound to this entity, so every use of Where between
        /// flushes shares one set of cached parameters.
        /// </summary>
        public _OrderCondition.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _OrderCondition.WhereClause(this);
                }

                return whereClause;
            }
        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Follows the same pattern as WhereClause. Aggregate parameters carry only the column
        /// name, though, so there is no OleDb/Oracle choice here.
        /// </summary>
        public class AggregateClause
        {
            #region Constructors
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #endregion

            #region Properties

            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region AggregateParameter TearOff's
            public class AggregateParameterTearOff
            {
                #region Constructors
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
                #endregion

                #region Properties


                /// <summary>
                /// Each read creates a new AggregateParameter for OC_CODE and adds it to the
                /// entity's Query.
                /// </summary>
                public AggregateParameter Code
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_OrderCondition.ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(_OrderCondition.ColumnNames.Name);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }

                private _OrderCondition.AggregateClause aggregateClause;
                #endregion

            }
            #endregion


            /// <summary>
            /// Cached after the first read, so the Query gets only one aggregate on OC_CODE from
            /// this property per clause instance.
            /// </summary>
            public AggregateParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }
            /// <summary>
            /// Cached the same way as Code, for OC_DESC.
            /// </summary>
            public AggregateParameter Name
            {
                get
                {
                    if (name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }
            #endregion

            #region Private Members
            private DataEntity entity;
            private AggregateParameterTearOff tearOff;

            private AggregateParameter code;
            private AggregateParameter name;

            #endregion

        }

        /// <summary>
        /// Stays null until Aggregate is first read. FlushData clears it.
        /// </summary>
        private _OrderCondition.AggregateClause aggregateClause;

        public _OrderCondition.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _OrderCondition.AggregateClause(this);
                }

                return aggregateClause;
            }
        }
        #endregion


        #region Having Clause
        /// <summary>
        /// Follows the same lazy pattern as AggregateClause, but registers its parameters through
        /// AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            #region Constructors
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #endregion

            #region Properties
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region HavingParameter TearOff's
            public class HavingParameterTearOff
            {
                #region Constructors
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                #endregion

                #region Properties


                /// <summary>
                /// Each read creates and registers a new HavingParameter for OC_CODE.
                /// </summary>
                public HavingParameter Code
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_OrderCondition.ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }

                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_OrderCondition.ColumnNames.Name);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }

                private _OrderCondition.HavingClause havingClause;
                #endregion

            }
            #endregion


            /// <summary>
            /// The first read registers one having parameter. Later reads reuse it.
            /// </summary>
            public HavingParameter Code
            {
                get
                {
                    if (code == null)
                    {
                        code = TearOff.Code;
                    }
                    return code;
                }
            }
            public HavingParameter Name
            {
                get
                {
                    if (name == null)
                    {
                        name = TearOff.Name;
                    }
                    return name;
                }
            }
            #endregion

            #region Private Members
            private DataEntity entity;
            private HavingParameterTearOff tearOff;

            private HavingParameter code;
            private HavingParameter name;

            #endregion

        }

        /// <summary>
        /// Stays null until Having is first read. FlushData clears it.
        /// </summary>
        private _OrderCondition.HavingClause havingClause;

        public _OrderCondition.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _OrderCondition.HavingClause(this);
                }

                return havingClause;
            }
        }
        #endregion
        

		/// <summary>
		/// Drops all three cached clauses before the base flush runs. The next Where, Aggregate or
		/// Having access then builds a fresh clause with empty parameter caches, so parameter
		/// objects from before the flush are not handed out again.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;		
			havingClause = null;
			
			base.FlushData();
		}


        /// <summary>
        /// Looks up a public static property of ColumnDBNames whose name equals colName. For
        /// example, "OC_DESC" gives "Name". The lookup is case-sensitive, so "oc_desc" or any
        /// unknown name returns an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            string result = "";
            System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return result;
            }
            result = (string)pi.GetValue(null, null);
            return result;
        }

        /// <summary>
        /// Does the reverse of GetColumnFriendlyName through ColumnNames. For example, "Code" gives
        /// "OC_CODE", and an unknown or differently cased name gives "".
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            string result = "";
            System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return result;
            }
            result = (string)pi.GetValue(null, null);
            return result;
        }

        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true and _OrderConditionCodes has a
        /// static property named colName. That class declares no properties, so the result here is
        /// empty.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codeColumns = new Dictionary<string, string>();
            if (CodeColumns)
            {
                System.Reflection.PropertyInfo pi = typeof(_OrderConditionCodes).GetProperty(colName);
                if (pi != null)
                {
                    codeColumns = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return codeColumns;
        }

        /// <summary>
        /// Describes the table without loading code values. It walks the public static properties
        /// of Parameters, which are Code and Name. For each one it reads the OleDbParameter to get
        /// the type and sizes: VarWChar gives DbType String, with size 10 for Code and 50 for Name,
        /// and precision and scale 0. Each Column pairs the DB name with the property name.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Column> colList = new List<Column>();

            // Reflection does not promise declaration order, so this code does not fix the order
            // of columns in the result.
            System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();

            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {

                    string propName = props[i].Name;
                    string propDBname = GetColumnDBName(propName);
                    // Each GetValue call runs the property getter, which builds a new parameter.
                    // Nothing is taken from the command objects.
                    System.Data.OleDb.OleDbParameter parmDBname = (System.Data.OleDb.OleDbParameter)props[i].GetValue(null, null);
                    string type = parmDBname.DbType.ToString();
                    int lengh = parmDBname.Size;
                    int precision = parmDBname.Precision;
                    int scale = parmDBname.Scale;
                    Dictionary<string, string> codesColumn = GetCodeColumn(propName);
                    CodeValues codevalue = new CodeValues();

                    Column col = new Column(propDBname, propName, type, lengh, precision, scale, codesColumn, codevalue);
                    colList.Add(col);
                }
            }

            // The database argument is the enum name as text, which is "LIB".
            Table result = new Table("OrderCondition", "ORD_CONDITION", DataEntity.TalratixDatabase.LIB.ToString(), false, colList);

            return result;
        }

        /// <summary>
        /// Works like GetTable, but asks GetCodeColumnData for each column's code values, passing
        /// the four connection strings through.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> colList = new List<Column>();

            System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();

            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {

                    string propName = props[i].Name;
                    string propDBname = GetColumnDBName( propName );
                    System.Data.OleDb.OleDbParameter parmDBname = (System.Data.OleDb.OleDbParameter)props[i].GetValue(null, null);
                    string type = parmDBname.DbType.ToString();
                    int lengh = parmDBname.Size;
                    int precision = parmDBname.Precision;
                    int scale = parmDBname.Scale;
                    Dictionary<string, string> codesColumn = GetCodeColumn(propName);
                    CodeValues codevalue = GetCodeColumnData(propName, codesColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(propDBname, propName, type, lengh, precision, scale, codesColumn, codevalue);
                    colList.Add(col);
                }
            }

            Table result = new Table("OrderCondition", "ORD_CONDITION", DataEntity.TalratixDatabase.LIB.ToString(), false, colList);

            return result;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is true and codes has entries. With this
        /// class's empty _OrderConditionCodes, codes is always empty, so the reflective branch is
        /// not reached.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (CodeColumns && codes.Count > 0)
            {
                Type table = typeof(_OrderCondition);
                // Finds the nested code-values type by name and builds it with its four-string
                // constructor, which stores the connection strings on the DataEntityCodes base.
                // Renaming the class or changing that constructor breaks this lookup.
                Type DbTableHelperType = table.GetNestedType("_OrderConditionCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };              
                Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                var helper = DbTableHelperType.GetConstructor(types).Invoke(args);
                System.Reflection.PropertyInfo pi = typeof(_OrderConditionCodeValues).GetProperty(colName);
                Dictionary<object, object> codeValues1 = (Dictionary<object, object>)pi.GetValue(helper, null);

                // An empty lookup result adds nothing, so callers see Codes.Count == 0 for that
                // column.
                if (codeValues1.Count > 0)
                {
                    codeValues.Add(colName, codeValues1);
                }

            }

            return codeValues;
        }

        /// <summary>
        /// First renames every DataTable column that ColumnDBNames knows, for example OC_CODE to
        /// Code. Columns it doesn't know keep their names. Then, only when CodeColumns and addCodes
        /// are both true, it adds a "Desc" column for each coded column and fills it with
        /// descriptions. It returns the number of rows in every case.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string colXDesc = "";
            //set columns name same to friendly name
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                colXDesc = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colXDesc))
                {
                    DataTable.Columns[i].ColumnName = colXDesc;
                }
            }

            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds a descriptor from GetTableAndCodeValues can pass
                    // it in and avoid rebuilding it from the databases.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> codesDesc = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool haveDifference = false;
                        // Only columns that have codes and are already present under their
                        // FriendlyName after the renaming above are considered.
                        if (col.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            foreach (KeyValuePair<string, string> item in col.CodeValues.Codes)
                            {
                                // A description column is needed only if at least one code differs
                                // from its text. For example, {"A":"A","B":"Bank"} stops at "B",
                                // but a map where every key equals its value adds no column.
                                haveDifference = false;
                                if (item.Key != item.Value)
                                {
                                    //create columns
                                    haveDifference = true;
                                    break;
                                }

                            }

                            if (haveDifference)
                            {

                                // The new column is text and is named FriendlyName + "Desc". A
                                // friendly name X gives "XDesc", which the fill pass below turns
                                // back into X.
                                DataColumn codeXDesc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));

                                DataTable.Columns.Add(codeXDesc);
                                                        


                                CodeValues cd = new CodeValues();

                                // The code map is stored under the description column's name, so
                                // the fill pass can match it by column name.
                                cd.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codesDesc.Add(cd);
                            }
                        }

                    }

                    if (codesDesc.Count > 0)
                    {
                        //add value on desc columns
                        string keyCol = string.Empty;
                        string valCol = string.Empty;
                        string colDesc = string.Empty;
                        // Columns added above are included here, because the loop reads
                        // DataTable.Columns.Count after they were added.
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow dr = DataTable.Rows[i];
                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {

                                colDesc = DataTable.Columns[j].ColumnName;
                                // Any column whose name ends in "Desc" is checked. Ones with no
                                // matching CodeValues (compared case-insensitively) are left
                                // alone.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues codeX = codesDesc.Find(delegate(CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper() == colDesc.ToUpper();
                                    });
                                    if (codeX != null)
                                    {
                                        // Removes the four-character "Desc" suffix to get the
                                        // source column. For example, "CodeDesc" becomes "Code".
                                        keyCol = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // Any exception from the string cast (for example, a
                                            // DBNull value) or from the code lookup drops into the
                                            // catch. The catch copies the raw source value into
                                            // the description column instead.
                                            valCol = (string)dr[keyCol];
                                            dr[colDesc] = codeX.Codes[valCol];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[keyCol];
                                        }
                                    }

                                }

                            }


                        }
                    }

                }
            }

            // Counts rows, not added columns, whether or not any description columns were created.
            return DataTable.Rows.Count;
        }
		#region DbCommands
        #region OleDb
		/// <summary>
		/// OleDb binds "?" markers by position, so parameters are added in marker order: Code, then
		/// Name. The Current version supplies the row's new values. The bindings use DB names such
		/// as OC_CODE, so they need columns that SetCodeColumns has not renamed.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(OC_CODE, OC_DESC)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?)");

            cmd.CommandText = sb.ToString();

            OleDbParameter p = null;
            
            p = cmd.Parameters.Add(_OrderCondition.Parameters.Code);
            p.SourceColumn = _OrderCondition.ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(_OrderCondition.Parameters.Name);
            p.SourceColumn = _OrderCondition.ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Sets both columns from the Current values, then finds the row by the Original OC_CODE.
        /// For example, a key edited from "A" to "B" becomes SET OC_CODE='B' … WHERE OC_CODE='A'.
        /// The third parameter is a new Code instance, because a parameter can belong to only one
        /// collection.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("OC_CODE = ?,");
            sb.AppendLine("OC_DESC = ?");
            sb.AppendLine("Where");
            sb.AppendLine("OC_CODE = ?");

            cmd.CommandText = sb.ToString();
            
            OleDbParameter p = null;
            
            p = cmd.Parameters.Add(_OrderCondition.Parameters.Code);
            p.SourceColumn = _OrderCondition.ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(_OrderCondition.Parameters.Name);
            p.SourceColumn = _OrderCondition.ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(_OrderCondition.Parameters.Code);
            p.SourceColumn = _OrderCondition.ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Uses the Original version because a deleted DataRow has no Current version to read the
        /// key from.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("OC_CODE = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter p = null;

            p = cmd.Parameters.Add(_OrderCondition.Parameters.Code);
            p.SourceColumn = _OrderCondition.ColumnNames.Code;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
		#endregion OleDb
        #region Oracle
		/// <summary>
		/// Mirrors the OleDb insert with Oracle ":1, :2" markers. The parameter names do not match
		/// the markers, so this depends on OracleCommand binding by position, and the add order has
		/// to follow the markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(OC_CODE, OC_DESC)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");

            cmd.CommandText = sb.ToString();

            // The array only keeps the returned parameters so their SourceColumn and SourceVersion
            // can be set.
            OracleParameter[] p = new OracleParameter[2];
            
            p[0] = cmd.Parameters.Add(_OrderCondition.ParametersOracle.Code);
            p[0].SourceColumn = _OrderCondition.ColumnNames.Code;
            p[0].SourceVersion = DataRowVersion.Current;
            
            p[1] = cmd.Parameters.Add(_OrderCondition.ParametersOracle.Name);
            p[1].SourceColumn = _OrderCondition.ColumnNames.Name;
            p[1].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Mirrors the OleDb update. :1 and :2 take Current values, and :3 takes the Original
        /// OC_CODE, so the update can change the key itself.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("OC_CODE = :1,");
            sb.AppendLine("OC_DESC = :2");
            sb.AppendLine("Where");
            sb.AppendLine("OC_CODE = :3");

            cmd.CommandText = sb.ToString();
            
            OracleParameter[] p = new OracleParameter[3];
            
            p[0] = cmd.Parameters.Add(_OrderCondition.ParametersOracle.Code);
            p[0].SourceColumn = _OrderCondition.ColumnNames.Code;
            p[0].SourceVersion = DataRowVersion.Current;
            
            p[1] = cmd.Parameters.Add(_OrderCondition.ParametersOracle.Name);
            p[1].SourceColumn = _OrderCondition.ColumnNames.Name;
            p[1].SourceVersion = DataRowVersion.Current;
            
            p[2] = cmd.Parameters.Add(_OrderCondition.ParametersOracle.Code);
            p[2].SourceColumn = _OrderCondition.ColumnNames.Code;
            p[2].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Mirrors the OleDb delete. The only marker takes the Original key, which is the one
        /// version a deleted row still has.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("OC_CODE = :1");

            cmd.CommandText = sb.ToString();

            OracleParameter[] p = new OracleParameter[1];

            p[0] = cmd.Parameters.Add(_OrderCondition.ParametersOracle.Code);
            p[0].SourceColumn = _OrderCondition.ColumnNames.Code;
            p[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
		#endregion Oracle
		#endregion DbCommands
        /// <summary>
        /// Maps each entity property name to its DB column. GetColumnDBName finds these by
        /// reflection, so a property name here must match the one in Parameters exactly.
        /// </summary>
        public class ColumnNames
        {
            #region Properties

            public static string Code
            {
                get
                {
                    return "OC_CODE";
                }
            }

            public static string Name
            {
                get
                {
                    return "OC_DESC";
                }
            }
            #endregion

        }

        /// <summary>
        /// The reverse map, from DB column to property name. GetColumnFriendlyName looks properties
        /// up by the raw column name, so each property here must be named exactly like its column.
        /// </summary>
        public class ColumnDBNames
        {
            #region Properties

            public static string OC_CODE
            {
                get
                {
                    return "Code";
                }
            }

            public static string OC_DESC
            {
                get
                {
                    return "Name";
                }
            }
            #endregion
        }

        #region ColumnNames/ParameterNames

        #region OleDb DataEntity ParameterNames

        /// <summary>
        /// Each getter returns a new OleDbParameter, so the same definition can be added to several
        /// commands, or twice to one, without sharing an instance. GetTable enumerates these
        /// properties, so a new property here adds a Column and also needs entries in ColumnNames
        /// and ColumnDBNames.
        /// </summary>
        protected class Parameters
        {
            #region Properties

            public static OleDbParameter Code
            {
                get
                {
                    return new OleDbParameter("@OC_CODE", OleDbType.VarWChar, 10);
                }
            }

            public static OleDbParameter Name
            {
                get
                {
                    return new OleDbParameter("@OC_DESC", OleDbType.VarWChar, 50);
                }
            }
            #endregion

        }
        #endregion OleDb DataEntity ParameterNames

        #region Oracle DataEntity ParameterNames

        /// <summary>
        /// The Oracle definitions use NVarchar2 with the same sizes as the OleDb ones (10 and 50).
        /// The where tear-off uses them for Oracle connection strings, and so do the Oracle
        /// commands.
        /// </summary>
        protected class ParametersOracle
        {
            #region Properties

            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@OC_CODE", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter Name
            {
                get
                {
                    return new OracleParameter("@OC_DESC", OracleDbType.NVarchar2, 50);
                }
            }
            #endregion

        }
        #endregion Oracle DataEntity ParameterNames
        #endregion
        #region dbcodes
        /// <summary>
        /// Has no properties, so every GetCodeColumn lookup against it finds nothing.
        /// </summary>
        public class _OrderConditionCodes
        {
        }
        #endregion
        #region dbcodevalues
        /// <summary>
        /// GetCodeColumnData builds this type by reflection through its four-string constructor and
        /// then reads a property named after the column from it.
        /// </summary>
        public class _OrderConditionCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Both constructors set this to an empty string.
            /// </summary>
            string db = string.Empty;
            #region Constructors
            public _OrderConditionCodeValues() { db = string.Empty; }

            
            /// <summary>
            /// This is the signature GetCodeColumnData requests with four string types. It passes
            /// the connection strings to the base DataEntityCodes properties.
            /// </summary>
            public _OrderConditionCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;

            }
            #endregion

        }
        #endregion
	}
}
