/*
 * Maps the NCIP_STATUS table, with a DESCRIPTION text column and an integer STATUS_NO key, onto a
 * data entity that can read and write it through either OleDb or Oracle commands. Typed properties
 * reach row values by database column name. Two nested name classes translate between database
 * names and property names in both directions, and reflection over them and the parameter classes
 * builds a Table description of the columns. Lazily created Where, Aggregate and Having clauses
 * register query parameters with the entity's Query, and FlushData discards them so the next query
 * starts fresh. SetCodeColumns works on loaded data: it renames columns to property names and,
 * when code columns are on, appends description columns filled from code lookups.
 */
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;


namespace Talratix.Data
{
    /// <summary>
    /// SMS NCIP Status Codes
    /// </summary>
    public abstract class _NcipStatus : DataEntity
    {
        /// <summary>
        /// Points the entity at NCIP_STATUS in the LOCAL database, and the insert, update and
        /// delete builders splice this.Table into their SQL. CodeColumns starts false, so
        /// GetCodeColumn, GetCodeColumnData and the code pass of SetCodeColumns do nothing unless
        /// it is switched on later.
        /// </summary>
        public _NcipStatus()
        {
            this.Table = "NCIP_STATUS";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            this.CodeColumns = false;

        }

        #region Class Property Declarations
        /// <summary>
        /// Keyed by ColumnNames.Description, so it reads and writes the database-named DESCRIPTION
        /// value rather than anything named after the property.
        /// </summary>
        public string Description
        {
            get 
            { 
                return this.GetString(ColumnNames.Description);
            }
            set
            {
                this.SetString(ColumnNames.Description, value);
            }
        }

        /// <summary>
        /// The int? type lets the property carry a missing value. STATUS_NO is also the key that
        /// the update and delete commands match on.
        /// </summary>
        public int? Id
        {
            get 
            { 
                return this.GetInt(ColumnNames.Id);
            }
            set
            {
                this.SetInt(ColumnNames.Id, value);
            }
        }

        #endregion

        #region Parameters

        /// <summary>
        /// Maps each property name to its database column, so Id gives STATUS_NO. GetColumnDBName
        /// finds these by reflection, so each property name here must match the friendly name
        /// exactly, including case.
        /// </summary>
        public class ColumnNames
        {
            public static string Description
            {
                 get { return "DESCRIPTION";}
            }
            public static string Id
            {
                 get { return "STATUS_NO";}
            }
        }		

        /// <summary>
        /// Runs the other way from ColumnNames: each property is named after a database column and
        /// returns the property name, so GetColumnFriendlyName("STATUS_NO") yields "Id". Both
        /// classes need an entry when a column is added.
        /// </summary>
        public class ColumnDBNames
        {
            public static string DESCRIPTION
            {
                get { return "Description"; }
            }
            public static string STATUS_NO
            {
                get { return "Id"; }
            }
        }		

        /// <summary>
        /// Each getter builds a new OleDbParameter on every access, because one parameter instance
        /// can belong to only one collection; this is what lets the update command add Id twice.
        /// GetTable and GetTableAndCodeValues enumerate these properties to list the table's
        /// columns, so every column needs one here.
        /// </summary>
        protected class Parameters
        {		
            public static OleDbParameter Description
            {
                get
                {
                    // VarWChar maps to DbType.String, and with size 250 this is the type and size
                    // GetTable reports for Description.
                    return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 250);
                }
            }
            public static OleDbParameter Id
            {
                get
                {
                    // No size is given, so GetTable records size 0 for Id, and OleDbType.Integer
                    // surfaces as DbType.Int32.
                    return new OleDbParameter("@STATUS_NO", OleDbType.Integer);
                }
            }
        }
        
