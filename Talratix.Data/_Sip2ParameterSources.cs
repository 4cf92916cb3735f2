/*
 * Maps rows of the SIP2PARAMETERSOURCES table in the LOCAL database to typed properties, and
 * builds the insert, update and delete commands for either OleDb or Oracle. The key is the pair
 * PARAMETERID and SEQUENCE; INSTANCEID is a code column whose descriptions come from the
 * SIP2INSTANCES table. Query filters are built through the Where, Aggregate and Having objects.
 * Each one registers parameters on the base entity's Query, and FlushData discards them.
 * Reflection over the nested ColumnNames, ColumnDBNames, Parameters and code classes links column
 * names, parameter types and lookup data. SetCodeColumns then uses that to rename loaded columns
 * and add "Desc" description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for SIP2PARAMETERSOURCES. Row storage, DataTable, Query and ConnectionString
	/// come from DataEntity, and the members here only add table-specific names, types and SQL.
	/// </summary>
	public abstract class _Sip2ParameterSources : DataEntity
	{
        /// <summary>
        /// CodeColumns is set to true here, so GetCodeColumn, GetCodeColumnData and SetCodeColumns
        /// all act. If it were false they would return empty results and leave only the column
        /// renaming in SetCodeColumns.
        /// </summary>
        public _Sip2ParameterSources()
        {
			this.Table = "SIP2PARAMETERSOURCES";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = true;
        }
		
        /// <summary>
        /// Values are read and written through the base store under the upper-case database column
        /// name from ColumnNames. Null means the column holds no value. This column is half of the
        /// key used by the update and delete commands.
        /// </summary>
        public Nullable<Int32> ParameterID
        {
            get
            {
                return base.GetInt(_Sip2ParameterSources.ColumnNames.ParameterID);
            }
            set
            {
                base.SetInt(_Sip2ParameterSources.ColumnNames.ParameterID, value);
            }
        }
        
        /// <summary>
        /// Second half of the composite key. The update and delete WHERE clauses match on
        /// PARAMETERID and SEQUENCE together.
        /// </summary>
        public Nullable<Int32> Sequence
        {
            get
            {
                return base.GetInt(_Sip2ParameterSources.ColumnNames.Sequence);
            }
            set
            {
                base.SetInt(_Sip2ParameterSources.ColumnNames.Sequence, value);
            }
        }
        
        /// <summary>
        /// Stored as a Unicode string; both the OleDb and Oracle parameter definitions give it a
        /// size of 250.
        /// </summary>
        public String Value
        {
            get
            {
                return base.GetString(_Sip2ParameterSources.ColumnNames.Value);
            }
            set
            {
                base.SetString(_Sip2ParameterSources.ColumnNames.Value, value);
            }
        }
        
        /// <summary>
        /// This is the only column with an entry in _Sip2ParameterSourcesCodes. SetCodeColumns can
        /// therefore give it a description column, filled from SIP2INSTANCES.
        /// </summary>
        public Nullable<Int32> InstanceID
        {
            get
            {
                return base.GetInt(_Sip2ParameterSources.ColumnNames.InstanceID);
            }
            set
            {
                base.SetInt(_Sip2ParameterSources.ColumnNames.InstanceID, value);
            }
        }
        
        /// <summary>
        /// Created on first read of Where and cleared by FlushData, so each query built after a
        /// flush starts with new cached parameters.
        /// </summary>
        private WhereClause whereClause;
        
        /// <summary>
        /// Lazily creates the WhereClause. Repeated reads return the same object, so its per-column
        /// parameter caches persist until FlushData.
        /// </summary>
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
        
        private AggregateClause aggregateClause;
        
        /// <summary>
        /// Same lazy pattern as Where, reset by FlushData.
        /// </summary>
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
        
        private HavingClause havingClause;
        
        /// <summary>
        /// Same lazy pattern as Where, reset by FlushData.
        /// </summary>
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
        /// The three clause objects are dropped before the base flush. Otherwise their cached
        /// parameters would keep pointing at parameters registered for the earlier query.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
			havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Maps a database column name to its mixed-case name by reading the ColumnDBNames property
        /// of that name. For example, "SEQUENCE" gives "Sequence", while an unknown name such as
        /// "OTHER" gives an empty string, which SetCodeColumns treats as "leave unchanged". The
        /// match is on the exact property name.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            if (info == null)
            {
                return String.Empty;
            }
            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// The reverse direction: it reads the ColumnNames property with this name. "InstanceID"
        /// gives "INSTANCEID", and a name with no property gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info == null)
            {
                return String.Empty;
            }
            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// Returns the lookup description for a code column, or an empty dictionary when
        /// CodeColumns is off or the column has no entry. For "InstanceID" that is the seven-key
        /// map naming the LOCAL database, table SIP2INSTANCES, key column INSTANCEID and
        /// description column DESCRIPTION. Any other column in this class gives an empty map.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if(this.CodeColumns)
            {
                PropertyInfo codeInfo = typeof(_Sip2ParameterSourcesCodes).GetProperty(colName);
                if (codeInfo != null)
                {
                    codes = (Dictionary<String, String>)codeInfo.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Describes the table's columns without touching the database. Every Column gets an empty
        /// CodeValues, so no lookup query runs, unlike GetTableAndCodeValues.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // Each public static property of Parameters stands for one column, so the property
            // names (ParameterID, Sequence, Value, InstanceID) also act as the mixed-case column
            // names.
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if(properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    
                    // Each getter builds a new OleDbParameter, and its type, size, precision and
                    // scale become the column metadata. For example, Value yields a Size of 250,
                    // and the Integer columns yield a Size of 0.
                    OleDbParameter prop = (OleDbParameter)properties[i].GetValue(null, null);
                    // The DbType that ADO.NET derives from the OleDbType is used as text. Integer
                    // becomes "Int32" and VarWChar becomes "String".
                    string colType = prop.DbType.ToString();
                    int length = prop.Size;
                    int precision = prop.Precision;
                    int scale = prop.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    CodeValues codeVals = new CodeValues();

                    Column column = new Column(colDBName, colName, colType, length, precision, scale, codes, codeVals);
                    columns.Add(column);
                }
            }
            // Names the logical table "Sip2ParameterSources" with database table
            // SIP2PARAMETERSOURCES in the LOCAL database. This matches the settings in the
            // constructor.
            Table table = new Table("Sip2ParameterSources", "SIP2PARAMETERSOURCES", 
                TalratixDatabase.LOCAL.ToString(), true, columns);
            return table;
        }

        /// <summary>
        /// Same column walk as GetTable, but each code column also gets its lookup values. That
        /// needs the four connection strings and runs a query per code column, which here is only
        /// InstanceID.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, 
            string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string colDBName = this.GetColumnDBName(colName);

                    OleDbParameter prop = (OleDbParameter)properties[i].GetValue(null, null);
                    string colType = prop.DbType.ToString();
                    int length = prop.Size;
                    int precision = prop.Precision;
                    int scale = prop.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    // Runs the lookup query only for columns whose code map is non-empty. For the
                    // other three columns it returns an empty CodeValues without using the
                    // connection strings.
                    CodeValues codeVals = this.GetCodeColumnData(colName, codes, 
                        connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(colDBName, colName, colType, length, precision, scale, codes, codeVals);
                    columns.Add(column);
                }
            }
            Table table = new Table("Sip2ParameterSources", "SIP2PARAMETERSOURCES",
                TalratixDatabase.LOCAL.ToString(), true, columns);
            return table;
        }

        /// <summary>
        /// Builds a CodeValues holding the lookup values for one column. The entry is keyed by
        /// colName and filled by reading the same-named property on a new
        /// _Sip2ParameterSourcesCodeValues. An empty codes map or a disabled CodeColumns returns an
        /// empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
            string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeVals = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type tEntity = typeof(_Sip2ParameterSources);
                // The nested class is public, so GetNestedType finds it by its exact name. It must
                // also keep a four-string constructor for the next lines to work.
                Type tCodeValues = tEntity.GetNestedType("_Sip2ParameterSourcesCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                ConstructorInfo cInfo = tCodeValues.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) });
                // A new instance is built on every call, so the lookup cache inside it does not
                // carry over between calls.
                object tempCodeEntity = cInfo.Invoke(args);
                PropertyInfo codeInfo = typeof(_Sip2ParameterSourcesCodeValues).GetProperty(colName);
                // Reading the property runs the lookup. For InstanceID this queries SIP2INSTANCES
                // over the LOCAL connection string and returns the code-to-description map.
                Dictionary<object, object> tempCodes = 
                    (Dictionary<Object, Object>)codeInfo.GetValue(tempCodeEntity, null); //get the code column values
                // An empty lookup adds nothing, so the result then has no entry for colName.
                if (tempCodes.Count > 0)
                {
                    codeVals.Add(colName, tempCodes);
                }
            }
            return codeVals;
        }

        /// <summary>
        /// Works on the loaded DataTable and returns its row count. It first renames database-named
        /// columns to their mixed-case names. Then, when addCodes is set, it adds and fills a
        /// "&lt;name&gt;Desc" column for each code column whose codes differ from their
        /// descriptions. If seletedTable is null, it is built here, which queries the lookups.
        /// </summary>
        public int SetCodeColumns(bool addCodes, 
            string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, 
            Table seletedTable)
        {
            string newColName = String.Empty;
            // The rename must happen before the code step, because that step finds columns by
            // their mixed-case names, such as "InstanceID" rather than "INSTANCEID".
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                newColName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(newColName)) 
                { 
                    this.DataTable.Columns[i].ColumnName = newColName; 
                }
            }
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds the table metadata can pass it in and skip the
                    // lookup queries done by GetTableAndCodeValues.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> allCodes = new List<CodeValues>();
                    for (int t = 0; t < seletedTable.Columns.Count; t++)
                    {
                        Column col = seletedTable.Columns[t];
                        bool addCodesInd = false;
                        // Only columns that have lookup values and are present in the loaded
                        // result are handled. A query that selected only PARAMETERID gets no
                        // InstanceIDDesc column.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[t].FriendlyName))
                        {
                            addCodesInd = false;
                            // A description column is added only if at least one code differs from
                            // its description. A lookup that maps every code to itself adds no
                            // column.
                            foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value))
                                {
                                    addCodesInd = true;
                                    break;
                                }
                            }
                            if (addCodesInd)
                            {
                                // The new column is "InstanceIDDesc" for InstanceID. Its name
                                // ending in "Desc" is what the fill loop below uses to find it.
                                DataColumn tempCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(tempCol);
                                CodeValues codes = new CodeValues();
                                codes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                allCodes.Add(codes);
                            }
                        }
                    }
                    if (allCodes.Count > 0)
                    {
                        string compareCol = String.Empty;
                        string colDesc = String.Empty;
                        string oldVal = String.Empty;
                        CodeValues tempCodeVals;
                        // Every row is visited once per column. Only columns ending in "Desc"
                        // whose name matches an entry in allCodes are written; other columns that
                        // end in "Desc" are skipped.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];
                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colDesc = this.DataTable.Columns[c].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case. "InstanceIDDesc" finds the entry
                                    // added under col.FriendlyName + "Desc".
                                    tempCodeVals = allCodes.Find(delegate(CodeValues s) { return s.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (tempCodeVals != null)
                                    {
                                        // Removes the four-character "Desc" suffix to get the
                                        // source column. "InstanceIDDesc" has 14 characters, so
                                        // Remove(10) leaves "InstanceID".
                                        compareCol = colDesc.Remove(colDesc.Length - 4);
                                        // A row whose code has no entry in the lookup falls into
                                        // the catch and shows its raw value in the description
                                        // column instead.
                                        try
                                        {
                                            // The code is looked up by its text form, so an
                                            // integer 3 is looked up as "3".
                                            oldVal = Convert.ToString(row[compareCol]);
                                            row[colDesc] = tempCodeVals.Codes[oldVal];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[compareCol];
                                        }
                                    }
                                }
                            }
                        }                        
                    }
                }
            }

            // The count is of rows in the DataTable, whether or not any description column was
            // added.
            return this.DataTable.Rows.Count;
        }

        #region SqlServerCommands
		
		/// <summary>
		/// OleDb uses unnamed "?" markers, so the four parameters must be added in the same order
		/// as the column list in the SQL.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			 
			sqlCmd.AppendLine("Insert Into " + base.Table);
			sqlCmd.AppendLine("(PARAMETERID, SEQUENCE, VALUE, INSTANCEID)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(?, ?, ?, ?)");

			cmd.CommandText = sqlCmd.ToString();

			OleDbParameter param = null;
			// Each Parameters getter returns a new object, which lets every command own its own
			// parameters.
			param = cmd.Parameters.Add(_Sip2ParameterSources.Parameters.ParameterID);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.ParameterID;
			// Current values are used, so the row's values as they stand are inserted.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_Sip2ParameterSources.Parameters.Sequence);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_Sip2ParameterSources.Parameters.Value);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_Sip2ParameterSources.Parameters.InstanceID);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.InstanceID;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Sets all four columns, then matches the row by its key. Six markers are filled in order:
		/// four Current values for SET, then the Original PARAMETERID and SEQUENCE for WHERE. A row
		/// whose key was edited is therefore still found by its old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
 
			sqlCmd.AppendLine("Update " + base.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("PARAMETERID = ?,");
			sqlCmd.AppendLine("SEQUENCE = ?,");
			sqlCmd.AppendLine("VALUE = ?,");
			sqlCmd.AppendLine("INSTANCEID = ?");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("PARAMETERID = ? and");
			sqlCmd.AppendLine("SEQUENCE = ?");

			cmd.CommandText = sqlCmd.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.ParameterID);
			param.SourceColumn = ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.InstanceID);
			param.SourceColumn = ColumnNames.InstanceID;
			param.SourceVersion = DataRowVersion.Current;
			// ParameterID and Sequence are added a second time as new parameter objects with
			// SourceVersion Original. These fill the two WHERE markers.
			param = cmd.Parameters.Add(Parameters.ParameterID);
			param.SourceColumn = ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by the row's Original key values, so a deleted row is matched by the key it had
		/// when loaded.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
 
			sqlCmd.AppendLine("Delete From " + base.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("PARAMETERID = ? and");
			sqlCmd.AppendLine("SEQUENCE = ?");

			cmd.CommandText = sqlCmd.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.ParameterID);
			param.SourceColumn = ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

        #endregion

		#region OracleCommands
		
		/// <summary>
		/// Oracle version of the insert. It uses the ParametersOracle definitions with the same
		/// column mapping and order as the OleDb command.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			 
			sqlCmd.AppendLine("Insert Into " + base.Table);
			sqlCmd.AppendLine("(PARAMETERID, SEQUENCE, VALUE, INSTANCEID)");
			sqlCmd.AppendLine("Values");
			// The command keeps the default position binding. The :1 to :4 markers are filled in
			// the order parameters are added, and the "@" names on the parameters are not matched.
			sqlCmd.AppendLine("(:1, :2, :3, :4)");

			cmd.CommandText = sqlCmd.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			param = cmd.Parameters.Add(_Sip2ParameterSources.ParametersOracle.ParameterID);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_Sip2ParameterSources.ParametersOracle.Sequence);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_Sip2ParameterSources.ParametersOracle.Value);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_Sip2ParameterSources.ParametersOracle.InstanceID);
			param.SourceColumn = _Sip2ParameterSources.ColumnNames.InstanceID;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle version of the update. :1 to :4 take Current values, and :5 and :6 take the
		/// Original key values, matching the OleDb order.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
 
			sqlCmd.AppendLine("Update " + base.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("PARAMETERID = :1,");
			sqlCmd.AppendLine("SEQUENCE = :2,");
			sqlCmd.AppendLine("VALUE = :3,");
			sqlCmd.AppendLine("INSTANCEID = :4");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("PARAMETERID = :5 and");
			sqlCmd.AppendLine("SEQUENCE = :6");

			cmd.CommandText = sqlCmd.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.ParameterID);
			param.SourceColumn = ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.InstanceID);
			param.SourceColumn = ColumnNames.InstanceID;
			param.SourceVersion = DataRowVersion.Current;
			// Second pair of key parameters with Original values for :5 and :6, built as new
			// objects by the ParametersOracle getters.
			param = cmd.Parameters.Add(ParametersOracle.ParameterID);
			param.SourceColumn = ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle version of the delete, matching on the Original PARAMETERID and SEQUENCE through
		/// :1 and :2.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
 
			sqlCmd.AppendLine("Delete From " + base.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("PARAMETERID = :1 and");
			sqlCmd.AppendLine("SEQUENCE = :2");

			cmd.CommandText = sqlCmd.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.ParameterID);
			param.SourceColumn = ColumnNames.ParameterID;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

        #endregion
		
		#region WhereClause
		
		/// <summary>
		/// Gives one filter parameter per column for the entity's query. The public properties
		/// cache the first parameter from TearOff, so repeated reads of Where.ParameterID register
		/// it only once.
		/// </summary>
		public class WhereClause
        {
			/// <summary>
			/// Stores the entity whose Query and ConnectionString the tear-off uses when it creates
			/// parameters.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// On the first read this registers a new WHERE parameter through TearOff. Later reads
			/// return that same object until FlushData drops this WhereClause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ParameterID
			{
				get 
				{
					if(this.parameterID == null)
					{
						this.parameterID = this.TearOff.ParameterID;
					}
					return this.parameterID;
				} 
			}
			
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get 
				{
					if(this.sequence == null)
					{
						this.sequence = this.TearOff.Sequence;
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
						this.value = this.TearOff.Value;
					}
					return this.value;
				} 
			}
			
			public Talratix.Data.Core.WhereParameter InstanceID
			{
				get 
				{
					if(this.instanceID == null)
					{
						this.instanceID = this.TearOff.InstanceID;
					}
					return this.instanceID;
				} 
			}
			
			private Talratix.Data.Core.WhereParameter parameterID;
			private Talratix.Data.Core.WhereParameter sequence;
			private Talratix.Data.Core.WhereParameter value;
			private Talratix.Data.Core.WhereParameter instanceID;
			
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Lazily created and kept for the life of this WhereClause.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new WhereParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// Each property read here creates and registers a new WhereParameter. Reading
			/// TearOff.ParameterID twice adds two filters on PARAMETERID, unlike the cached
			/// properties of WhereClause.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				/// <summary>
				/// Back-reference used to reach the entity's connection string and Query.
				/// </summary>
				public WhereClause whereClause;
				
				public Talratix.Data.Core.WhereParameter ParameterID
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;
                        // A connection string containing "CONNECT_DATA=" is taken as Oracle and
                        // gets an OracleParameter. Any other string gets an OleDbParameter, so the
                        // filter's type matches the provider that runs it.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.ParameterID, _Sip2ParameterSources.ParametersOracle.ParameterID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.ParameterID, _Sip2ParameterSources.Parameters.ParameterID);
                        }
						// Registration is a side effect of reading this property, so the filter
						// joins the query at this point.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.Sequence, _Sip2ParameterSources.ParametersOracle.Sequence);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.Sequence, _Sip2ParameterSources.Parameters.Sequence);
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
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.Value, _Sip2ParameterSources.ParametersOracle.Value);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.Value, _Sip2ParameterSources.Parameters.Value);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.WhereParameter InstanceID
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.InstanceID, _Sip2ParameterSources.ParametersOracle.InstanceID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_Sip2ParameterSources.ColumnNames.InstanceID, _Sip2ParameterSources.Parameters.InstanceID);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}	
			}
		}
	
		#endregion
		
		#region AggregateClause
		
		/// <summary>
		/// Same caching pattern as WhereClause, for aggregate parameters. No provider choice is
		/// made here; each parameter carries only the database column name.
		/// </summary>
		public class AggregateClause
        {
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// Caches the first aggregate parameter so repeated reads register only one.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter ParameterID
			{
				get 
				{
					if(this.parameterID == null)
					{
						this.parameterID = this.TearOff.ParameterID;
					}
					return this.parameterID;
				} 
			}
			
			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get 
				{
					if(this.sequence == null)
					{
						this.sequence = this.TearOff.Sequence;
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
						this.value = this.TearOff.Value;
					}
					return this.value;
				} 
			}
			
			public Talratix.Data.Core.AggregateParameter InstanceID
			{
				get 
				{
					if(this.instanceID == null)
					{
						this.instanceID = this.TearOff.InstanceID;
					}
					return this.instanceID;
				} 
			}
			
			private Talratix.Data.Core.AggregateParameter parameterID;
			private Talratix.Data.Core.AggregateParameter sequence;
			private Talratix.Data.Core.AggregateParameter value;
			private Talratix.Data.Core.AggregateParameter instanceID;
			
			private AggregateParameterTearOff tearOff;
			
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new AggregateParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// Each read here creates and registers a new AggregateParameter for the column.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				private AggregateClause aggregateClause;
				
				public Talratix.Data.Core.AggregateParameter ParameterID
				{
					get
					{
						// Built from the upper-case column name "PARAMETERID" and added to the
						// entity's query.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_Sip2ParameterSources.ColumnNames.ParameterID);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_Sip2ParameterSources.ColumnNames.Sequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Value
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_Sip2ParameterSources.ColumnNames.Value);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter InstanceID
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_Sip2ParameterSources.ColumnNames.InstanceID);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}	
			}
		}
	
		#endregion

		#region HavingClause
		
		/// <summary>
		/// Same caching pattern as AggregateClause, for HAVING parameters built from column names
		/// alone.
		/// </summary>
		public class HavingClause
        {
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// Caches the first HAVING parameter so repeated reads register only one.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ParameterID
			{
				get 
				{
					if(this.parameterID == null)
					{
						this.parameterID = this.TearOff.ParameterID;
					}
					return this.parameterID;
				} 
			}
			
			public Talratix.Data.Core.HavingParameter Sequence
			{
				get 
				{
					if(this.sequence == null)
					{
						this.sequence = this.TearOff.Sequence;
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
						this.value = this.TearOff.Value;
					}
					return this.value;
				} 
			}
			
			public Talratix.Data.Core.HavingParameter InstanceID
			{
				get 
				{
					if(this.instanceID == null)
					{
						this.instanceID = this.TearOff.InstanceID;
					}
					return this.instanceID;
				} 
			}
			
			private Talratix.Data.Core.HavingParameter parameterID;
			private Talratix.Data.Core.HavingParameter sequence;
			private Talratix.Data.Core.HavingParameter value;
			private Talratix.Data.Core.HavingParameter instanceID;
			
			private HavingParameterTearOff tearOff;
			
			public HavingParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new HavingParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// Each read here creates and registers a new HavingParameter for the column.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				private HavingClause havingClause;
				
				public Talratix.Data.Core.HavingParameter ParameterID
				{
					get
					{
						// Built from "PARAMETERID" and added to the entity's query on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_Sip2ParameterSources.ColumnNames.ParameterID);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_Sip2ParameterSources.ColumnNames.Sequence);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Value
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_Sip2ParameterSources.ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter InstanceID
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_Sip2ParameterSources.ColumnNames.InstanceID);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}	
			}
		}

		#endregion

        /// <summary>
        /// Maps mixed-case names to the database column names used as storage keys and SourceColumn
        /// values. GetColumnDBName reads these properties by name, so the property names must match
        /// the Parameters property names.
        /// </summary>
        public class ColumnNames
        {
            public static string ParameterID
            {
                get { return "PARAMETERID"; }
            }

            public static string Sequence
            {
                get { return "SEQUENCE"; }
            }

            public static string Value
            {
                get { return "VALUE"; }
            }

            public static string InstanceID
            {
                get { return "INSTANCEID"; }
            }
        }

        /// <summary>
        /// Reverse map from database names to mixed-case names, read by GetColumnFriendlyName when
        /// SetCodeColumns renames loaded columns. The property names must equal the database column
        /// names exactly.
        /// </summary>
        public class ColumnDBNames
        {
            public static string PARAMETERID
            {
                get { return "ParameterID"; }
            }

            public static string SEQUENCE
            {
                get { return "Sequence"; }
            }

            public static string VALUE
            {
                get { return "Value"; }
            }

            public static string INSTANCEID
            {
                get { return "InstanceID"; }
            }
        }

        /// <summary>
        /// OleDb parameter definitions, one per column. GetTable reads their types and sizes by
        /// reflection, and each getter returns a new parameter so it can be added to more than one
        /// command or twice to one command.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter ParameterID
            {
                get { return new OleDbParameter("@PARAMETERID", OleDbType.Integer); }
            }

            public static OleDbParameter Sequence
            {
                get { return new OleDbParameter("@SEQUENCE", OleDbType.Integer); }
            }

            public static OleDbParameter Value
            {
                // VarWChar with size 250. This is the size GetTable reports for Value.
                get { return new OleDbParameter("@VALUE", OleDbType.VarWChar, 250); }
            }

            public static OleDbParameter InstanceID
            {
                get { return new OleDbParameter("@INSTANCEID", OleDbType.Integer); }
            }
        }

        /// <summary>
        /// Oracle counterparts of Parameters, used by the Oracle commands and by WHERE parameters
        /// when the connection string looks like Oracle.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter ParameterID
            {
                // Int32 for the integer columns and NVarchar2 of size 250 for Value, mirroring the
                // OleDb types.
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PARAMETERID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SEQUENCE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Value
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter InstanceID
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@INSTANCEID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }
        }

        /// <summary>
        /// Lookup metadata for code columns, keyed by the same property names GetCodeColumn
        /// reflects on. Only InstanceID has an entry, so it is the only column that can get a
        /// description column.
        /// </summary>
        public class _Sip2ParameterSourcesCodes
        {            
            public static Dictionary<string, string> InstanceID
            {
                get { 
					// "Db" picks the LOCAL connection. "TableDb", "ColumnDb" and "ColumnDescDb"
					// give the database names that the code-values class passes to the lookup. The
					// getter builds a new dictionary on each read.
					return new Dictionary<string, string>{{"Db","LOCAL"},{"Table","Sip2Instances"},{"Column","InstanceID"},{"ColumnDesc","Description"},{"TableDb","SIP2INSTANCES"},{"ColumnDb","INSTANCEID"},{"ColumnDescDb","DESCRIPTION"}}; 
				}
            }

        }

        /// <summary>
        /// Loads lookup values per code column over the connection strings it is given.
        /// GetCodeColumnData finds it by reflection, so the four-string constructor and property
        /// names matching the column names are required.
        /// </summary>
        public class _Sip2ParameterSourcesCodeValues : DataEntityCodes
        {
            public _Sip2ParameterSourcesCodeValues()
			{
                this.db = String.Empty;
			}

            /// <summary>
            /// The connection strings are stored on DataEntityCodes, and the lookup property
            /// fetches the LOCAL one through GetConnectString("LOCAL").
            /// </summary>
            public _Sip2ParameterSourcesCodeValues(string connectionStringCAT, string connectionStringLIB,
                string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = String.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            private string db;

            private Dictionary<object, object> instanceIDValues;
            /// <summary>
            /// Runs the lookup on first read and caches the result for this instance. It maps
            /// INSTANCEID values in SIP2INSTANCES to their DESCRIPTION.
            /// </summary>
            public Dictionary<object, object> InstanceID
            {
                get
                {
                    if (this.instanceIDValues == null)
                    {
                        // The lookup is built for table SIP2INSTANCES, then queried for the
                        // INSTANCEID and DESCRIPTION columns taken from the same metadata.
                        _Sip2ParameterSources_CodesLookup lookup =
                            new _Sip2ParameterSources_CodesLookup(_Sip2ParameterSources._Sip2ParameterSourcesCodes.InstanceID["TableDb"]);
                        this.instanceIDValues = lookup.GetLookup(base.GetConnectString("LOCAL"), 
                            _Sip2ParameterSources._Sip2ParameterSourcesCodes.InstanceID["ColumnDb"],
                            _Sip2ParameterSources._Sip2ParameterSourcesCodes.InstanceID["ColumnDescDb"]);
                    }
                    return instanceIDValues;
                }
            }

        }
	}
}
