/*
 * Maps the ZWEB_SCAN_CACHE table of the LIB database to a data entity with eight typed columns,
 * three of which (ZS_ATTR_ID, ZS_SERVER_ID, ZS_UNIQUE_ID) together identify a row for updates and
 * deletes. Column values are read and written through DataEntity's Get/Set helpers, keyed by the
 * strings in ColumnNames. The insert, update and delete commands are built twice: once with
 * positional '?' OleDb parameters and once with numbered Oracle placeholders, each bound to
 * DataTable columns by SourceColumn and SourceVersion. Where, Aggregate and Having clause objects
 * are created on first use, register parameter objects with the entity's Query, and are dropped by
 * FlushData, while ColumnNames and ColumnDBNames translate names by reflection for GetTable and
 * SetCodeColumns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

using Talratix.Data.Core;

namespace Talratix.Data
{	
	/// <summary>
	/// The type is abstract, so a subclass is needed to create it; everything here relies on the
	/// Table, DatabaseValue, CodeColumns, DataTable, ConnectionString and Query members that
	/// DataEntity supplies.
	/// </summary>
	public abstract class _ZWebScanCache : DataEntity
	{
		/// <summary>
		/// Clause objects cached per entity; each is built on first access to Where, Aggregate or
		/// Having and reset to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Sets the target table name, marks it as a table rather than a view, and selects the LIB
		/// database. CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the
		/// Desc-column part of SetCodeColumns do nothing unless something sets the flag to true
		/// later.
		/// </summary>
		public _ZWebScanCache() : base()
		{
			this.Table = "ZWEB_SCAN_CACHE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		#region Public Properties
        /// <summary>
        /// Reads and writes ZS_ATTR_ID through the base integer helpers. The type is int?, so the
        /// property can hold no value. This column is one of the three that the update and delete
        /// commands use to find a row, and it is bound as a 32-bit integer for both providers.
        /// </summary>
        public System.Nullable<System.Int32> AttributeID
		{
			get
			{
       			return base.GetInt(ColumnNames.AttributeID);
			}
			set
			{
       			base.SetInt(ColumnNames.AttributeID, value);
			}
		}
        /// <summary>
        /// Backed by ZS_DATETIME. The OleDb commands bind it as DBTimeStamp and the Oracle commands
        /// bind it as Date.
        /// </summary>
        public System.Nullable<System.DateTime> Date
		{
			get
			{
       			return base.GetDateTime(ColumnNames.Date);
			}
			set
			{
       			base.SetDateTime(ColumnNames.Date, value);
			}
		}
        /// <summary>
        /// Backed by ZS_DISPLAY and bound as a wide variable-length string of size 254 for both
        /// providers.
        /// </summary>
        public System.String Display
		{
			get
			{
       			return base.GetString(ColumnNames.Display);
			}
			set
			{
       			base.SetString(ColumnNames.Display, value);
			}
		}
        /// <summary>
        /// Backed by ZS_FOUND and bound as a 32-bit integer. The column is not part of the key used
        /// by update or delete.
        /// </summary>
        public System.Nullable<System.Int32> Found
		{
			get
			{
       			return base.GetInt(ColumnNames.Found);
			}
			set
			{
       			base.SetInt(ColumnNames.Found, value);
			}
		}
        /// <summary>
        /// Backed by ZS_KEY, a text column of size 254. Despite its name, it is not part of the
        /// update or delete key; only AttributeID, ServerId and UniqueId are.
        /// </summary>
        public System.String Key
		{
			get
			{
       			return base.GetString(ColumnNames.Key);
			}
			set
			{
       			base.SetString(ColumnNames.Key, value);
			}
		}
        /// <summary>
        /// Backed by ZS_SERVER_DESCRIPTION and bound as text of size 254.
        /// </summary>
        public System.String ServerDescription
		{
			get
			{
       			return base.GetString(ColumnNames.ServerDescription);
			}
			set
			{
       			base.SetString(ColumnNames.ServerDescription, value);
			}
		}
        /// <summary>
        /// Backed by ZS_SERVER_ID and bound as a 32-bit integer. It is the second of the three key
        /// columns in the update and delete WHERE clauses.
        /// </summary>
        public System.Nullable<System.Int32> ServerId
		{
			get
			{
       			return base.GetInt(ColumnNames.ServerId);
			}
			set
			{
       			base.SetInt(ColumnNames.ServerId, value);
			}
		}
        /// <summary>
        /// Backed by ZS_UNIQUE_ID and bound as text of size 100. It is the third key column in the
        /// update and delete WHERE clauses.
        /// </summary>
        public System.String UniqueId
		{
			get
			{
       			return base.GetString(ColumnNames.UniqueId);
			}
			set
			{
       			base.SetString(ColumnNames.UniqueId, value);
			}
		}


		#endregion
		#region Where Functions
		/// <summary>
		/// Created once per entity until FlushData. Because of this, repeated reads of Where.X
		/// return the same cached WhereParameter instead of registering a new one each time.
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
		#endregion
		#region Aggregate Clause Functions
		/// <summary>
		/// Follows the same lazy creation as Where. The clause object lives until FlushData clears
		/// it.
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
		#endregion
		#region Having Functions
		/// <summary>
		/// Follows the same lazy creation as Where and Aggregate. The clause object is cleared by
		/// FlushData.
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
		#endregion
		/// <summary>
		/// Clears the three clause objects before the base flush. The next access to Where,
		/// Aggregate or Having then builds new ones, instead of returning parameters that were
		/// cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
        /*
         * Takes the database column name and returns the status spreadsheet style name 
         * */
        public string GetColumnFriendlyName(string colName)
        {
            // Looks up a static property of ColumnDBNames whose name equals the database column
            // name. For example, "ZS_SERVER_ID" finds the property returning "ServerId".
            // GetProperty(string) matches case-sensitively, so "zs_server_id" finds nothing.
            System.Reflection.PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            // An unknown name yields an empty string, which SetCodeColumns reads as a signal to
            // keep the column's current name.
            if (info == null)
                return string.Empty;

            // The property is static, so no instance is passed to GetValue.
            return (string)info.GetValue(null, null);
        }
        /*
         * Takes the database friendly column name and returns the database name 
         * */
        public string GetColumnDBName(string colName)
        {
            // Does the inverse lookup on ColumnNames: "UniqueId" gives "ZS_UNIQUE_ID". GetTable
            // passes Parameters property names here, so each of those names must also exist on
            // ColumnNames.
            System.Reflection.PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info == null)
                return string.Empty;

            return (string)info.GetValue(null, null);
        }
        /*
         * Takes the database friendly column name and returns its codes, if any
         * */
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty and is returned unchanged when CodeColumns is false or no property
            // matches. Callers get an empty dictionary rather than null when nothing is found.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            //Check whether the _ZWebScanCache contains the codes or not.
            if (CodeColumns == true)
            {
                // Reads a static dictionary property named after the column from
                // _ZWebScanCacheCodes. As declared below, that type has no properties, so the
                // lookup finds nothing and the empty dictionary is returned.
                System.Reflection.PropertyInfo info = typeof(_ZWebScanCacheCodes).GetProperty(colName);
                if (info != null)
                {
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }
            return codes;
        }
        /**
        * Returns the Table information along with all the colunms and their codes
        * 
        */
        public Table GetTable()
        {
            // Builds one Column per property of Parameters, in the order reflection reports them,
            // describing each column's names, type and size. No database access happens here;
            // GetTableAndCodeValues does the same walk but also loads code values.
            List<Column> ColumnList = new List<Column>();


            // GetProperties() with no flags returns public instance and static properties, which
            // covers the eight public static getters declared on Parameters.
            PropertyInfo[] info = typeof(Parameters).GetProperties();

            if (info.Length > 0)
            {
                string key, value;
                for (int i = 0; i < info.Length; i++)
                {
                    // The property name serves as the friendly name, and GetColumnDBName turns it
                    // into the database column name. For example, "Date" gives "ZS_DATETIME".
                    key = info[i].Name;
                    value = GetColumnDBName(key);

                    // Each getter creates a new OleDbParameter, which is used here only to read
                    // its type metadata.
                    OleDbParameter parameter = (OleDbParameter)info[i].GetValue(null, null);

                    // DbType follows from the OleDbType given in Parameters: Integer becomes
                    // Int32, VarWChar becomes String, and DBTimeStamp becomes DateTime. Size is
                    // 254 for the three text columns, 100 for UniqueId and 0 where no size was
                    // passed. Precision and Scale stay 0 because Parameters never sets them.
                    string dataType = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    //If the CodeValues are available in this Column, add it to the existing column.
                    Dictionary<string, string> codes = GetCodeColumn(key);
                    // Since this new class only defines to retrieve and stored the Codes information, it doesn't have 
                    // any functionality now to retrieve the values either from DB or from the user, 
                    // So we are passing the empty object as this possibility.
                    CodeValues codeValue = new CodeValues();

                    // Codes come from GetCodeColumn, while the CodeValues object is left empty, so
                    // each Column here describes layout and codes only.
                    Column col = new Column(value, key, dataType, size, precision, scale, codes, codeValue);
                    ColumnList.Add(col);
                }
            }
            // The table is described with the fixed names "ZWebScanCache" and "ZWEB_SCAN_CACHE"
            // and the LIB enum value as text. None of these depend on the rows this instance
            // holds.
            Table table = new Table("ZWebScanCache", "ZWEB_SCAN_CACHE", TalratixDatabase.LIB.ToString(), false, ColumnList);
            return table;
        }
        /**
        * Returns the Table information along with all the colunms and their code and
        * code-values details
        * 
        */
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Uses the same column walk as GetTable, except that each column's CodeValues are
            // filled through GetCodeColumnData with the four connection strings. SetCodeColumns
            // calls this method when it is not handed a table.
            List<Column> ColumnList = new List<Column>();


            PropertyInfo[] info = typeof(Parameters).GetProperties();

            if (info.Length > 0)
            {
                string key, value;
                for (int i = 0; i < info.Length; i++)
                {
                    key = info[i].Name;
                    value = GetColumnDBName(key);

                    OleDbParameter parameter = (OleDbParameter)info[i].GetValue(null, null);

                    string dataType = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    //If the CodeValues are available in this Column, add it to the existing column.
                    Dictionary<string, string> codes = GetCodeColumn(key);
                    // On the top of pervious function here we are telling to access the values.
                    CodeValues codeValue = GetCodeColumnData(key, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    // A column whose codes are empty gets an empty CodeValues, because
                    // GetCodeColumnData skips its lookup in that case.
                    Column col = new Column(value, key, dataType, size, precision, scale, codes, codeValue);
                    ColumnList.Add(col);
                }
            }
            Table table = new Table("ZWebScanCache", "ZWEB_SCAN_CACHE", TalratixDatabase.LIB.ToString(), false, ColumnList);
            return table;
        }
        /**
         * This Functions allows to retrieve the code and value for the 
         * given column if available 
         */
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returns an empty CodeValues unless CodeColumns is true and the column has at least
            // one code. The four connection strings are used only when both conditions hold.
            CodeValues codeValues = new CodeValues();
            if (CodeColumns == true && codes.Count > 0)
            {
                //Get the _ZWebScanCacheCodeValues type information from the _ZWebScanCache type 
                Type T = typeof(_ZWebScanCache);
                // Finds the nested type by its name through reflection. Renaming
                // _ZWebScanCacheCodeValues makes this return null.
                Type Tcodes = T.GetNestedType("_ZWebScanCacheCodeValues");
                //Create a new instance for the _ZWebScanCacheCodeValues type with this class connectionStrings as 
                //its parameters and assign it to a new object 
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                // The constructor lookup needs exactly four string parameters, passed in the order
                // CAT, LIB, LOCAL, STATS. This matches the second constructor of
                // _ZWebScanCacheCodeValues.
                Type[] argTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // A new instance is created on every call, built with the connection strings the
                // caller passed.
                object instance = Tcodes.GetConstructor(argTypes).Invoke(args);

                // The property named after the column is read from the new instance rather than
                // statically. Its value must be a Dictionary<object, object>, or the cast that
                // follows throws InvalidCastException.
                PropertyInfo info = typeof(_ZWebScanCacheCodeValues).GetProperty(colName);

                //Since this both codes and codeValues instances have the same properties names 
                //We can use the same PropertyInfo to retrieve the same functionality from the new instance.
                //That to pass the Instance object as the parameter.
                Dictionary<object, object> codeValue = (Dictionary<object, object>)info.GetValue(instance, null);
                // An empty result is not added, so the returned CodeValues stays empty for that
                // column.
                if (codeValue.Count > 0)
                    codeValues.Add(colName, codeValue);
            }
            return codeValues;
        }
        /**
        * Add all friendly names to the table based on the class attributes 
        */
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            //Assign all friendly names to the columns of the DataTable for better 
            //understanding by the user.
            string friendlyName = string.Empty;
            // Use the DataTable functionality to set DataTable column Name to proper
            // spreadsheet header names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Renaming comes first because the Desc step below finds columns by their friendly
                // name. For example, a result column "ZS_KEY" becomes "Key", while a column with
                // no entry in ColumnDBNames keeps its original name.
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                    this.DataTable.Columns[i].ColumnName = friendlyName;
            }

            // Everything after renaming is skipped when CodeColumns is false, which is the value
            // the constructor sets. The row count is still returned in that case.
            if (this.CodeColumns)
            {
                //If this DataEntity has codes and the user also need the corresponding 
                //code values then the GET these code values from either DB or User.
                //Once get this code values we follow these steps.
                // 1. Add one more column to the current DataEntity table;
                //    the column name is <ColumnName>Desc 
                // 2. Then add all the values which we got from either DB or User into the 
                //    coresponding <ColumnName>desc rows based on the code values of that particular 
                //    row in the  <ColumnName> column.
                if (addCodes)
                {
                    // A caller may pass a table built earlier by GetTableAndCodeValues so that the
                    // code value objects are not built again. The connection strings are only used
                    // when no table is given.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    // Collects one CodeValues per Desc column that is added, keyed by the new
                    // column's name, for the row pass below.
                    List<CodeValues> lstCodes = new List<CodeValues>();
                    //For each column in this DataEntity check for the code values and if it contains the
                    //code values then add a new column with Column name as ColumnName + "Desc"
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        // A column is considered only if its CodeValues hold codes and the
                        // DataTable has a column under its FriendlyName. Result columns that are
                        // missing, or still carry a name that does not match, are passed over.
                        bool flag = false;
                        //A new column is only needed when at least one code differs from its value.

                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            flag = false;
                            // Worked case: codes {"A":"A","B":"Blocked"} set the flag at "B" and
                            // stop the loop. Codes {"A":"A"} leave the flag false, so no extra
                            // column is added.
                            foreach (var item in col.CodeValues.Codes)
                            {
                                if (!item.Key.Equals(item.Value))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                // The new column is string-typed and named FriendlyName + "Desc",
                                // so "Key" gives "KeyDesc". Adding a name the DataTable already
                                // holds throws DuplicateNameException.
                                DataColumn desc = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(desc);
                                CodeValues codeValues = new CodeValues();
                                // The entry is keyed by the Desc column name so that the row pass
                                // can match it against DataTable column names.
                                codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                lstCodes.Add(codeValues);
                            }
                        }
                    }
                    // The row pass runs only if at least one Desc column was added.
                    if (lstCodes.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Every column whose name ends in "Desc" is a candidate, including
                                // one that was already in the data. The Find below skips any
                                // candidate that has no matching entry in lstCodes.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case because both sides are upper-cased
                                    // before comparing.
                                    CodeValues values = lstCodes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (values != null)
                                    {
                                        // Removing the last four characters, the length of "Desc",
                                        // recovers the source column: "KeyDesc" gives "Key".
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // Example: with codes {"K1":"First"}, a row whose Key
                                            // is "K1" gets KeyDesc "First". If the lookup throws,
                                            // the catch copies the raw cell instead. This happens,
                                            // for instance, when the cell is DBNull or an integer,
                                            // because the string cast fails.
                                            code = (string)row[colName];
                                            row[colDesc] = values.Codes[code];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }

                            }

                        }
                    }
                }
            }
            // Returns the number of rows whether or not any column was renamed or added.
            return this.DataTable.Rows.Count;
        }
        
        #region Dao.Api derived classes
        /// <summary>
        /// Builds the OleDb INSERT with eight '?' placeholders. OleDb binds these by position, so
        /// the Parameters.Add calls must follow the column list order exactly. Every parameter
        /// reads the row's Current version, which holds the values being inserted.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(ZS_ATTR_ID, ZS_DATETIME, ZS_DISPLAY, ZS_FOUND, ZS_KEY, ZS_SERVER_DESCRIPTION, ZS_SERVER_ID, ZS_UNIQUE_ID)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sqlCommand.ToString();

			OleDbParameter p = null;
			// SourceColumn names the database column. Rows sent through an adapter with this
			// command must therefore carry database names such as "ZS_ATTR_ID", not the friendly
			// names SetCodeColumns renames them to.
			p = cmd.Parameters.Add(Parameters.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Display);
			p.SourceColumn = ColumnNames.Display;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Found);
			p.SourceColumn = ColumnNames.Found;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Key);
			p.SourceColumn = ColumnNames.Key;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ServerDescription);
			p.SourceColumn = ColumnNames.ServerDescription;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// The eight SET placeholders take Current values, and the three WHERE placeholders take
		/// the Original values of the key columns. As a result, a row whose AttributeID, ServerId
		/// or UniqueId changed in memory is still found by its old key. Eleven parameters are
		/// added, matching the eleven '?' placeholders in order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("ZS_ATTR_ID = ?,");
			sqlCommand.AppendLine("ZS_DATETIME = ?,");
			sqlCommand.AppendLine("ZS_DISPLAY = ?,");
			sqlCommand.AppendLine("ZS_FOUND = ?,");
			sqlCommand.AppendLine("ZS_KEY = ?,");
			sqlCommand.AppendLine("ZS_SERVER_DESCRIPTION = ?,");
			sqlCommand.AppendLine("ZS_SERVER_ID = ?,");
			sqlCommand.AppendLine("ZS_UNIQUE_ID = ?");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ZS_ATTR_ID = ? and");
			sqlCommand.AppendLine("ZS_SERVER_ID = ? and");
			sqlCommand.AppendLine("ZS_UNIQUE_ID = ?");
			
			cmd.CommandText = sqlCommand.ToString();
			
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Display);
			p.SourceColumn = ColumnNames.Display;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Found);
			p.SourceColumn = ColumnNames.Found;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Key);
			p.SourceColumn = ColumnNames.Key;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ServerDescription);
			p.SourceColumn = ColumnNames.ServerDescription;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Current;

			// Each Parameters getter returns a new object. This lets the key columns appear a
			// second time here with SourceVersion Original, without altering the copies already
			// placed in the SET list.
			p = cmd.Parameters.Add(Parameters.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Deletes by the three key columns only, reading their Original values; a deleted DataRow
		/// has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ZS_ATTR_ID = ? and");
			sqlCommand.AppendLine("ZS_SERVER_ID = ? and");
			sqlCommand.AppendLine("ZS_UNIQUE_ID = ?");
			
			cmd.CommandText = sqlCommand.ToString();
			
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		#region Oracle Access
		/// <summary>
		/// Uses the same statement as the OleDb insert, but with numbered placeholders :1 to :8.
		/// The parameter names start with "@" and do not match the placeholders; with the command's
		/// default positional binding, values line up by the order of the Add calls.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(ZS_ATTR_ID, ZS_DATETIME, ZS_DISPLAY, ZS_FOUND, ZS_KEY, ZS_SERVER_DESCRIPTION, ZS_SERVER_ID, ZS_UNIQUE_ID)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");
			
			cmd.CommandText = sqlCommand.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p = null;
			p = cmd.Parameters.Add(ParametersOracle.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Display);
			p.SourceColumn = ColumnNames.Display;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Found);
			p.SourceColumn = ColumnNames.Found;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Key);
			p.SourceColumn = ColumnNames.Key;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.ServerDescription);
			p.SourceColumn = ColumnNames.ServerDescription;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Placeholders :1 to :8 receive the Current column values, and :9 to :11 receive the
		/// Original key values. Parameters are added in that same order so that positional binding
		/// matches.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("ZS_ATTR_ID = :1,");
			sqlCommand.AppendLine("ZS_DATETIME = :2,");
			sqlCommand.AppendLine("ZS_DISPLAY = :3,");
			sqlCommand.AppendLine("ZS_FOUND = :4,");
			sqlCommand.AppendLine("ZS_KEY = :5,");
			sqlCommand.AppendLine("ZS_SERVER_DESCRIPTION = :6,");
			sqlCommand.AppendLine("ZS_SERVER_ID = :7,");
			sqlCommand.AppendLine("ZS_UNIQUE_ID = :8");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ZS_ATTR_ID = :9 and");
			sqlCommand.AppendLine("ZS_SERVER_ID = :10 and");
			sqlCommand.AppendLine("ZS_UNIQUE_ID = :11");
			
			cmd.CommandText = sqlCommand.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter p = null;
			p = cmd.Parameters.Add(ParametersOracle.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Date);
			p.SourceColumn = ColumnNames.Date;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Display);
			p.SourceColumn = ColumnNames.Display;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Found);
			p.SourceColumn = ColumnNames.Found;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Key);
			p.SourceColumn = ColumnNames.Key;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.ServerDescription);
			p.SourceColumn = ColumnNames.ServerDescription;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(ParametersOracle.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(ParametersOracle.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Deletes by the Original values of the three key columns, bound to :1, :2 and :3 in the
		/// order they are added.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("ZS_ATTR_ID = :1 and");
			sqlCommand.AppendLine("ZS_SERVER_ID = :2 and");
			sqlCommand.AppendLine("ZS_UNIQUE_ID = :3");
			
			cmd.CommandText = sqlCommand.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter p = null;
			p = cmd.Parameters.Add(ParametersOracle.AttributeID);
			p.SourceColumn = ColumnNames.AttributeID;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(ParametersOracle.ServerId);
			p.SourceColumn = ColumnNames.ServerId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(ParametersOracle.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		/// <summary>
		/// Each property here returns one WhereParameter per column, made through TearOff on first
		/// access and then cached. Later reads of the same property get that parameter back, so it
		/// is registered with the Query only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				// The entity's ConnectionString and Query are read later by the tear-off, so this
				// reference must be the entity that runs the query.
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter AttributeID
			{
				get
				{
					if (attributeID == null)
					{
						attributeID = TearOff.AttributeID;
					}
					return attributeID;
				}
			}

			public Talratix.Data.Core.WhereParameter Date
			{
				get
				{
					if (date == null)
					{
						date = TearOff.Date;
					}
					return date;
				}
			}

			public Talratix.Data.Core.WhereParameter Display
			{
				get
				{
					if (display == null)
					{
						display = TearOff.Display;
					}
					return display;
				}
			}

			public Talratix.Data.Core.WhereParameter Found
			{
				get
				{
					if (found == null)
					{
						found = TearOff.Found;
					}
					return found;
				}
			}

			public Talratix.Data.Core.WhereParameter Key
			{
				get
				{
					if (key == null)
					{
						key = TearOff.Key;
					}
					return key;
				}
			}

			public Talratix.Data.Core.WhereParameter ServerDescription
			{
				get
				{
					if (serverDescription == null)
					{
						serverDescription = TearOff.ServerDescription;
					}
					return serverDescription;
				}
			}

			public Talratix.Data.Core.WhereParameter ServerId
			{
				get
				{
					if (serverId == null)
					{
						serverId = TearOff.ServerId;
					}
					return serverId;
				}
			}

			public Talratix.Data.Core.WhereParameter UniqueId
			{
				get
				{
					if (uniqueId == null)
					{
						uniqueId = TearOff.UniqueId;
					}
					return uniqueId;
				}
			}

			/// <summary>
			/// Returns the same tear-off object on each read. Unlike the cached properties above,
			/// every property read on the tear-off creates and registers a new WhereParameter,
			/// which lets one query hold two conditions on the same column, such as two bounds on
			/// Date.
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

			#region WhereParameterTearOff Class
			/// <summary>
			/// Reaches the entity through the WhereClause's private entity field, which a nested
			/// type is allowed to read.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter AttributeID
				{
					get
					{
						WhereParameter where = null;
						// A connection string containing "CONNECT_DATA=", the Oracle
						// connect-descriptor keyword, selects the Oracle parameter definition; any
						// other string gets the OleDb one. Contains compares case-sensitively, so
						// "connect_data=" falls to OleDb.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.AttributeID, ParametersOracle.AttributeID);
						else
							where = new WhereParameter(ColumnNames.AttributeID, Parameters.AttributeID);

                        // Registration happens on every read of this property, so reading it twice
                        // adds two parameters to the Query.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Date
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_DATETIME: Date for Oracle and
						// DBTimeStamp for OleDb.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						else
							where = new WhereParameter(ColumnNames.Date, Parameters.Date);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Display
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_DISPLAY, with text of size 254 for
						// both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.Display, ParametersOracle.Display);
						else
							where = new WhereParameter(ColumnNames.Display, Parameters.Display);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Found
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_FOUND, with a 32-bit integer for
						// both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.Found, ParametersOracle.Found);
						else
							where = new WhereParameter(ColumnNames.Found, Parameters.Found);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Key
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_KEY, with text of size 254.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.Key, ParametersOracle.Key);
						else
							where = new WhereParameter(ColumnNames.Key, Parameters.Key);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter ServerDescription
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_SERVER_DESCRIPTION, with text of
						// size 254.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.ServerDescription, ParametersOracle.ServerDescription);
						else
							where = new WhereParameter(ColumnNames.ServerDescription, Parameters.ServerDescription);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter ServerId
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_SERVER_ID, with a 32-bit integer
						// for both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.ServerId, ParametersOracle.ServerId);
						else
							where = new WhereParameter(ColumnNames.ServerId, Parameters.ServerId);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				public Talratix.Data.Core.WhereParameter UniqueId
				{
					get
					{
						WhereParameter where = null;
						// Uses the same provider switch for ZS_UNIQUE_ID, with text of size 100.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							where = new WhereParameter(ColumnNames.UniqueId, ParametersOracle.UniqueId);
						else
							where = new WhereParameter(ColumnNames.UniqueId, Parameters.UniqueId);

                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
					}
				}

				/// <summary>
				/// Back-reference set by the constructor. The path to the entity's ConnectionString
				/// and Query goes through it.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
			
			/// <summary>
			/// Per-column caches filled by the properties of WhereClause. Each is null until its
			/// first read and is never reset within this object.
			/// </summary>
			private WhereParameter attributeID;
			private WhereParameter date;
			private WhereParameter display;
			private WhereParameter found;
			private WhereParameter key;
			private WhereParameter serverDescription;
			private WhereParameter serverId;
			private WhereParameter uniqueId;
			private WhereParameterTearOff tearOff;
			/// <summary>
			/// The owning entity, whose ConnectionString picks the provider and whose Query
			/// receives every new WhereParameter.
			/// </summary>
			private DataEntity entity;
		}

		/// <summary>
		/// Follows the same lazy caching as WhereClause. Its parameters carry only the column name,
		/// so there is no OleDb/Oracle switch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter AttributeID
			{
				get
				{
					if (attributeID == null)
					{
						attributeID = TearOff.AttributeID;
					}
					return attributeID;
				}
			}

			public AggregateParameter Date
			{
				get
				{
					if (date == null)
					{
						date = TearOff.Date;
					}
					return date;
				}
			}
			
			public AggregateParameter Display
			{
				get
				{
					if (display == null)
					{
						display = TearOff.Display;
					}
					return display;
				}
			}
			
			public AggregateParameter Found
			{
				get
				{
					if (found == null)
					{
						found = TearOff.Found;
					}
					return found;
				}
			}
			
			public AggregateParameter Key
			{
				get
				{
					if (key == null)
					{
						key = TearOff.Key;
					}
					return key;
				}
			}
			
			public AggregateParameter ServerDescription
			{
				get
				{
					if (serverDescription == null)
					{
						serverDescription = TearOff.ServerDescription;
					}
					return serverDescription;
				}
			}
			
			public AggregateParameter ServerId
			{
				get
				{
					if (serverId == null)
					{
						serverId = TearOff.ServerId;
					}
					return serverId;
				}
			}
			
			public AggregateParameter UniqueId
			{
				get
				{
					if (uniqueId == null)
					{
						uniqueId = TearOff.UniqueId;
					}
					return uniqueId;
				}
			}
			/// <summary>
			/// Returns the same tear-off on each read. Each property read on it creates and
			/// registers a fresh AggregateParameter, unlike the cached properties above.
			/// </summary>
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

			#region AggregateParameterTearOff
			/// <summary>
			/// Each property creates an AggregateParameter for one column and adds it to the
			/// entity's Query on every read.
			/// </summary>
			public class AggregateParameterTearOff
			{

				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter AttributeID
				{
					get
					{
						// For example, reading AttributeID adds a parameter for "ZS_ATTR_ID". A
						// second read adds another one.
						AggregateParameter param = new AggregateParameter(ColumnNames.AttributeID); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Date
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Date); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Display
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Display); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Found
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Found); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Key
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ServerDescription
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ServerDescription); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter ServerId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ServerId); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter UniqueId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.UniqueId); 
						
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Set by the constructor and used to reach the entity's Query.
				/// </summary>
				AggregateClause aggregateClause;
			}
			#endregion
			
			/// <summary>
			/// The owning entity, followed by per-column caches that stay null until first read.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter attributeID;
			private AggregateParameter date;
			private AggregateParameter display;
			private AggregateParameter found;
			private AggregateParameter key;
			private AggregateParameter serverDescription;
			private AggregateParameter serverId;
			private AggregateParameter uniqueId;
			private AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Follows the same lazy caching as AggregateClause, but for HavingParameter objects, again
		/// with no provider switch.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter AttributeID
			{
				get
				{
					if (attributeID == null)
					{
						attributeID = TearOff.AttributeID;
					}
					return attributeID;
				}
			}

			public HavingParameter Date
			{
				get
				{
					if (date == null)
					{
						date = TearOff.Date;
					}
					return date;
				}
			}

			public HavingParameter Display
			{
				get
				{
					if (display == null)
					{
						display = TearOff.Display;
					}
					return display;
				}
			}

			public HavingParameter Found
			{
				get
				{
					if (found == null)
					{
						found = TearOff.Found;
					}
					return found;
				}
			}

			public HavingParameter Key
			{
				get
				{
					if (key == null)
					{
						key = TearOff.Key;
					}
					return key;
				}
			}

			public HavingParameter ServerDescription
			{
				get
				{
					if (serverDescription == null)
					{
						serverDescription = TearOff.ServerDescription;
					}
					return serverDescription;
				}
			}

			public HavingParameter ServerId
			{
				get
				{
					if (serverId == null)
					{
						serverId = TearOff.ServerId;
					}
					return serverId;
				}
			}

			public HavingParameter UniqueId
			{
				get
				{
					if (uniqueId == null)
					{
						uniqueId = TearOff.UniqueId;
					}
					return uniqueId;
				}
			}
			/// <summary>
			/// Returns the same tear-off on each read. Every property read on it registers a new
			/// HavingParameter.
			/// </summary>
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

			#region HavingParameterTearOff
			/// <summary>
			/// Each property creates a HavingParameter for one column and adds it to the entity's
			/// Query on every read.
			/// </summary>
			public class HavingParameterTearOff
			{

				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter AttributeID
				{
					get
					{
						// For example, reading AttributeID registers a parameter for "ZS_ATTR_ID"
						// each time.
						HavingParameter param = new HavingParameter(ColumnNames.AttributeID); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Date); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Display
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Display); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Found
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Found); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Key
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter ServerDescription
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ServerDescription); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter ServerId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ServerId); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter UniqueId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.UniqueId); 
						
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Set by the constructor and used to reach the entity's Query.
				/// </summary>
				HavingClause havingClause;
			}
			#endregion
			
			/// <summary>
			/// The owning entity, followed by per-column caches that stay null until first read.
			/// </summary>
			private DataEntity entity;
			private HavingParameter attributeID;
			private HavingParameter date;
			private HavingParameter display;
			private HavingParameter found;
			private HavingParameter key;
			private HavingParameter serverDescription;
			private HavingParameter serverId;
			private HavingParameter uniqueId;
			private HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Maps each property name to its database column name. The property names must match those
		/// in Parameters and ParametersOracle, and the values in ColumnDBNames, because GetTable
		/// and GetColumnDBName connect them by name through reflection.
		/// </summary>
		public class ColumnNames
		{
            public static string AttributeID
            {
                get
                {
                    // These strings also serve as SourceColumn in every command and as the column
                    // name given to every clause parameter.
                    return "ZS_ATTR_ID";
                }
            }
            public static string Date
            {
                get
                {
                    return "ZS_DATETIME";
                }
            }
            public static string Display
            {
                get
                {
                    return "ZS_DISPLAY";
                }
            }
            public static string Found
            {
                get
                {
                    return "ZS_FOUND";
                }
            }
            public static string Key
            {
                get
                {
                    return "ZS_KEY";
                }
            }
            public static string ServerDescription
            {
                get
                {
                    return "ZS_SERVER_DESCRIPTION";
                }
            }
            public static string ServerId
            {
                get
                {
                    return "ZS_SERVER_ID";
                }
            }
            public static string UniqueId
            {
                get
                {
                    return "ZS_UNIQUE_ID";
                }
            }
		}

        /*
         *The same class but inverted by name, This class is to retrieve the spreadsheet headers from the Database colomn names
         * */
        public class ColumnDBNames
        {
            /// <summary>
            /// Property names here are database columns and the values are friendly names;
            /// SetCodeColumns renames result columns with them, for example "ZS_FOUND" to "Found".
            /// A new column needs an entry here, in ColumnNames and in both parameter classes.
            /// </summary>
            public static string ZS_ATTR_ID
            {
                get
                {
                    return "AttributeID";
                }
            }
            public static string ZS_DATETIME
            {
                get
                {
                    return "Date";
                }
            }
            public static string ZS_DISPLAY
            {
                get
                {
                    return "Display";
                }
            }
            public static string ZS_FOUND
            {
                get
                {
                    return "Found";
                }
            }
            public static string ZS_KEY
            {
                get
                {
                    return "Key";
                }
            }
            public static string ZS_SERVER_DESCRIPTION
            {
                get
                {
                    return "ServerDescription";
                }
            }
            public static string ZS_SERVER_ID
            {
                get
                {
                    return "ServerId";
                }
            }
            public static string ZS_UNIQUE_ID
            {
                get
                {
                    return "UniqueId";
                }
            }
        }
		
		#region Parameters
		/// <summary>
		/// Each getter builds a new OleDbParameter on every read. GetTable reads these through
		/// reflection for types and sizes, and the commands add them in placeholder order.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AttributeID
			{
				get
				{
					// Named "@" plus the column. The OleDb commands use '?' placeholders, so
					// values bind by position and not by this name.
					return new OleDbParameter("@ZS_ATTR_ID", OleDbType.Integer);
				}
			}

			public static OleDbParameter Date
			{
				get
				{
					return new OleDbParameter("@ZS_DATETIME", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter Display
			{
				get
				{
					// Size 254 here is the same value GetTable reports for the Display column.
					return new OleDbParameter("@ZS_DISPLAY", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter Found
			{
				get
				{
					return new OleDbParameter("@ZS_FOUND", OleDbType.Integer);
				}
			}

			public static OleDbParameter Key
			{
				get
				{
					return new OleDbParameter("@ZS_KEY", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter ServerDescription
			{
				get
				{
					return new OleDbParameter("@ZS_SERVER_DESCRIPTION", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter ServerId
			{
				get
				{
					return new OleDbParameter("@ZS_SERVER_ID", OleDbType.Integer);
				}
			}

			public static OleDbParameter UniqueId
			{
				get
				{
					// Size 100 for ZS_UNIQUE_ID; the other text columns use 254.
					return new OleDbParameter("@ZS_UNIQUE_ID", OleDbType.VarWChar, 100);
				}
			}
		}
		#endregion
		#region Oracle Parameters
		/// <summary>
		/// Oracle counterparts with matching sizes: Int32 for the integer columns, Date for
		/// ZS_DATETIME and NVarchar2 for text. Only the Oracle commands and WhereParameterTearOff
		/// use these; GetTable reads the OleDb set.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter AttributeID
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_ATTR_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Date
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_DATETIME", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Display
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_DISPLAY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Found
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_FOUND", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Key
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_KEY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ServerDescription
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_SERVER_DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ServerId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_SERVER_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter UniqueId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZS_UNIQUE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
		}
		#endregion
		/// <summary>
		/// This type exists to store Codes related to all the 
		/// Columns in _ZWebScanCache cache object
		/// </summary>
		public class _ZWebScanCacheCodes
		{
			/// <summary>
			/// The type declares no properties, so GetCodeColumn's reflection lookup finds no match
			/// for any column name.
			/// </summary>
			public _ZWebScanCacheCodes()
			{

			}
		}
		/// <summary>
		/// This type exists to create a new instance of code values 
		/// with the connection Strings in this instance
		/// to retrieve the code values varying at runtime form the user 
		/// or DB, since this class doesn't have any idea about the user
		/// values. Here we are using the CodeValues of Type object Since
		/// the user passed code value can be stored in mutipul data
		/// </summary>
		public class _ZWebScanCacheCodeValues : DataEntityCodes
		{
			/// <summary>
			/// Does not assign any of the four connection strings.
			/// </summary>
			public _ZWebScanCacheCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData locates this exact signature by reflection: four strings in CAT,
			/// LIB, LOCAL, STATS order. Changing the signature makes GetConstructor return null
			/// there.
			/// </summary>
			public _ZWebScanCacheCodeValues(string connectionStringCAT, string connectionStringLIB,
				string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;

				// These four connection string members come from DataEntityCodes and are assigned
				// in the same order as the parameters.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			private string db;
		}
		
	}
}