        /// <summary>
        /// Oracle counterparts of Parameters, also new on each access. The Oracle command builders
        /// and WhereParameterTearOff use them, but GetTable reads only the OleDb set.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Description
            {
                get
                {
                    return new OracleParameter("@DESCRIPTION", OracleDbType.NVarchar2, 250);
                }
            }
            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@STATUS_NO", OracleDbType.Int32);
                }
            }
        }
        
        #endregion
        private WhereClause whereClause;
        /// <summary>
        /// Created on first use and cached until FlushData, so repeated Where.Id reads within one
        /// query reach the same clause and, through it, the same cached parameter.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if(whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }
        private AggregateClause aggregateClause;
        /// <summary>
        /// Lazily created and cached like Where; FlushData clears it.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if(aggregateClause == null)
                {
                    aggregateClause = new AggregateClause(this);
                }

                return aggregateClause;
            }
        }	

	

        private HavingClause havingClause;
        /// <summary>
        /// Lazily created and cached like Where; FlushData clears it.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if(havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }

        /// <summary>
        /// Drops the three clause objects before the base flush. The next access to Where,
        /// Aggregate or Having then builds a new clause with empty caches, so parameters from an
        /// earlier query are not handed out again.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        #region Column & Table Methods

        /// <summary>
        /// Turns a database column name into a property name via ColumnDBNames. The reflection
        /// lookup is case-sensitive: "STATUS_NO" gives "Id", while "status_no" or any unknown name
        /// gives string.Empty, which SetCodeColumns treats as leave-unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Reflection.PropertyInfo pi = typeof(_NcipStatus.ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)pi.GetValue(null, null);
            }
        }

        /// <summary>
        /// Looks the other way through ColumnNames: "Id" gives "STATUS_NO", and an unknown or
        /// differently cased name gives string.Empty.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo pi = typeof(_NcipStatus.ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)pi.GetValue(null, null);
            }
        }

        /// <summary>
        /// Looks up a property named after the column on _NcipStatusCodes. That class declares no
        /// properties, so the result is an empty dictionary for every column, and it is also empty
        /// whenever CodeColumns is false. Callers therefore get an empty dictionary, never null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> dicReturn = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                System.Reflection.PropertyInfo pi = typeof(_NcipStatus._NcipStatusCodes).GetProperty(colName);
                if (pi != null)
                {
                    dicReturn = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return dicReturn;
        }

        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // Yields one PropertyInfo per column (Description and Id). Reflection does not promise
            // declaration order, so the column order in the resulting Table should not be relied
            // on.
            System.Reflection.PropertyInfo[] piArray = typeof(_NcipStatus.Parameters).GetProperties();
            if (piArray.Length > 0)
            {
                for (int i = 0; i < piArray.Length; i++)
                {
                    string propName = piArray[i].Name;
                    string dbName = this.GetColumnDBName(propName);
                    // The property is static, so the target is null. Each call builds a new
                    // parameter, used here only for its type metadata.
                    OleDbParameter param = (OleDbParameter)piArray[i].GetValue(null, null);

                    // DbType comes from the OleDbType: VarWChar gives String and Integer gives
                    // Int32. Precision and scale stay 0 because neither parameter sets them.
                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // GetTable never touches a database: each Column gets an empty CodeValues,
                    // unlike GetTableAndCodeValues.
                    CodeValues cvs = new CodeValues();
                    
                    Column col = new Column(dbName, propName, dbType, size, precision, scale, codes, cvs);
                    columns.Add(col);
                }
            }
            // Describes the entity by the name NcipStatus, the physical table NCIP_STATUS and the
            // string form of the LOCAL database value.
            Table tbl = new Table("NcipStatus", "NCIP_STATUS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            
            return tbl;
        }

        /// <summary>
        /// Walks the same columns as GetTable, but each column also gets code values fetched
        /// through GetCodeColumnData with the four connection strings. SetCodeColumns calls this
        /// when the caller passes no table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            System.Reflection.PropertyInfo[] piArray = typeof(_NcipStatus.Parameters).GetProperties();
            if (piArray.Length > 0)
            {
                for (int i = 0; i < piArray.Length; i++)
                {
                    string propName = piArray[i].Name;
                    string dbName = this.GetColumnDBName(propName);
                    OleDbParameter param = (OleDbParameter)piArray[i].GetValue(null, null);

                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // With CodeColumns false or an empty codes dictionary, this returns an empty
                    // CodeValues without constructing the code-values class.
                    CodeValues cvs = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    Column col = new Column(dbName, propName, dbType, size, precision, scale, codes, cvs);
                    columns.Add(col);
                }
            }
            Table tbl = new Table("NcipStatus", "NCIP_STATUS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Constructs _NcipStatusCodeValues by reflection with the four connection strings, then
        /// reads the property named after the column, cast to Dictionary&lt;object, object&gt;. The
        /// result is added under the column name only when it has entries, so an empty lookup
        /// yields an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                // GetNestedType finds the public nested class by its simple name. The constructor
                // lookup below needs the exact four-string signature.
                System.Type codeValuesType = typeof(_NcipStatus).GetNestedType("_NcipStatusCodeValues");
                object[] param = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                System.Type[] types = new System.Type[4] { typeof(string), typeof(string), typeof(string), typeof(string)};
                object objCodeValues = codeValuesType.GetConstructor(types).Invoke(param);

                System.Reflection.PropertyInfo piCodes = typeof(_NcipStatus._NcipStatusCodeValues).GetProperty(colName);
                Dictionary<object, object> codeValues = (Dictionary<object, object>)piCodes.GetValue(objCodeValues, null);
                if (codeValues.Count > 0)
                {
                    cv.Add(colName, codeValues);
                }
            }
            return cv;
        }

        /// <summary>
        /// Post-processes the loaded DataTable in two passes and returns its row count. The first
        /// pass renames database columns to property names. The second runs only when CodeColumns
        /// and addCodes are both true: it appends a string column named after each coded column
        /// plus "Desc" and fills it by looking up each row's value in that column's codes. A null
        /// seletedTable is built from the databases here.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            //map column names
            string friendlyName = string.Empty;
            // Renaming must come first because the code pass checks DataTable columns by
            // FriendlyName: STATUS_NO becomes Id before Id is looked for. Columns with no mapping
            // keep their names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        // Built only when the caller passes no table, so passing one avoids
                        // repeating the code lookups.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> CodeColumns = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool hasCodes = false;
        
                        // A column qualifies only if it has codes and its property-named column
                        // exists in the loaded data. A query that loaded only DESCRIPTION, for
                        // example, gets no IdDesc column.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            hasCodes = false; ;
                            // A lookup where every key equals its value would only copy the data,
                            // so the Desc column is added only when at least one code maps to
                            // different text: {A:A, B:B} adds nothing, while {A:Active} adds it.
                            foreach (KeyValuePair<string, string> kv in col.CodeValues.Codes)
                            {
                                if (!kv.Key.Equals(kv.Value))
                                {
                                    hasCodes = true;
                                    break;
                                }
                            }
                            if (hasCodes)
                            {
                                // The new column's name, such as Id plus Desc giving IdDesc, also
                                // keys the CodeValues entry that the row pass uses to find its
                                // codes.
                                System.Data.DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);
                                CodeValues cv = new CodeValues();
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                CodeColumns.Add(cv);
                            }
                        }
                    }
                    if (CodeColumns.Count > 0)
                    {
                        string codeColName = string.Empty;
                        string dataValue = string.Empty;
                        string desc = string.Empty;
                        // For every row, scans all columns and acts only on those whose names end
                        // in Desc and match a collected entry. Other columns ending in Desc find
                        // no match and are left alone.
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow dr = this.DataTable.Rows[r];
                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                codeColName = this.DataTable.Columns[c].ColumnName;
                                if (codeColName.EndsWith("Desc"))
                                {
                                    CodeValues codeValue = CodeColumns.Find(delegate(CodeValues cv)
                                    {
                                        // Both sides are upper-cased, so IDDESC and IdDesc pair
                                        // up.
                                        return cv.CodeColumn.ToUpper().Equals(codeColName.ToUpper());
                                    });

                                    if (codeValue != null)
                                    {
                                        // Drops the four-character Desc suffix to get the source
                                        // column, so IdDesc gives Id.
                                        dataValue = codeColName.Remove(codeColName.Length - 4);
                                        try
                                        {
                                            // The source value is cast to string and used as the
                                            // lookup key. If either the cast or the lookup throws
                                            // (for example on a DBNull, a non-string value or a
                                            // key the codes lack), the catch copies the raw source
                                            // value into the Desc column instead.
                                            desc = (string)dr[dataValue];
                                            dr[codeColName] = codeValue.Codes[desc];
                                        }
                                        catch
                                        {
                                            //Value for this column could not be found in the code table - so just use the value that was found.
                                            dr[codeColName] = dr[dataValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The count is returned whether or not any columns were renamed or added.
            return this.DataTable.Rows.Count;
        }

        #endregion
        /// <summary>
        /// Creates a command object to be used to perform targeted inserts
        /// </summary>
        /// <returns>OleDb command</returns>
        protected override OleDbCommand CreateInsertCommand()
        {
            // OleDb placeholders are positional, so parameters must be added in the same order as
            // the column list: DESCRIPTION first, then STATUS_NO.
            OleDbCommand cmd = new OleDbCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(DESCRIPTION, STATUS_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?)");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(_NcipStatus.Parameters.Description);
            // SourceColumn binds the parameter to the DataTable column by database name, so when
            // the adapter runs, rows must carry columns named DESCRIPTION and STATUS_NO. Current
            // takes the edited values.
            param.SourceColumn = _NcipStatus.ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_NcipStatus.Parameters.Id);
            param.SourceColumn = _NcipStatus.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
			

            return cmd;
        }
		
        /// <summary>
        /// Creates a command object to be used to perform targeted updates
        /// </summary>
        /// <returns>OleDb command</returns>
        protected override OleDbCommand CreateUpdateCommand()
        {
            // The key appears twice: SET takes the current STATUS_NO and WHERE takes the original
            // one. Changing a row's number from 5 to 7 therefore runs SET STATUS_NO = 7 WHERE
            // STATUS_NO = 5 and still finds the stored row.
            OleDbCommand cmd = new OleDbCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("DESCRIPTION = ?,");
            sb.AppendLine("STATUS_NO = ?");
            sb.AppendLine("Where");
            sb.AppendLine("STATUS_NO = ?");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(_NcipStatus.Parameters.Description);
            param.SourceColumn = _NcipStatus.ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(_NcipStatus.Parameters.Id);
            param.SourceColumn = _NcipStatus.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
			

            // A second, separate Id parameter fills the WHERE placeholder, and Original supplies
            // the value as loaded.
            param = cmd.Parameters.Add(_NcipStatus.Parameters.Id);
            param.SourceColumn = _NcipStatus.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
			

            return cmd;
        }
		
        /// <summary>
        /// Creates a command for the delete operation
        /// </summary>
        /// <returns></returns>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("STATUS_NO = ?");
            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;

            // Uses the Original version because a deleted DataRow has no Current version to read;
            // the key as loaded identifies the row.
            param = cmd.Parameters.Add(_NcipStatus.Parameters.Id);
            param.SourceColumn = _NcipStatus.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
			

            return cmd;
        }

        #region ORACLE

        /// <summary>
        /// ODP.NET binds by position unless BindByName is set, so :1 and :2 take the parameters in
        /// Add order, matching the column list just as in the OleDb insert.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(DESCRIPTION, STATUS_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");
            cmd.CommandText = sb.ToString();

            // The array only keeps the references returned by Add so that each one can be given
            // its source column and version.
            OracleParameter[] paramArray = new OracleParameter[2];

            paramArray[0] = cmd.Parameters.Add(_NcipStatus.ParametersOracle.Description);
            paramArray[0].SourceColumn = _NcipStatus.ColumnNames.Description;
            paramArray[0].SourceVersion = DataRowVersion.Current;
			
            paramArray[1] = cmd.Parameters.Add(_NcipStatus.ParametersOracle.Id);
            paramArray[1].SourceColumn = _NcipStatus.ColumnNames.Id;
            paramArray[1].SourceVersion = DataRowVersion.Current;
			

            return cmd;
        }
		
        /// <summary>
        /// Creates a command object to be used to perform targeted updates
        /// </summary>
        /// <returns>Oracle command</returns>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // The :3 placeholder takes the original STATUS_NO, mirroring the OleDb update so a
            // changed key still matches the stored row.
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("DESCRIPTION = :1,");
            sb.AppendLine("STATUS_NO = :2");
            sb.AppendLine("Where");
            sb.AppendLine("STATUS_NO = :3");
            cmd.CommandText = sb.ToString();

            OracleParameter[] paramArray = new OracleParameter[3];

            paramArray[0] = cmd.Parameters.Add(_NcipStatus.ParametersOracle.Description);
            paramArray[0].SourceColumn = _NcipStatus.ColumnNames.Description;
            paramArray[0].SourceVersion = DataRowVersion.Current;
			
            paramArray[1] = cmd.Parameters.Add(_NcipStatus.ParametersOracle.Id);
            paramArray[1].SourceColumn = _NcipStatus.ColumnNames.Id;
            paramArray[1].SourceVersion = DataRowVersion.Current;
			

            paramArray[2] = cmd.Parameters.Add(_NcipStatus.ParametersOracle.Id);
            paramArray[2].SourceColumn = _NcipStatus.ColumnNames.Id;
            paramArray[2].SourceVersion = DataRowVersion.Original;
			

            return cmd;
        }
		
        /// <summary>
        /// Creates a command for the delete operation
        /// </summary>
        /// <returns></returns>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("STATUS_NO = :1");
            cmd.CommandText = sb.ToString();

            OracleParameter[] paramArray = new OracleParameter[1];

            // Binds the original STATUS_NO to :1, since a deleted row exposes only its original
            // values.
            paramArray[0] = cmd.Parameters.Add(_NcipStatus.ParametersOracle.Id);
            paramArray[0].SourceColumn = _NcipStatus.ColumnNames.Id;
            paramArray[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion


        /// <summary>
        /// Codes nested class for the table
        /// used to load any codes that are from a reference table i.e not a joing clause (example: Lookup, Department)
        /// </summary>
        public class _NcipStatusCodes
        {
        }
        /// <summary>
        /// GetCodeColumnData builds this class through the four-string constructor, which hands the
        /// connection strings to the base class. A column's code lookup is then read from a
        /// property named after that column.
        /// </summary>
        public class _NcipStatusCodeValues : DataEntityCodes
        {
            private string db = string.Empty;
            public _NcipStatusCodeValues()
            {
                this.db = string.Empty;
            }
            public _NcipStatusCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;

            }

        }

        #region Aggregate Declarations     
        /// <summary>
        /// Gives per-column AggregateParameter objects for the entity's query. Description and Id
        /// are cached after their first read through TearOff, so each registers one parameter.
        /// TearOff's own getters register a new parameter on every read, which allows the same
        /// column to be aggregated more than once.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

