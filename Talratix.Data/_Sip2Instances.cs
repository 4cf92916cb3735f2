/*
 * Maps the SIP2INSTANCES table in the LIB database onto the DataEntity base, exposing its two
 * columns as typed properties and building insert, update and delete commands in both OleDb and
 * Oracle forms. The Where, Aggregate and Having accessors lazily create clause objects; each
 * per-column property on a clause creates a parameter on first read, registers it with the
 * entity's Query, and caches it. FlushData drops these clause objects so that later reads register
 * new parameters. GetTable and GetTableAndCodeValues reflect over the nested Parameters class and
 * map each property name through ColumnNames to describe the table's columns. SetCodeColumns
 * renames DataTable columns through ColumnDBNames and can then add a description column for each
 * coded column, filling it row by row. The constructor sets CodeColumns to false, so the
 * code-column branches run only if CodeColumns is later set to true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using Talratix.Data.Core;
using System.Reflection;
namespace Talratix.Data
{
	/// <summary>
	/// Abstract base for the SIP2INSTANCES entity; concrete subclasses inherit the column
	/// accessors, query clauses and command builders declared here.
	/// </summary>
	public abstract class _Sip2Instances : DataEntity
	{
        /// <summary>
        /// Fixes the table metadata the base class works from. INSTANCEID is both the unique id and
        /// the systab column, and it is the key that every update and delete command filters on.
        /// </summary>
        public _Sip2Instances()
        {
            this.Table = "SIP2INSTANCES";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LIB;
            // With CodeColumns false, GetCodeColumn, GetCodeColumnData and the second half of
            // SetCodeColumns return empty results or do nothing.
            this.CodeColumns = false;
            this.UniqueIdColumn = "INSTANCEID";
            this.SystabTable = "SIP2_SYSTAB";
            this.SystabColumn = "INSTANCEID";
        }

        /// <summary>
        /// Reads and writes the DESCRIPTION column through the base accessors, keyed by
        /// ColumnNames.Description.
        /// </summary>
        public string Description
        {
            get { return GetString(ColumnNames.Description); }
            set { SetString(ColumnNames.Description, value); }
        }

        /// <summary>
        /// Nullable, so a missing or DBNull INSTANCEID can be represented; it is keyed by
        /// ColumnNames.InstanceID.
        /// </summary>
        public Int32? InstanceID
        {
            get { return GetInt(ColumnNames.InstanceID); }
            set { SetInt(ColumnNames.InstanceID, value); }
        }

        #region WhereClause

        /// <summary>
        /// Created on first read of Where and reset to null by FlushData.
        /// </summary>
        private WhereClause whereClause;
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }
                return whereClause;
            }
        }

        /// <summary>
        /// Each column property returns one WhereParameter per clause instance, so repeated reads
        /// such as Where.Description refer to the same parameter and add it to Query only once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Gives uncached access: every read of a TearOff column property builds and registers
            /// a new parameter.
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

            public class WhereParameterTearOff
            {
                public WhereClause whereClause;

                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// Each read adds a new WhereParameter to the entity's Query, so reading it twice
                /// adds two conditions on DESCRIPTION.
                /// </summary>
                public WhereParameter Description
                {
                    get
                    {
                        WhereParameter whereParameter;

                        // A connection string that contains "CONNECT_DATA=" (the match is
                        // case-sensitive) selects the Oracle parameter type. Any other connection
                        // string gets the OleDb parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            whereParameter = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                        }
                        else
                        {
                            whereParameter = new WhereParameter(ColumnNames.Description, Parameters.Description);
                        }
                        // Registration happens inside the getter, so merely reading the property
                        // changes the pending query.
                        whereClause.entity.Query.AddWhereParameter(whereParameter);

                        return
                            whereParameter;
                    }
                }

                /// <summary>
                /// Same as Description, but for INSTANCEID, using an Integer or Int32 parameter
                /// depending on the connection string.
                /// </summary>
                public WhereParameter InstanceID
                {
                    get
                    {
                        WhereParameter whereParameter;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            whereParameter = new WhereParameter(ColumnNames.InstanceID, ParametersOracle.InstanceID);
                        }
                        else
                        {
                            whereParameter = new WhereParameter(ColumnNames.InstanceID, Parameters.InstanceID);
                        }
                        whereClause.entity.Query.AddWhereParameter(whereParameter);

                        return
                            whereParameter;
                    }
                }
            }

            private DataEntity entity;
            private WhereParameterTearOff tearOff;

            /// <summary>
            /// On the first read, this calls TearOff.Description, which registers the parameter.
            /// Later reads return the cached instance without touching Query.
            /// </summary>
            public WhereParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }
            public WhereParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }
                    return instanceID;
                }
            }

            /// <summary>
            /// These caches are cleared only when FlushData discards the whole WhereClause.
            /// </summary>
            private WhereParameter description = null;
            private WhereParameter instanceID = null;
        }
        #endregion

        #region AggregateClause

        /// <summary>
        /// Created on first read of Aggregate and reset to null by FlushData.
        /// </summary>
        private AggregateClause aggregateClause;
        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new AggregateClause(this);
                }
                return aggregateClause;
            }
        }

        /// <summary>
        /// Has the same caching structure as WhereClause, but its parameters carry only a column
        /// name, so there is no OleDb or Oracle choice.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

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

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                /// <summary>
                /// Each read creates an AggregateParameter for DESCRIPTION and adds it to
                /// Query.AddAggregateParameter.
                /// </summary>
                public AggregateParameter Description
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);

                        return
                            aggregateParameter;
                    }
                }

                public AggregateParameter InstanceID
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.InstanceID);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);

                        return
                            aggregateParameter;
                    }
                }

                private AggregateClause aggregateClause;
            }
            private DataEntity entity;
            private AggregateParameterTearOff tearOff;

            /// <summary>
            /// Cached, so the aggregate on DESCRIPTION is registered at most once per clause
            /// instance.
            /// </summary>
            public AggregateParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }
            public AggregateParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }
                    return instanceID;
                }
            }

            private AggregateParameter description = null;
            private AggregateParameter instanceID = null;
        }
        #endregion

        #region HavingClause

        /// <summary>
        /// Created on first read of Having and reset to null by FlushData.
        /// </summary>
        private HavingClause havingClause;
        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }
                return havingClause;
            }
        }

        /// <summary>
        /// Has the same lazy, cached structure as AggregateClause, but registers through
        /// Query.AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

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

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                /// <summary>
                /// Each read creates and registers a new HavingParameter for DESCRIPTION.
                /// </summary>
                public HavingParameter Description
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);

                        return
                            havingParameter;
                    }
                }

                public HavingParameter InstanceID
                {
                    get
                    {
                        HavingParameter havingParameter = new HavingParameter(ColumnNames.InstanceID);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);

                        return
                            havingParameter;
                    }
                }

                private HavingClause havingClause;
            }
            private DataEntity entity;
            private HavingParameterTearOff tearOff;

            /// <summary>
            /// Cached, so the HAVING condition on DESCRIPTION is added once per clause instance.
            /// </summary>
            public HavingParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }
            public HavingParameter InstanceID
            {
                get
                {
                    if (instanceID == null)
                    {
                        instanceID = TearOff.InstanceID;
                    }
                    return instanceID;
                }
            }

            private HavingParameter description = null;
            private HavingParameter instanceID = null;
        }
        #endregion

        /// <summary>
        /// Dropping the three clause objects means the next Where, Aggregate or Having read builds
        /// fresh clauses. Otherwise their cached parameters would still refer to parameters added
        /// to the earlier query. The base flush runs after this.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }


        /// <summary>
        /// Looks up a static property of ColumnDBNames whose name equals colName, case-sensitively.
        /// For example, "INSTANCEID" gives "InstanceID", while "instanceid" or an unknown name
        /// gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propertyInfo == null) { return string.Empty; }
            return (string)propertyInfo.GetValue(null, null);
        }

        /// <summary>
        /// Works in the reverse direction through ColumnNames: "Description" gives "DESCRIPTION",
        /// and an unmatched name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);
            if (propertyInfo == null) { return string.Empty; }
            return (string)propertyInfo.GetValue(null, null);
        }


		#region ColumnNames & ColumnDBNames
		/// <summary>
		/// Property names here must match those in Parameters and ParametersOracle, because
		/// GetTable passes each Parameters property name to GetColumnDBName.
		/// </summary>
		public class ColumnNames
		{
            public static string Description
            {
                get { return "DESCRIPTION";}
            }
            public static string InstanceID
            {
                get { return "INSTANCEID";}
            }
		}

        /// <summary>
        /// Property names are the database column names, so GetColumnFriendlyName can be called
        /// directly with a DataTable column name.
        /// </summary>
        public class ColumnDBNames
        {
            public static string DESCRIPTION
            {
                get { return "Description";}
            }
            public static string INSTANCEID
            {
                get { return "InstanceID";}
            }
        }
		#endregion

		#region Parameters
        
        /// <summary>
        /// Each getter returns a new OleDbParameter. This matters because an OleDbParameter can
        /// belong to only one parameter collection, and CreateUpdateCommand adds InstanceID twice.
        /// GetTable reflects over these properties, so adding one here adds a column to the
        /// described table.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Description
            {
                // VarWChar with size 250; GetTable reports this size as the column length.
                get { return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 250); }
            }
            
            public static OleDbParameter InstanceID
            {
                get { return new OleDbParameter("@INSTANCEID", OleDbType.Integer); }
            }
        }


        /// <summary>
        /// These are the Oracle equivalents, returned as new instances on each read. The Oracle
        /// commands use positional :n placeholders, so these parameters bind in the order they are
        /// added.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Description
            {
                get { return new OracleParameter("@DESCRIPTION", OracleDbType.NVarchar2, 250); }
            }
            
            public static OracleParameter InstanceID
            {
                get { return new OracleParameter("@INSTANCEID", OracleDbType.Int32); }
            }
        }
        #endregion

        #region CodeColumns
        /// <summary>
        /// Holds no properties, so GetCodeColumn's reflection lookup finds nothing and returns an
        /// empty dictionary even when CodeColumns is true.
        /// </summary>
        public class _Sip2InstancesCodes
        {
        }

        /// <summary>
        /// GetCodeColumnData creates this type through reflection using the four-string
        /// constructor. It then reads a property named after the column to get that column's lookup
        /// dictionary.
        /// </summary>
        public class  _Sip2InstancesCodeValues : DataEntityCodes
        {

            private string db = string.Empty;

            /// <summary>
            /// The parameterless form leaves the inherited connection strings unset.
            /// </summary>
            public  _Sip2InstancesCodeValues()
            {
                db = string.Empty;
            }
            public  _Sip2InstancesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

        }

        /// <summary>
        /// Returns an empty dictionary, never null from its own code, unless CodeColumns is true
        /// and _Sip2InstancesCodes has a static property named colName.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {         
            Dictionary<string, string> retVal = new Dictionary<string, string>();

            if (base.CodeColumns)
            {
                // Get the select case for the column in the code columns class
                PropertyInfo PropertyInfo = typeof(_Sip2InstancesCodes).GetProperty(colName);
                if (PropertyInfo != null)
                {
                    retVal = (Dictionary<string, string>)PropertyInfo.GetValue(null, null);
                }
            }

            return retVal;
        }
        #endregion

        #region Table Class
        /// <summary>
        /// Builds column metadata without touching the database. For each Parameters property, the
        /// property name becomes the friendly name, ColumnNames supplies the database name, and the
        /// parameter supplies type, size, precision and scale. For example, Description yields
        /// "DESCRIPTION", String, 250, 0, 0, and InstanceID yields "INSTANCEID", Int32.
        /// Type.GetProperties does not guarantee an order, so column order is not fixed.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
  
            // Get the column info for all of the columns
            PropertyInfo[] params_properties = typeof(Parameters).GetProperties();
            // These locals are reused across loop iterations. Each Column is constructed from the
            // current values before the next iteration overwrites them.
            string friendlyName = string.Empty; string dbName = string.Empty; OleDbParameter param = null; string dbType = string.Empty; int length = 0; int preceision = 0; int scale = 0;Dictionary<string, string> codes = new Dictionary<string, string>(); CodeValues codeValues = null; Column column = null;
            if (params_properties.Length > 0)
            {
                for (int i = 0; i < params_properties.Length; i++)
                {
                    friendlyName = params_properties[i].Name;
                    dbName =  GetColumnDBName(friendlyName);
                    param = (OleDbParameter)params_properties[i].GetValue(null, null);
                    // The DbType is derived from the OleDbType set in Parameters: VarWChar reports
                    // String, and Integer reports Int32.
                    dbType = param.DbType.ToString();
                    length = param.Size;
                    preceision = param.Precision;
                    scale = param.Scale;
                    codes = GetCodeColumn(friendlyName);
                    // This method leaves CodeValues empty; only GetTableAndCodeValues loads lookup
                    // data.
                    codeValues = new CodeValues();
                    column = new Column(dbName, friendlyName, dbType, length, preceision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            Table retVal = new Table("Sip2Instances", "SIP2INSTANCES", TalratixDatabase.LIB.ToString(), false, columns);

            return retVal;
        }
        /// <summary>
        /// GetTableAndCodeValues - Adds in the Codes Table, uses the _Sip2InstancesCodes to retrieve all the codes for the columns that require code only when this method is
        /// called. This will do a select * from every code column.
        /// </summary>
        /// <param name="connectionStringCAT">connection string</param>
        /// <param name="connectionStringLIB">connection string</param>
        /// <param name="connectionStringLOCAL">connection string</param>
        /// <param name="connectionStringSTATS">connection string</param>
        /// <returns>A Table class - containing a columns collcection and name and DB name</returns>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Follows the same loop as GetTable, except that each column's CodeValues comes from
            // GetCodeColumnData, which may build lookups for coded columns.
            List<Column> columns = new List<Column>();
   
            // Get the column info for all of the columns
            PropertyInfo[] params_properties = typeof(Parameters).GetProperties();
            string friendlyName = string.Empty; string dbName = string.Empty; OleDbParameter param = null; string dbType = string.Empty; int length = 0; int preceision = 0; int scale = 0; Dictionary<string, string> codes = new Dictionary<string, string>(); CodeValues codeValues = null; Column column = null;
            if (params_properties.Length > 0)
            {
                for (int i = 0; i < params_properties.Length; i++)
                {
                    friendlyName = params_properties[i].Name;
                    dbName =  GetColumnDBName(friendlyName);
                    param = (OleDbParameter)params_properties[i].GetValue(null, null);
                    dbType = param.DbType.ToString();
                    length = param.Size;
                    preceision = param.Precision;
                    scale = param.Scale;
                    codes = GetCodeColumn(friendlyName);
                    // Returns an empty CodeValues unless CodeColumns is true and codes for this
                    // column are non-empty.
                    codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    column = new Column(dbName, friendlyName, dbType, length, preceision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            Table retVal = new Table("Sip2Instances", "SIP2INSTANCES", TalratixDatabase.LIB.ToString(), false, columns);

            return retVal;
         }

        /// <summary>
        /// GetCodeColumnData
        /// </summary>
        /// <param name="colName">the column name</param>
        /// <param name="codes">dictionary is the code/display for the column</param>
        /// <param name="connectionStringCAT">connection string</param>
        /// <param name="connectionStringLIB">connection string</param>
        /// <param name="connectionStringLOCAL">connection string</param>
        /// <param name="connectionStringSTATS">connection string</param>
        /// <returns>A CodeValues class - holding the lookup values for the column</returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Starts empty and stays empty unless a non-empty lookup is found for colName.
            CodeValues codeValues = new CodeValues();

            if ((base.CodeColumns) && codes.Count > 0)
            {              
                // Create an instance of the the Code columns
                Type type = typeof(_Sip2Instances);
                // GetNestedType(string) finds only public nested types; _Sip2InstancesCodeValues
                // is public, so it is found, and its four-string constructor is chosen by
                // parameter types.
                Type type1 = type.GetNestedType("_Sip2InstancesCodeValues");
                object[] constructorParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramaterTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                object instanceOf_Sip2InstancesCodeValues = type1.GetConstructor(paramaterTypes).Invoke(constructorParameters);

                // Get the select case for the column in the code columns class
                PropertyInfo PropertyInfo = typeof(_Sip2InstancesCodeValues).GetProperty(colName);
                // The property value must be a Dictionary<object, object>, or the cast throws.
                Dictionary<object, object> lookup = (Dictionary<object, object>)PropertyInfo.GetValue(instanceOf_Sip2InstancesCodeValues, null);

                // An empty lookup is not added, so callers see zero codes rather than an empty
                // entry for the column.
                if (lookup.Count > 0)
                {
                    codeValues.Add(colName, lookup);
                }
            }
            return codeValues;
        }        
        #endregion

        #region Utility Methods

        /// <summary>
        /// Runs in two phases on the loaded DataTable. First it renames columns to friendly names;
        /// then, if CodeColumns and addCodes are true, it adds and fills "Desc" columns. It returns
        /// the row count in every case.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table  seletedTable)
        {
               
            // Update friendly column  headings
            string friendlyName = string.Empty;
            // Columns without a ColumnDBNames entry keep their names. For example, "INSTANCEID"
            // becomes "InstanceID", and an unrecognised column stays as it was.
            for (int g = 0; g < this.DataTable.Columns.Count; g++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[g].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[g].ColumnName = friendlyName;
                }
            }
            
            // Add Code Columns
            if (base.CodeColumns)
            {
                    if (addCodes)
                    {
                        // If no table description is supplied, one is built with
                        // GetTableAndCodeValues, which may load lookup data using the given
                        // connection strings.
                        if (seletedTable == null)
                        {
                            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                        }

                        List<CodeValues> newTableCodes = new List<CodeValues>();
                        for (int i = 0; i < seletedTable.Columns.Count; i++)
                        {
                            Column col = seletedTable.Columns[i];
                            bool needCodeColumm = false;
                            // This matches on FriendlyName, so it depends on the renaming above
                            // having already run. Columns absent from the loaded data are skipped.
                            if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                needCodeColumm = false;
                                // A description column is needed only if at least one code differs
                                // from its display text. For example, {"A":"A"} adds nothing,
                                // while {"A":"Active"} adds one.
                                foreach (KeyValuePair<string, string> keyValue in col.CodeValues.Codes)
                                {
                                    if (keyValue.Key.Equals(keyValue.Value) == false)
                                    {
                                        needCodeColumm = true;
                                        break;
                                    }
                                }

                                if (needCodeColumm)
                                {
                                    // 1. Add a Column
                                    DataColumn dcol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(dcol);
                                    
                                    // 2. Add the CodeColumns so we can retrieve it for all the rows
                                    CodeValues newCodes = new CodeValues();
                                    // The codes are stored under the new column name so that the
                                    // fill loop below can find them by that name.
                                    newCodes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    newTableCodes.Add(newCodes);
                                }
                            }
                        }

                        if (newTableCodes.Count > 0)
                        {
                            string colDBKey = string.Empty, colName = string.Empty, colDesc = string.Empty;
                            for (int i = 0; i < this.DataTable.Rows.Count; i++)
                            {
                                DataRow dr = this.DataTable.Rows[i];
                                // Every column is scanned in each row. A name ending in "Desc" is
                                // filled only if it matches a newly added column, compared
                                // case-insensitively through ToUpper. Other columns that happen to
                                // end in "Desc" are left alone.
                                for (int j = 0; j < this.DataTable.Columns.Count; j++)
                                {
                                    colDesc = this.DataTable.Columns[j].ColumnName;
                                    if (colDesc.EndsWith("Desc"))
                                    {
                                        CodeValues Codes = newTableCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                        if (Codes != null)
                                        {
                                            // Removing the four-character "Desc" suffix recovers
                                            // the source column: "InstanceIDDesc" gives
                                            // "InstanceID". colDBKey keeps this name because
                                            // colName is overwritten with the cell value on the
                                            // next line.
                                            colDBKey = colName = colDesc.Remove(colDesc.Length - 4);
                                            try
                                            {
                                                // A non-string cell (for example an Int32 or DBNull)
                                                // fails the cast. A value missing from the codes
                                                // throws KeyNotFoundException. Either way, the catch
                                                // copies the raw source value into the description
                                                // column instead.
                                                colName = (string)dr[colName];
                                                dr[colDesc] = Codes.Codes[colName];
                                            }
                                            catch
                                            {
                                                dr[colDesc] = dr[colDBKey];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
            }

            // Rows are never added or removed here, so this equals the row count the DataTable had
            // on entry.
            return this.DataTable.Rows.Count;

         }
        #endregion // utility methods

        /// <summary>
        /// OleDb binds the "?" placeholders by position, so parameters must be added in column-list
        /// order: DESCRIPTION first, then INSTANCEID.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Insert Into " + this.Table);
            strSql.AppendLine("(DESCRIPTION, INSTANCEID)");
            strSql.AppendLine("Values");
            strSql.AppendLine("(?, ?)");

            cmd.CommandText = strSql.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            // Insert values come from each row's Current version.
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The SET values use Current and the WHERE key uses Original, so a changed key still finds
        /// its row. For example, changing INSTANCEID from 3 to 7 runs SET INSTANCEID = 7 WHERE
        /// INSTANCEID = 3.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Update " + this.Table);
            strSql.AppendLine("Set ");
            strSql.AppendLine("DESCRIPTION = ?,");
            strSql.AppendLine("INSTANCEID = ?");
            strSql.AppendLine("Where");
            strSql.AppendLine("INSTANCEID = ?");

            cmd.CommandText = strSql.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;
            // This is a second, separate InstanceID parameter; Parameters.InstanceID returns a new
            // object on each read, so adding it twice is allowed.
            param = cmd.Parameters.Add(Parameters.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// The key is bound to the Original version because a deleted DataRow has no Current
        /// version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Delete From " + this.Table);
            strSql.AppendLine("Where");
            strSql.AppendLine("INSTANCEID = ?");

            cmd.CommandText = strSql.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle form of the insert; :1 and :2 bind to DESCRIPTION and INSTANCEID in the order
        /// they are added.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Insert Into " + this.Table);
            strSql.AppendLine("(DESCRIPTION, INSTANCEID)");
            strSql.AppendLine("Values");
            strSql.AppendLine("(:1, :2)");

            cmd.CommandText = strSql.ToString();

            OracleParameter param = null;
            param = cmd.Parameters.Add(ParametersOracle.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Like the OleDb update, :3 takes the Original INSTANCEID so that a changed key still
        /// matches the stored row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Update " + this.Table);
            strSql.AppendLine("Set ");
            strSql.AppendLine("DESCRIPTION = :1,");
            strSql.AppendLine("INSTANCEID = :2");
            strSql.AppendLine("Where");
            strSql.AppendLine("INSTANCEID = :3");

            cmd.CommandText = strSql.ToString();

            OracleParameter param = null;
            param = cmd.Parameters.Add(ParametersOracle.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle form of the delete; :1 reads the Original INSTANCEID, the only version a deleted
        /// row keeps.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Delete From " + this.Table);
            strSql.AppendLine("Where");
            strSql.AppendLine("INSTANCEID = :1");

            cmd.CommandText = strSql.ToString();

            OracleParameter param = null;
            param = cmd.Parameters.Add(ParametersOracle.InstanceID);
            param.SourceColumn = ColumnNames.InstanceID;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

	}
}
