/*
 * Maps the USER_LOGONS table of the LOCAL database onto a DataEntity. Typed properties read and
 * write the five UL_ columns of the current row, and the nested ColumnNames, ColumnDBNames,
 * Parameters and ParametersOracle classes supply the names and provider parameters that everything
 * else is built from. Where, Aggregate and Having hand out lazily created clause objects whose
 * properties register parameters on the entity's Query. The command factories bind positional
 * placeholders to DataRow versions, with an OleDb and an Oracle form of each. GetTable and
 * GetTableAndCodeValues describe the columns by reflecting over Parameters, and SetCodeColumns
 * uses that description to rename loaded columns to friendly names and add description columns
 * filled from the LIB_LOCATIONS lookup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Security;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so a concrete subclass is what gets created. Reflection joins Parameters,
	/// ColumnNames, ColumnDBNames, _UserLogonsCodes and _UserLogonsCodeValues purely by property
	/// name, so a column renamed in one of them must be renamed in all of them, or its lookups
	/// silently return empty values.
	/// </summary>
	public abstract class _UserLogons : DataEntity
	{
		#region Constructor

		public _UserLogons()
		{
			this.Table = "USER_LOGONS";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            // CodeColumns gates the code lookups: when it is false, GetCodeColumn returns an empty
            // dictionary, GetCodeColumnData returns an empty CodeValues, and SetCodeColumns only
            // renames columns and adds no description columns.
            this.CodeColumns = true;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Maps to USER_LOGONS.UL_DATETIME
		/// </summary>
		public DateTime? Datetime
		{
			get
			{
				return base.GetDateTime(ColumnNames.Datetime);
			}
			set
			{
				base.SetDateTime(ColumnNames.Datetime, value);
			}
		}
		
		/// <summary>
		/// Maps to USER_LOGONS.UL_IP_ADDRESS
		/// </summary>
		public string IPAddress
		{
			get
			{
				return base.GetString(ColumnNames.IPAddress);
			}
			set
			{
				base.SetString(ColumnNames.IPAddress, value);
			}
		}
		
		/// <summary>
		/// Maps to USER_LOGONS.UL_LOCATION
		/// </summary>
		public string LocationCode
		{
			get
			{
				// Holds the raw location code only. Its readable name reaches the DataTable only
				// through SetCodeColumns, which adds a LocationCodeDesc column filled from the
				// LIB_LOCATIONS lookup.
				return base.GetString(ColumnNames.LocationCode);
			}
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}
		
		/// <summary>
		/// Maps to USER_LOGONS.UL_MODULE
		/// </summary>
		public string Module
		{
			get
			{
				return base.GetString(ColumnNames.Module);
			}
			set
			{
				base.SetString(ColumnNames.Module, value);
			}
		}
		
		/// <summary>
		/// Maps to USER_LOGONS.UL_OPER_NAME
		/// </summary>
		public string UserName
		{
			get
			{
				return base.GetString(ColumnNames.UserName);
			}
			set
			{
				base.SetString(ColumnNames.UserName, value);
			}
		}
		


		/// <summary>
		/// Cached clause builder, created on the first read of Where. FlushData drops it, so the
		/// next query starts from a fresh clause with no cached parameters.
		/// </summary>
		private WhereClause whereClause = null;
		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
					whereClause = new WhereClause(this);

				return whereClause;
			}
		}

		/// <summary>
		/// Same lazy caching as whereClause, and it is cleared by FlushData in the same way.
		/// </summary>
		private AggregateClause aggregateClause = null;
		public AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
					aggregateClause = new AggregateClause(this);

				return aggregateClause;
			}
		}

		/// <summary>
		/// Same lazy caching as whereClause, and it is cleared by FlushData in the same way.
		/// </summary>
		private HavingClause havingClause = null;
		public HavingClause Having
		{
			get
			{
				if (havingClause == null)
					havingClause = new HavingClause(this);

				return havingClause;
			}
		}

		#endregion
		
		#region Overrides

		/// <summary>
		/// Nulls the three clause caches before delegating to the base class. After a flush, the
		/// next read of Where, Aggregate or Having builds new clause objects, and their properties
		/// create and register new parameters instead of handing back ones that belonged to the
		/// earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;			
			base.FlushData();
		}
		#endregion

        #region Implementations

        /// <summary>
        /// Maps a database column name to its property name through ColumnDBNames, for example
        /// "UL_LOCATION" gives "LocationCode". Any name with no matching property, including a name
        /// that is already friendly such as "LocationCode", returns an empty string, and
        /// SetCodeColumns relies on that to leave such columns unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo columnPropertyInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (columnPropertyInfo == null)
                return string.Empty;

            return (string)columnPropertyInfo.GetValue(null, null);
        }

        /// <summary>
        /// Inverse of GetColumnFriendlyName, mapping through ColumnNames, for example "IPAddress"
        /// gives "UL_IP_ADDRESS". An unknown name returns an empty string rather than throwing. The
        /// lookup matches exact property names, so the case must match.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo columnPropertyInfo = typeof(ColumnNames).GetProperty(colName);
            if (columnPropertyInfo == null)
                return string.Empty;

            return (string)columnPropertyInfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns the lookup metadata for a property name. Only LocationCode has an entry in
        /// _UserLogonsCodes, so it gets the seven-key dictionary (Db, Table, Column, ColumnDesc,
        /// TableDb, ColumnDb, ColumnDescDb) and every other column gets a new empty dictionary. A
        /// fresh dictionary is returned on each call, so callers may change it freely.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codeColumn = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo propertyInfo = typeof(_UserLogonsCodes).GetProperty(colName);
                if (propertyInfo != null)
                { 
                    codeColumn = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }
            return codeColumn;
        }

        /// <summary>
        /// Builds a schema description without touching the database. Each column's type, size,
        /// precision and scale come from its OleDb parameter definition, and its code metadata from
        /// _UserLogonsCodes. Its code values are left empty, which is the difference from
        /// GetTableAndCodeValues.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // GetProperties with no binding flags returns public instance and static properties,
            // which here are the five static getters of Parameters, so each of them yields one
            // column. Adding a property to Parameters adds a column here.
            var parmsArray = typeof(Parameters).GetProperties();
            if (parmsArray.Length > 0)
            {
                for (int i = 0; i < parmsArray.Length; i++)
                {
                    string colName = parmsArray[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    // Each read of a Parameters getter builds a new OleDbParameter, so inspecting
                    // it here shares nothing with the parameters used by the commands.
                    OleDbParameter oleDbParameterInflo = (OleDbParameter)parmsArray[i].GetValue(null, null);
                    // The DbType is derived from the OleDbType set in Parameters: DBTimeStamp
                    // gives "DateTime" and VarWChar gives "String".
                    string dbDataType = oleDbParameterInflo.DbType.ToString();
                    // This is the declared size, for example 36 for IPAddress and 25 for UserName.
                    // Datetime declares no size, so its value is 0.
                    int length = oleDbParameterInflo.Size;
                    int precision = oleDbParameterInflo.Precision;
                    int scale = oleDbParameterInflo.Scale;
                    Dictionary<string, string> codeColumn = GetCodeColumn(colName);
                    // Empty on purpose, because this variant only describes the columns and never
                    // opens a connection.
                    CodeValues codeValues = new CodeValues();
                    Column col = new Column(colDBName, colName, dbDataType, length, precision, scale, codeColumn, codeValues);
                    columns.Add(col);
                }
            }
            // The database name is the enum's text, "LOCAL", which matches the value set in the
            // constructor.
            Table tbl = new Table("UserLogons", "USER_LOGONS", DataEntity.TalratixDatabase.LOCAL.ToString(), true, columns);
            return tbl;
        }

        /// <summary>
        /// Same schema walk as GetTable, but each column also carries the code values read from the
        /// database. Of the four connection strings, only the LOCAL one is read by the LocationCode
        /// lookup in _UserLogonsCodeValues. Every column triggers a GetCodeColumnData call, but
        /// only LocationCode reaches the database.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT,
                                            string connectionStringLIB,
                                            string connectionStringLOCAL,
                                            string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            var parmsArray = typeof(Parameters).GetProperties();
            if (parmsArray.Length > 0)
            {
                for (int i = 0; i < parmsArray.Length; i++)
                {
                    string colName = parmsArray[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    OleDbParameter oleDbParameterInflo = (OleDbParameter)parmsArray[i].GetValue(null, null);
                    string dbDataType = oleDbParameterInflo.DbType.ToString();
                    int length = oleDbParameterInflo.Size;
                    int precision = oleDbParameterInflo.Precision;
                    int scale = oleDbParameterInflo.Scale;
                    Dictionary<string, string> codeColumn = GetCodeColumn(colName);
                    // For a column without code metadata, this returns an empty CodeValues at no
                    // cost, so calling it for every column is harmless.
                    CodeValues codeValues = GetCodeColumnData(colName, codeColumn,
                                                                connectionStringCAT, 
                                                                connectionStringLIB,
                                                                connectionStringLOCAL,
                                                                connectionStringSTATS);
                    Column col = new Column(colDBName, colName, dbDataType, length, precision, scale, codeColumn, codeValues);
                    columns.Add(col);
                }
            }
            Table tbl = new Table("UserLogons", "USER_LOGONS", DataEntity.TalratixDatabase.LOCAL.ToString(), true, columns);
            return tbl;
        }

        /// <summary>
        /// Loads the code-to-description pairs for one property name, keyed under that name. Every
        /// column except LocationCode has an empty codes dictionary, so they all return an empty
        /// CodeValues without opening a connection.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName,
                                    Dictionary<string,string> codes,
                                    string connectionStringCAT,
                                    string connectionStringLIB,
                                    string connectionStringLOCAL,
                                    string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues(); 
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_UserLogons);
                // The nested type is found by its name string, so renaming _UserLogonsCodeValues
                // without updating this literal leaves nestedType null.
                Type nestedType = type.GetNestedType("_UserLogonsCodeValues");
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] argTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Uses the four-string constructor so that the lookup object carries all four
                // connection strings. A new instance is built on every call, so the lookup it
                // caches lasts only for this call.
                object obj = nestedType.GetConstructor(argTypes).Invoke(args);
                // The property name must equal the column's property name, so "LocationCode" reads
                // _UserLogonsCodeValues.LocationCode, which runs the query on its first read.
                PropertyInfo propertyInfo = typeof(_UserLogonsCodeValues).GetProperty(colName);
                Dictionary<object, object> lookupValues = (Dictionary<object, object>)propertyInfo.GetValue(obj, null);
                // An empty lookup leaves codeValues empty, so SetCodeColumns later treats the
                // column as having no codes and adds no description column.
                if (lookupValues.Count > 0)
                {
                    codeValues.Add(colName, lookupValues);
                }
            }
            return codeValues;
        }

        /// <summary>
        /// Post-processes the loaded DataTable in place and returns its row count. First it renames
        /// known database columns to property names. Then, when CodeColumns and addCodes are both
        /// true, it adds a "&lt;Name&gt;Desc" column for each coded column and fills it with
        /// descriptions. Passing a prebuilt seletedTable avoids querying the lookup tables again.
        /// Renaming happens on every call, even when addCodes is false.
        /// </summary>
        public int SetCodeColumns(bool addCodes,
                                    string connectionStringCAT,
                                    string connectionStringLIB,
                                    string connectionStringLOCAL,
                                    string connectionStringSTATS,
                                    Table seletedTable)
        {
            //change DB column name to friendly  name
            string colName = string.Empty;
            // For example, UL_LOCATION becomes LocationCode. Because GetColumnFriendlyName returns
            // an empty string for names it does not know, a column that is already friendly keeps
            // its name, so running this again on the same table does not rename anything twice.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[i].ColumnName = colName;
                }
            }

            // CodeColumns is checked after the renaming, so the description columns are then
            // looked up under the friendly names just set.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // Builds a table with code values from the database only when the caller
                    // supplied none. A caller-supplied table is used exactly as given, even if its
                    // code values are empty.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT,
                                                                connectionStringLIB,
                                                                connectionStringLOCAL,
                                                                connectionStringSTATS);
                    }
                    // Collects one CodeValues for each added description column, keyed by that
                    // column's name, for the row fill below.
                    List<CodeValues> codeValues = new List<CodeValues>();
                    
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {

                        Column col = seletedTable.Columns[i];
                        bool addNewColumn = false;
                        // Only coded columns that are actually present in the result get a
                        // description column. For example, a query that selected only UL_OPER_NAME
                        // has no LocationCode column, so it gets no LocationCodeDesc.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addNewColumn = false;
                            foreach (KeyValuePair<string, string> codeValue in col.CodeValues.Codes)
                            {

                                // A description column is added only if at least one code differs
                                // from its description. When every key equals its value, the extra
                                // column would only repeat the code.
                                if (!codeValue.Key.Equals(codeValue.Value))
                                {
                                    addNewColumn = true;
                                    break;
                                }
                            }
                            if (addNewColumn)
                            {
                                // The new column is named by appending "Desc", for example
                                // "LocationCodeDesc". The fill loop below recovers the source
                                // column by stripping those four characters, so the two steps
                                // depend on this suffix.
                                DataColumn newCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(newCol);
                                CodeValues cv = new CodeValues();
                                // The code dictionary is stored under the new column's name, so
                                // that the fill loop's Find can match it to the column.
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codeValues.Add(cv);
                            }
                        }
                    }
                    // The fill loop visits every cell in every column ending in "Desc", so it is
                    // skipped entirely when no description column was added.
                    if (codeValues.Count > 0)
                    {
                        string lookupColDesc = string.Empty;
                        string lookupColValue = string.Empty;
                        string codeKey = string.Empty;
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow currRow = this.DataTable.Rows[r];
                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colName = this.DataTable.Columns[c].ColumnName;
                                // The suffix test alone would also match a loaded column whose
                                // name happens to end in "Desc". The Find below skips it unless it
                                // was one of the columns added above.
                                if (colName.EndsWith("Desc"))
                                {
                                    // The match ignores case, so the stored key "LocationCodeDesc"
                                    // and the column name must differ only by case, if at all.
                                    CodeValues codeValue = codeValues.Find(delegate(CodeValues cv)
                                        {
                                            return cv.CodeColumn.ToUpper().Equals(colName.ToUpper());
                                        });
                                    if (codeValue != null)
                                    {
                                        // Removes the four-character suffix to find the source
                                        // column. For example, "LocationCodeDesc" (16 characters)
                                        // becomes "LocationCode".
                                        lookupColDesc = colName.Remove(colName.Length - 4);
                                        // Any failure here, such as a DBNull that cannot be cast
                                        // to string or a code missing from the lookup, falls back
                                        // to copying the raw value. For example, a code with no
                                        // entry in LIB_LOCATIONS shows the code itself in the
                                        // description column, and processing continues with the
                                        // next cell.
                                        try
                                        {
                                            lookupColValue = (string)currRow[lookupColDesc];
                                            currRow[colName] = codeValue.Codes[lookupColValue];
                                        }
                                        catch
                                        {
                                            currRow[colName] = currRow[lookupColDesc];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This counts rows; it does not count columns added or descriptions resolved.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Database operations
        /// <summary>
        /// Builds the OleDb insert command. OleDb binds "?" placeholders by position, so the
        /// parameters must be added in the same order as the column list.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {

            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(UL_DATETIME, UL_IP_ADDRESS, UL_LOCATION, UL_MODULE, UL_OPER_NAME)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?, ?)");
            
            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			// The Current version binds the values as they stand in the new row when a data
			// adapter runs this command.
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.IPAddress);
			param.SourceColumn = ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.Module);
			param.SourceColumn = ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.UserName);
			param.SourceColumn = ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Current;
			
        
            return cmd;
        }
    
        /// <summary>
        /// Builds the OleDb update command with ten positional placeholders. The first five, bound
        /// to Current, supply the new values; the last five, bound to Original, locate the row by
        /// all five values it had when loaded. Changing one group's order without the other would
        /// write values into the wrong columns or match the wrong row.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("UL_DATETIME = ?,");
            sql.AppendLine("UL_IP_ADDRESS = ?,");
            sql.AppendLine("UL_LOCATION = ?,");
            sql.AppendLine("UL_MODULE = ?,");
            sql.AppendLine("UL_OPER_NAME = ?");
            sql.AppendLine("Where");
            sql.AppendLine("UL_DATETIME = ? and");
            sql.AppendLine("UL_IP_ADDRESS = ? and");
            sql.AppendLine("UL_LOCATION = ? and");
            sql.AppendLine("UL_MODULE = ? and");
            sql.AppendLine("UL_OPER_NAME = ?");

            cmd.CommandText = sql.ToString();
			
            OleDbParameter param = null;
            // The parameters for the SET list follow the column order of the SQL above.
            param = cmd.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.IPAddress);
			param.SourceColumn = ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.Module);
			param.SourceColumn = ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Current;
			
            param = cmd.Parameters.Add(Parameters.UserName);
			param.SourceColumn = ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Current;
			

		    // The WHERE group uses the Original row version, so a row whose values were edited is
		    // still matched by the values it had before the edit.
		    param = cmd.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.IPAddress);
			param.SourceColumn = ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.Module);
			param.SourceColumn = ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.UserName);
			param.SourceColumn = ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Original;
            

            return cmd;
        }


      
        /// <summary>
        /// Builds the OleDb delete command, matching the row on all five columns. Only Original
        /// versions are used, because a row marked as deleted in a DataTable has no Current version
        /// to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("UL_DATETIME = ? and");
            sql.AppendLine("UL_IP_ADDRESS = ? and");
            sql.AppendLine("UL_LOCATION = ? and");
            sql.AppendLine("UL_MODULE = ? and");
            sql.AppendLine("UL_OPER_NAME = ?");

            cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
		    param = cmd.Parameters.Add(Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.IPAddress);
			param.SourceColumn = ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.Module);
			param.SourceColumn = ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Original;
			
		    param = cmd.Parameters.Add(Parameters.UserName);
			param.SourceColumn = ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Original;
			
            
            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateInsertCommand, using ":n" placeholders. The array only keeps
        /// references to the parameters being set up; the command's Parameters collection is what
        /// gets used.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(UL_DATETIME, UL_IP_ADDRESS, UL_LOCATION, UL_MODULE, UL_OPER_NAME)");
            sql.AppendLine("Values");
            // OracleCommand binds by position unless BindByName is set, so the "@" names in
            // ParametersOracle never have to match ":1" to ":5". What matters is the order in
            // which the parameters are added.
            sql.AppendLine("(:1, :2, :3, :4, :5)");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parm = new Oracle.ManagedDataAccess.Client.OracleParameter[5];
            parm[0] = cmd.Parameters.Add(ParametersOracle.Datetime);
            parm[0].SourceColumn = ColumnNames.Datetime;
            parm[0].SourceVersion = DataRowVersion.Current;

            parm[1] = cmd.Parameters.Add(ParametersOracle.IPAddress);
            parm[1].SourceColumn = ColumnNames.IPAddress;
            parm[1].SourceVersion = DataRowVersion.Current;

            parm[2] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm[2].SourceColumn = ColumnNames.LocationCode;
            parm[2].SourceVersion = DataRowVersion.Current;

            parm[3] = cmd.Parameters.Add(ParametersOracle.Module);
            parm[3].SourceColumn = ColumnNames.Module;
            parm[3].SourceVersion = DataRowVersion.Current;

            parm[4] = cmd.Parameters.Add(ParametersOracle.UserName);
            parm[4].SourceColumn = ColumnNames.UserName;
            parm[4].SourceVersion = DataRowVersion.Current;
            
            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateUpdateCommand. Placeholders :1 to :5 take Current values for
        /// SET, and :6 to :10 take Original values for WHERE, each added in that order.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {

            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("UL_DATETIME = :1,");
            sql.AppendLine("UL_IP_ADDRESS = :2,");
            sql.AppendLine("UL_LOCATION = :3,");
            sql.AppendLine("UL_MODULE = :4,");
            sql.AppendLine("UL_OPER_NAME = :5");
            sql.AppendLine("Where");
            sql.AppendLine("UL_DATETIME = :6 and");
            sql.AppendLine("UL_IP_ADDRESS = :7 and");
            sql.AppendLine("UL_LOCATION = :8 and");
            sql.AppendLine("UL_MODULE = :9 and");
            sql.AppendLine("UL_OPER_NAME = :10");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parm = new Oracle.ManagedDataAccess.Client.OracleParameter[10];
            parm[0] = cmd.Parameters.Add(ParametersOracle.Datetime);
            parm[0].SourceColumn = ColumnNames.Datetime;
            parm[0].SourceVersion = DataRowVersion.Current;

            parm[1] = cmd.Parameters.Add(ParametersOracle.IPAddress);
            parm[1].SourceColumn = ColumnNames.IPAddress;
            parm[1].SourceVersion = DataRowVersion.Current;

            parm[2] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm[2].SourceColumn = ColumnNames.LocationCode;
            parm[2].SourceVersion = DataRowVersion.Current;

            parm[3] = cmd.Parameters.Add(ParametersOracle.Module);
            parm[3].SourceColumn = ColumnNames.Module;
            parm[3].SourceVersion = DataRowVersion.Current;

            parm[4] = cmd.Parameters.Add(ParametersOracle.UserName);
            parm[4].SourceColumn = ColumnNames.UserName;
            parm[4].SourceVersion = DataRowVersion.Current;


            // From this point the parameters feed the WHERE placeholders :6 to :10 and use the
            // Original version, as in the OleDb update.
            parm[5] = cmd.Parameters.Add(ParametersOracle.Datetime);
            parm[5].SourceColumn = ColumnNames.Datetime;
            parm[5].SourceVersion = DataRowVersion.Original;

            parm[6] = cmd.Parameters.Add(ParametersOracle.IPAddress);
            parm[6].SourceColumn = ColumnNames.IPAddress;
            parm[6].SourceVersion = DataRowVersion.Original;

            parm[7] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm[7].SourceColumn = ColumnNames.LocationCode;
            parm[7].SourceVersion = DataRowVersion.Original;

            parm[8] = cmd.Parameters.Add(ParametersOracle.Module);
            parm[8].SourceColumn = ColumnNames.Module;
            parm[8].SourceVersion = DataRowVersion.Original;

            parm[9] = cmd.Parameters.Add(ParametersOracle.UserName);
            parm[9].SourceColumn = ColumnNames.UserName;
            parm[9].SourceVersion = DataRowVersion.Original;
            

            return cmd;
        }



        /// <summary>
        /// Oracle counterpart of CreateDeleteCommand. Only Original versions are bound, for the
        /// same reason as in the OleDb delete.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("UL_DATETIME = :1 and");
            sql.AppendLine("UL_IP_ADDRESS = :2 and");
            sql.AppendLine("UL_LOCATION = :3 and");
            sql.AppendLine("UL_MODULE = :4 and");
            sql.AppendLine("UL_OPER_NAME = :5");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parm = new Oracle.ManagedDataAccess.Client.OracleParameter[5];
            parm[0] = cmd.Parameters.Add(ParametersOracle.Datetime);
            parm[0].SourceColumn = ColumnNames.Datetime;
            parm[0].SourceVersion = DataRowVersion.Original;

            parm[1] = cmd.Parameters.Add(ParametersOracle.IPAddress);
            parm[1].SourceColumn = ColumnNames.IPAddress;
            parm[1].SourceVersion = DataRowVersion.Original;

            parm[2] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm[2].SourceColumn = ColumnNames.LocationCode;
            parm[2].SourceVersion = DataRowVersion.Original;

            parm[3] = cmd.Parameters.Add(ParametersOracle.Module);
            parm[3].SourceColumn = ColumnNames.Module;
            parm[3].SourceVersion = DataRowVersion.Original;

            parm[4] = cmd.Parameters.Add(ParametersOracle.UserName);
            parm[4].SourceColumn = ColumnNames.UserName;
            parm[4].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Where Clause
		/// <summary>
		/// Registers WHERE conditions on the entity's Query. The column properties cache one
		/// parameter each, so reading Where.Module twice returns and registers one parameter.
		/// TearOff creates and registers a new parameter on every read, which is the way to put two
		/// conditions on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// The first read registers a parameter through TearOff; later reads return that same
			/// cached instance without registering again.
			/// </summary>
			public WhereParameter Datetime
			{
				get
				{
					if(datetime == null)
					{
					    datetime = TearOff.Datetime;
					}
					
					return datetime;
				}
			}
			
			public WhereParameter IPAddress
			{
				get
				{
					if(iPAddress == null)
					{
					    iPAddress = TearOff.IPAddress;
					}
					
					return iPAddress;
				}
			}
			
			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
					    locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}
			
			public WhereParameter Module
			{
				get
				{
					if(module == null)
					{
					    module = TearOff.Module;
					}
					
					return module;
				}
			}
			
			public WhereParameter UserName
			{
				get
				{
					if(userName == null)
					{
					    userName = TearOff.UserName;
					}
					
					return userName;
				}
			}
			
			/// <summary>
			/// This tear-off is created once per clause. The parameters it produces, by contrast,
			/// are new on each property read.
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
			/// Each property getter registers a new WhereParameter with the owning entity's Query
			/// as a side effect, so even reading a property just to inspect it adds a condition to
			/// the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Datetime
				{
					get
					{
                        WhereParameter param;
                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter definitions; any other string selects the OleDb ones. The test
                        // is repeated on every read, so it follows the entity's current connection
                        // string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Datetime, ParametersOracle.Datetime);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Datetime, Parameters.Datetime);
                        }
						// The parameter is registered with the query before it is returned, so the
						// caller's later changes to it are seen by the query object.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter IPAddress
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.IPAddress, ParametersOracle.IPAddress);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.IPAddress, Parameters.IPAddress);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter LocationCode
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter Module
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Module, ParametersOracle.Module);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Module, Parameters.Module);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter UserName
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.UserName, ParametersOracle.UserName);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.UserName, Parameters.UserName);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Public so that the tear-off can reach the clause's private entity field.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			private WhereParameter datetime;
			private WhereParameter iPAddress;
			private WhereParameter locationCode;
			private WhereParameter module;
			private WhereParameter userName;
			
            
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Registers aggregate columns on the entity's Query, with the same caching rules as
		/// WhereClause: the column properties register a parameter once and then reuse it, and
		/// TearOff registers a new one on each read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			public AggregateParameter Datetime
			{
				get
				{
					if(datetime == null)
					{
					    datetime = TearOff.Datetime;
					}

					return datetime;
				}
			}
			
			public AggregateParameter IPAddress
			{
				get
				{
					if(iPAddress == null)
					{
					    iPAddress = TearOff.IPAddress;
					}

					return iPAddress;
				}
			}
			
			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
					    locationCode = TearOff.LocationCode;
					}

					return locationCode;
				}
			}
			
			public AggregateParameter Module
			{
				get
				{
					if(module == null)
					{
					    module = TearOff.Module;
					}

					return module;
				}
			}
			
			public AggregateParameter UserName
			{
				get
				{
					if(userName == null)
					{
					    userName = TearOff.UserName;
					}

					return userName;
				}
			}
			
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
			/// Unlike the where tear-off, this one has no provider switch, because an aggregate
			/// parameter is built from the column name alone.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Datetime
				{
					get
					{
						// Each read registers a new aggregate entry for UL_DATETIME, so two reads
						// add it twice.
						AggregateParameter param = new AggregateParameter(ColumnNames.Datetime);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter IPAddress
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IPAddress);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter Module
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Module);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter UserName
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.UserName);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				private AggregateClause aggregateClause;
			}
			#endregion

			private AggregateParameter datetime;
			private AggregateParameter iPAddress;
			private AggregateParameter locationCode;
			private AggregateParameter module;
			private AggregateParameter userName;
			
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
		}
		#endregion
			
		#region HavingClause Class

		/// <summary>
		/// Registers HAVING conditions on the entity's Query, with the same caching split as the
		/// other two clauses: the cached column properties register once, and TearOff registers a
		/// new parameter on every read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			public HavingParameter Datetime
			{
				get
				{
					if(datetime == null)
					{
					    datetime = TearOff.Datetime;
					}

					return datetime;
				}
			}

			public HavingParameter IPAddress
			{
				get
				{
					if(iPAddress == null)
					{
					    iPAddress = TearOff.IPAddress;
					}

					return iPAddress;
				}
			}

			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
					    locationCode = TearOff.LocationCode;
					}

					return locationCode;
				}
			}

			public HavingParameter Module
			{
				get
				{
					if(module == null)
					{
					    module = TearOff.Module;
					}

					return module;
				}
			}

			public HavingParameter UserName
			{
				get
				{
					if(userName == null)
					{
					    userName = TearOff.UserName;
					}

					return userName;
				}
			}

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
			/// <summary>
			/// Builds HAVING parameters from the column name only, the same for both providers.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;

				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Datetime
				{
					get
					{
						// Every read adds another HAVING parameter for the column, so two
						// conditions on one column need two reads.
						HavingParameter param = new HavingParameter(ColumnNames.Datetime);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter IPAddress
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IPAddress);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Module
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Module);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter UserName
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.UserName);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

			}
			#endregion

			private HavingParameter datetime;
			private HavingParameter iPAddress;
			private HavingParameter locationCode;
			private HavingParameter module;
			private HavingParameter userName;

			private DataEntity entity;
			private HavingParameterTearOff tearOff;

		}

		#endregion

		#region ColumnNames

		/// <summary>
		/// Maps each property name to its database column, and serves as the SourceColumn in every
		/// command. GetColumnDBName reflects over these property names, so they must match those of
		/// Parameters.
		/// </summary>
		public class ColumnNames
		{
			
			public static string Datetime
			{
				get { return "UL_DATETIME"; }
			}

			
			public static string IPAddress
			{
				get { return "UL_IP_ADDRESS"; }
			}

			
			public static string LocationCode
			{
				get { return "UL_LOCATION"; }
			}

			
			public static string Module
			{
				get { return "UL_MODULE"; }
			}

			
			public static string UserName
			{
				get { return "UL_OPER_NAME"; }
			}

		}
		#endregion

        #region ColumnDBNames

        /// <summary>
        /// Inverse of ColumnNames: each property is named after a database column and returns the
        /// property name. GetColumnFriendlyName reflects over it to rename loaded columns, so each
        /// entry here must mirror one in ColumnNames.
        /// </summary>
        public class ColumnDBNames
        {

            public static string UL_DATETIME
            {
                get { return "Datetime"; }
            }


            public static string UL_IP_ADDRESS
            {
                get { return "IPAddress"; }
            }


            public static string UL_LOCATION
            {
                get { return "LocationCode"; }
            }


            public static string UL_MODULE
            {
                get { return "Module"; }
            }


            public static string UL_OPER_NAME
            {
                get { return "UserName"; }
            }

        }
        #endregion

		#region Parameters
		/// <summary>
		/// Every getter returns a new parameter. A fresh instance is needed because an
		/// OleDbParameter can belong to only one parameter collection at a time, and each command
		/// and each where parameter adds its own.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter Datetime
            {
                // The "@" names are labels only, since the OleDb commands above use positional "?"
                // markers.
                get { return new OleDbParameter("@UL_DATETIME", OleDbType.DBTimeStamp); }
			}
			
            public static OleDbParameter IPAddress
            {
                get { return new OleDbParameter("@UL_IP_ADDRESS", OleDbType.VarWChar, 36); }
			}
			
            public static OleDbParameter LocationCode
            {
                get { return new OleDbParameter("@UL_LOCATION", OleDbType.VarWChar, 20); }
			}
			
            public static OleDbParameter Module
            {
                get { return new OleDbParameter("@UL_MODULE", OleDbType.VarWChar, 20); }
			}
			
            public static OleDbParameter UserName
            {
                get { return new OleDbParameter("@UL_OPER_NAME", OleDbType.VarWChar, 25); }
			}
			
		}
		#endregion

        #region Parameters
        /// <summary>
        /// Oracle definitions of the same five parameters, with matching lengths. Where parameters
        /// use them when the connection string looks like an Oracle descriptor.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter Datetime
            {
                // UL_DATETIME maps to Oracle's Date type here, whereas the OleDb side uses
                // DBTimeStamp.
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@UL_DATETIME", Oracle.ManagedDataAccess.Client.OracleDbType.Date); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter IPAddress
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@UL_IP_ADDRESS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 36); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@UL_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Module
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@UL_MODULE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter UserName
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@UL_OPER_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); }
            }

        }
        #endregion

        #region Column Codes

        /// <summary>
        /// Lookup metadata for coded columns, keyed by property name. The Db, Table, Column and
        /// ColumnDesc entries name the lookup table and its columns by property name, and the
        /// entries ending in Db give the SQL names. Only the ColumnDb and ColumnDescDb entries are
        /// read in this file, by the LocationCode lookup. A new dictionary is built on each read.
        /// </summary>
        public class _UserLogonsCodes
        {
            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    Dictionary<string, string> codes = new Dictionary<string, string>();
                    codes.Add("Db", "LOCAL");
                    codes.Add("Table", "LibraryLocations");
                    codes.Add("Column", "Code");
                    codes.Add("ColumnDesc", "Name");
                    codes.Add("TableDb", "LIB_LOCATIONS");
                    codes.Add("ColumnDb", "LL_CODE");
                    codes.Add("ColumnDescDb", "LL_NAME");
                    return codes;
                }
            }
        }
        #endregion

        #region Column Codes Values

        /// <summary>
        /// Holds the connection strings and lazily runs the code lookups. GetCodeColumnData finds
        /// this class by its name and builds it through its four-string constructor, reading one
        /// property per coded column.
        /// </summary>
        public class _UserLogonsCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Stays null until the first read of LocationCode, which fills it. It is kept only for
            /// the life of this instance.
            /// </summary>
            private Dictionary<object,object> locationCodeValues = null;
            private string db = string.Empty;
            /// <summary>
            /// Sets no connection strings, so a lookup made through this instance has only whatever
            /// defaults DataEntityCodes provides.
            /// </summary>
            public _UserLogonsCodeValues()
            {
                this.db = string.Empty;
            }
            /// <summary>
            /// The four strings are stored on the base class in the order CAT, LIB, LOCAL, STATS,
            /// and GetConnectString later selects one of them by name.
            /// </summary>
            public _UserLogonsCodeValues(string connectionStringCAT,
                                        string connectionStringLIB,
                                        string connectionStringLOCAL,
                                        string connectionStringSTATS)
            {
                this.db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
            public Dictionary<object,object> LocationCode
            {
                get 
                {
                    // The query runs only on the first read; later reads on the same instance
                    // return the cached dictionary.
                    if (locationCodeValues == null)
	                {
                        // The table name given here, LIB_LOCATIONS, matches the TableDb entry of
                        // the LocationCode metadata.
                        _UserLogons_CodesLookup codesLookup = new _UserLogons_CodesLookup("LIB_LOCATIONS");
                        // Reads LL_CODE as the key and LL_NAME as the value, both taken from the
                        // metadata, over the LOCAL connection string. These pairs are the codes
                        // and descriptions that SetCodeColumns writes into LocationCodeDesc.
                        locationCodeValues = codesLookup.GetLookup(base.GetConnectString("LOCAL"),
                            _UserLogonsCodes.LocationCode["ColumnDb"], 
                            _UserLogonsCodes.LocationCode["ColumnDescDb"]);
                }
                    return locationCodeValues;
                }
            }
        }
        #endregion

    }

}