#region Aggregate
            public Talratix.Data.Core.AggregateParameter Description
            {
                get
                {
                    if(this.description == null)
                    {
                        this.description = TearOff.Description;
                    }
					
                    return this.description;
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

            private Talratix.Data.Core.AggregateParameter description;
            private Talratix.Data.Core.AggregateParameter id;
            private AggregateParameterTearOff tearOff;
#endregion
			
            /// <summary>
            /// Created once per clause and cached; both cached properties above draw their first
            /// parameter from it.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if(this.tearOff == null)
                    {
                        this.tearOff = new AggregateParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;
				
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
					
#region AggregateParameter
                /// <summary>
                /// Every read creates a parameter for DESCRIPTION and adds it to the entity's
                /// Query, so reading it twice adds two.
                /// </summary>
                public Talratix.Data.Core.AggregateParameter Description
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_NcipStatus.ColumnNames.Description);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Id
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_NcipStatus.ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

#endregion

            }
			
            /// <summary>
            /// The tear-off reaches the owning entity's Query through this field.
            /// </summary>
            private DataEntity entity;
        }
#endregion

        #region HavingClause

        /// <summary>
        /// Works like AggregateClause, but for having conditions: the cached Description and Id
        /// each register one HavingParameter, while TearOff registers a new one per read.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
#region Having Parameters
            public Talratix.Data.Core.HavingParameter Description
            {
                get
                {
                    if(this.description == null)
                    {
                        this.description = TearOff.Description;
                    }

                    return this.description;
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

            private Talratix.Data.Core.HavingParameter description;
            private Talratix.Data.Core.HavingParameter id;
            private HavingParameterTearOff tearOff;
#endregion
			
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if(this.tearOff == null)
                    {
                        this.tearOff = new HavingParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
					
#region HavingParameter
                /// <summary>
                /// Every read adds a new HavingParameter for DESCRIPTION to the Query; the clause's
                /// cached property avoids duplicates.
                /// </summary>
                public Talratix.Data.Core.HavingParameter Description
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_NcipStatus.ColumnNames.Description);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter Id
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_NcipStatus.ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

#endregion

                private HavingClause havingClause;
            }
			
            private DataEntity entity;
        }
#endregion
#region Where Clause

        /// <summary>
        /// Entry point for filters. Where.Description and Where.Id hand back one cached parameter
        /// per column, created on first read and already added to the Query. Reading TearOff
        /// directly yields a fresh, separately registered parameter, so a column can carry a second
        /// condition.
        /// </summary>
        public class WhereClause	
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public Talratix.Data.Core.WhereParameter Description
            {
                get
                {
                    if(this.description == null)
                    {
                        this.description = this.TearOff.Description;
                    }
					
                    return this.description;
                }
            }
            public Talratix.Data.Core.WhereParameter Id
            {
                get
                {
                    if(this.id == null)
                    {
                        this.id = this.TearOff.Id;
                    }
					
                    return this.id;
                }
            }

            public WhereParameterTearOff TearOff
            {
                get
                {
                    if(this.tearOff == null)
                    {
                        this.tearOff = new WhereParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }
			
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// Picks the provider's parameter type from the connection string: text containing
                /// CONNECT_DATA= gets the Oracle parameter and anything else gets the OleDb one, so
                /// ConnectionString must be set before the first read. Each read adds a new
                /// parameter to the Query.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_NcipStatus.ColumnNames.Description, _NcipStatus.ParametersOracle.Description);
                        }
                        else
                        {
                            param = new WhereParameter(_NcipStatus.ColumnNames.Description, _NcipStatus.Parameters.Description);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public Talratix.Data.Core.WhereParameter Id
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        // Makes the same provider choice for STATUS_NO, and each read registers
                        // another parameter.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_NcipStatus.ColumnNames.Id, _NcipStatus.ParametersOracle.Id);
                        }
                        else
                        {
                            param = new WhereParameter(_NcipStatus.ColumnNames.Id, _NcipStatus.Parameters.Id);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Links back to the owning clause, whose private entity field supplies the
                /// connection string and Query.
                /// </summary>
                public WhereClause whereClause;
            }

            private DataEntity entity;
            private Talratix.Data.Core.WhereParameter description;
            private Talratix.Data.Core.WhereParameter id;
            private WhereParameterTearOff tearOff;
        }
#endregion

    }
}
