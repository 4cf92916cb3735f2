/*
 * Maps rows of the WEB_MENU_PERMITS table to a typed entity with five columns, on top of the
 * DataEntity base. Typed properties read and write row values by database column name. The Where,
 * Aggregate and Having clause objects register parameters on the entity's Query. The insert,
 * update and delete builders produce positional OleDb and Oracle commands that take their values
 * from DataRow columns, and they match rows on the original values of four columns. Reflection
 * over the nested ColumnNames, ColumnDBNames and Parameters classes translates between property
 * names and column names and describes the table as Column objects; SetCodeColumns renames loaded
 * columns to property names and can add description columns for coded values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{	
	/// <summary>
	/// Abstract, so it is used through a derived class. The three clause fields below stay null
	/// until their properties are first read, and FlushData sets them back to null.
	/// </summary>
	public abstract class _WebMenuPermissions : DataEntity
	{
		/// <summary>
		/// Created on first read of Where and dropped by FlushData; the aggregate and having fields
		/// follow the same pattern with their own properties.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#region Constructors
		
		/// <summary>
		/// Sets the table name that the command builders concatenate into their SQL, marks the
		/// entity as a table rather than a view, and selects the LIB database value. It also turns
		/// CodeColumns off. With it off, GetCodeColumn and GetCodeColumnData return empty results
		/// and SetCodeColumns only renames columns.
		/// </summary>
		public _WebMenuPermissions() 
		{
			this.Table = "WEB_MENU_PERMITS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Stored under the WMP_ALLOW_USE column. The accessors key by the database column name
		/// from ColumnNames, not by the property name. Both parameter classes give it a length of
		/// 1.
		/// </summary>
		public string AllowUse
		{
			get
			{
				return this.GetString(ColumnNames.AllowUse);
			}
			set
			{
				this.SetString(ColumnNames.AllowUse, value);
			}
		}
		
		/// <summary>
		/// Stored under WMP_APP with a parameter length of 3. It is one of the four columns that
		/// the update and delete commands match on.
		/// </summary>
		public string ApplicationCode
		{
			get
			{
				return this.GetString(ColumnNames.ApplicationCode);
			}
			set
			{
				this.SetString(ColumnNames.ApplicationCode, value);
			}
		}
		
		/// <summary>
		/// Stored under WMP_PROG_MENU with a parameter length of 32. It is one of the four matching
		/// columns in update and delete.
		/// </summary>
		public string MenuCode
		{
			get
			{
				return this.GetString(ColumnNames.MenuCode);
			}
			set
			{
				this.SetString(ColumnNames.MenuCode, value);
			}
		}
		
		/// <summary>
		/// Nullable so that a missing screen number can be read and written as null. It maps to
		/// WMP_SCREEN_NUMBER and is bound as an integer by both providers.
		/// </summary>
		public int? ScreenNumber
		{
			get
			{
				return this.GetInt(ColumnNames.ScreenNumber);
			}
			set
			{
				this.SetInt(ColumnNames.ScreenNumber, value);
			}
		}
		
		/// <summary>
		/// Stored under WMP_USER_NAME with a parameter length of 25. It is the last of the four
		/// matching columns in update and delete.
		/// </summary>
		public string User
		{
			get
			{
				return this.GetString(ColumnNames.User);
			}
			set
			{
				this.SetString(ColumnNames.User, value);
			}
		}
		
        /// <summary>
        /// Gets an instance of <see cref="_WebMenuPermissions.WhereClause"/> 
        /// to use to add filter to current query.
        /// </summary>
        public WhereClause Where
                { 
                    // Builds one WhereClause for this entity on first read and returns that same
                    // object afterwards. Parameters it caches therefore persist across calls until
                    // FlushData discards it.
                    get
                    {
                        if(whereClause == null)
                        {
                            whereClause = new WhereClause(this);
                        }
                        return whereClause;
                    }
                }
                

        /// <summary>
        /// Gets an instance of <see cref="_WebMenuPermissions.AggregateClause"/> 
        /// <see cref="Talratix.Data.Core.AggregateParameter"/> to assign Sum, Avg, Count function
        /// to parameter.
        /// </summary>
        public AggregateClause Aggregate
                { 
                    // Same lazy single instance as Where, holding any aggregate parameters already
                    // registered on Query.
                    get
                    {
                        if(aggregateClause == null)
                        {
                            aggregateClause = new AggregateClause(this);
                        }
                        return aggregateClause;
                    }
                }
		
		/// <summary>
        /// Gets an instance of <see cref="_WebMenuPermissions.HavingClause"/> 
        /// <see cref="Talratix.Data.Core.AggregateParameter"/> to assign Having clause
        /// to parameter.
        /// </summary>
        public HavingClause Having
                { 
                    // Same lazy single instance as Where, holding any having parameters already
                    // registered on Query.
                    get
                    {
                        if(havingClause == null)
                        {
                            havingClause = new HavingClause(this);
                        }
                        return havingClause;
                    }
                }
                
        #endregion
		
		#region Public Methods
		
		/// <summary>
		/// Each clause caches the parameters it has already added to Query and returns them later
		/// without adding them again. Nulling the clauses here makes the next access create new
		/// clause objects that register fresh parameters, instead of handing back ones from before
		/// the flush.
		/// </summary>
		public override void FlushData() 
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
		    base.FlushData(); 
		}
		
		/// <summary>
		/// Looks up a public static property of ColumnDBNames whose name equals colName,
		/// case-sensitively, and returns its value. For example, "WMP_PROG_MENU" gives "MenuCode".
		/// An unknown name such as "WMP_OTHER" gives an empty string, which SetCodeColumns treats
		/// as "leave the column name as it is".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
        {
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if(pi == null)
            {
                return string.Empty;
            }
            return (string)pi.GetValue(null, null);
        }
		
		/// <summary>
		/// The reverse lookup of GetColumnFriendlyName, over ColumnNames. For example,
		/// "ScreenNumber" gives "WMP_SCREEN_NUMBER". An unmatched name returns an empty string
		/// rather than null.
		/// </summary>
		public string GetColumnDBName(string colName)
        {
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if(pi == null)
            {
                return string.Empty;
            }
            return (string)pi.GetValue(null, null);
        }
		
        /// <summary>
        /// Starts with an empty dictionary and replaces it only when CodeColumns is on and
        /// _WebMenuPermissionsCodes has a static property named colName. _WebMenuPermissionsCodes
        /// declares no properties, so for this type every call returns an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
        	Dictionary<string, string> codes = new Dictionary<string, string>();
            if(this.CodeColumns)
            {
                PropertyInfo pi = typeof(_WebMenuPermissionsCodes).GetProperty(colName);
                if(pi != null)
                {
                    codes = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Describes the table from the Parameters class without touching the database. There is
        /// one Column per Parameters property, carrying the database name, property name, type
        /// name, size, precision, scale and code dictionary. The CodeValues object in each Column
        /// is left empty.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if(pis.Length > 0)
            {
                for(int i = 0; i < pis.Length; i++)
                {
                    string colName = pis[i].Name;
                    string dbName = GetColumnDBName(colName);
                    // Each Parameters getter builds a new OleDbParameter, so reading it here
                    // yields a throwaway object whose settings describe the column. For MenuCode
                    // that means DbType String and Size 32.
                    OleDbParameter param = (OleDbParameter)pis[i].GetValue(null, null);
                    // Gives the DbType name that the OleDb type maps to, such as "String" for
                    // VarWChar or "Int32" for Integer.
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // An empty CodeValues, because this method does not query code data;
                    // GetTableAndCodeValues fills this slot instead.
                    CodeValues cv = new CodeValues();

                    Column c = new Column(dbName, colName, dataType, size, precision, scale, codes, cv);
                    columns.Add(c);
                }
            }
            // Uses the same physical table name and LIB database value as the constructor, so the
            // description matches the entity.
            Table t = new Table("WebMenuPermissions", "WEB_MENU_PERMITS", TalratixDatabase.LIB.ToString(), false, columns);
            return t;
        }

        /// <summary>
        /// Same walk as GetTable, but each column's CodeValues comes from GetCodeColumnData using
        /// the four connection strings. SetCodeColumns calls this when it is not given a table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if(pis.Length > 0)
            {
                for(int i = 0; i < pis.Length; i++)
                {
                    string colName = pis[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)pis[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Returns an empty CodeValues unless CodeColumns is on and the column has at
                    // least one code, so with the constructor's settings no connection string is
                    // used here.
                    CodeValues cv = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column c = new Column(dbName, colName, dataType, size, precision, scale, codes, cv);
                    columns.Add(c);
                }
            }
            Table t = new Table("WebMenuPermissions", "WEB_MENU_PERMITS", TalratixDatabase.LIB.ToString(), false, columns);
            return t;
        }

        /// <summary>
        /// Fetches the value lists for one coded column. It creates a _WebMenuPermissionsCodeValues
        /// with the four connection strings and reads that instance's property named colName as a
        /// Dictionary of object to object. The result is wrapped in a CodeValues under colName only
        /// when that dictionary has entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            // Short-circuits before any reflection, so codes must be non-null only when
            // CodeColumns is on.
            if(this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_WebMenuPermissions);
                Type t = type.GetNestedType("_WebMenuPermissionsCodeValues");
                object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] tArgs = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Finds the nested type's constructor by its exact signature of four strings. If
                // that constructor's parameter list changes, this lookup no longer finds it and
                // the Invoke call fails.
                object instance = t.GetConstructor(tArgs).Invoke(param);

                // The property is looked up on the nested type by the column's property name, so a
                // value-list property must be named like the entity property it describes.
                PropertyInfo pi = typeof(_WebMenuPermissionsCodeValues).GetProperty(colName);
                Dictionary<object, object> dic = (Dictionary<object, object>)pi.GetValue(instance, null);

                // An empty value list is not added, so callers receive a CodeValues with no entry
                // rather than an entry holding an empty dictionary.
                if(dic.Count > 0)
                {
                    cv.Add(colName, dic);
                }
            }
            return cv;
        }

        /// <summary>
        /// Works on the DataTable already loaded into the entity and returns its row count. First
        /// it renames database column names to property names. Then, when CodeColumns and addCodes
        /// are both true, it adds a "Desc" column for each coded column whose codes differ from
        /// their texts, and fills it row by row. seletedTable may be passed in to avoid rebuilding
        /// the table description and its value lists.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Renames in place. For example, "WMP_USER_NAME" becomes "User". Columns with no entry
            // in ColumnDBNames, such as computed aliases, keep their names, because
            // GetColumnFriendlyName returns an empty string for them.
            for(int i = 0; i < DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if(!string.IsNullOrEmpty(friendlyName))
                {
                    DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            // With CodeColumns false, as the constructor sets it, the method stops after renaming
            // and returns the row count.
            if(this.CodeColumns)
            {
                if(addCodes)
                {
                    // Building the description here queries every coded column through
                    // GetTableAndCodeValues, so passing a prepared table skips that work.
                    if(seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> descColumnsData = new List<CodeValues>();

                    // Collects, for each qualifying column, a CodeValues keyed by the new
                    // description column's name and holding the column's codes. The second phase
                    // uses these to look values up.
                    for(int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column c = seletedTable.Columns[i];
                        bool codeDiffersFromDB = false;
                        // The DataTable check relies on the renaming above having already run,
                        // because FriendlyName is compared with the current DataTable column
                        // names.
                        if(c.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            codeDiffersFromDB = false;
                            // Compares each code with its text. If every pair is identical, for
                            // example {"A":"A","B":"B"}, no description column is added, since it
                            // would only repeat the code. A single pair such as {"A":"Active"} is
                            // enough to add one.
                            foreach(KeyValuePair<string,string> kvp in c.CodeValues.Codes)
                            {
                                if(!kvp.Key.Equals(kvp.Value))
                                {
                                    codeDiffersFromDB = true;
                                    break;
                                }
                            }

                            if(codeDiffersFromDB)
                            {
                                // Appends a string column named after the source column plus
                                // "Desc", for example "StatusDesc" for "Status". A DataTable that
                                // already has a column of that name makes Columns.Add throw.
                                DataColumn descColumn = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
                                DataTable.Columns.Add(descColumn);
                                CodeValues cv = new CodeValues();
                                cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                descColumnsData.Add(cv);
                            }
                        }

                    }

                    // Skips the row pass entirely when no description column was added.
                    if(descColumnsData.Count > 0)
                    {
                        string compareValue = string.Empty;
                        string colDesc = string.Empty;
                        string value = string.Empty;
                        // Visits every cell name of every row. Only columns ending in "Desc" that
                        // have a matching entry in descColumnsData are filled; any other column
                        // with that suffix is left alone because Find returns null.
                        for(int cnt = 0; cnt < DataTable.Rows.Count; cnt++)
                        {
                            DataRow row = DataTable.Rows[cnt];
                            for(int colCount = 0; colCount < DataTable.Columns.Count; colCount++)
                            {
                                colDesc = DataTable.Columns[colCount].ColumnName;
                                // Columns.Count is read on each pass, so the description columns
                                // added above are part of this loop.
                                if(colDesc.EndsWith("Desc"))
                                {
                                    // Matches the column to its code list, ignoring case by
                                    // upper-casing both names.
                                    CodeValues c = descColumnsData.Find(delegate(CodeValues c1) { return c1.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if(c != null)
                                    {
                                        // Removes the four-character "Desc" suffix to find the
                                        // source column. For example, "StatusDesc" gives "Status".
                                        compareValue = colDesc.Remove(colDesc.Length - 4);
                                        // Copies the text for the row's code. For example, Status
                                        // "A" with codes {"A":"Active"} sets StatusDesc to
                                        // "Active".
                                        try
                                        {
                                            value = (string)row[compareValue];
                                            row[colDesc] = c.Codes[value];
                                        }
                                        catch
                                        {
                                            // Reached when the source value is not a string, such
                                            // as DBNull, or the code has no entry in the
                                            // dictionary. The description then receives the raw
                                            // value, so Status "Z" with no code "Z" gives
                                            // StatusDesc "Z".
                                            row[colDesc] = row[compareValue];
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            // The count is returned whichever branches ran, including zero for an empty table.
            return DataTable.Rows.Count;
        }
        #endregion
        
        #region Private Methods
        
        /// <summary>
        /// Creates a command for adding a row to the database
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            // OleDb marks placeholders with "?" and binds parameters by position, so the Add calls
            // below must follow the column order in the column list exactly.
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            
            // this.Table holds the name the constructor set, WEB_MENU_PERMITS.
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(WMP_ALLOW_USE, WMP_APP, WMP_PROG_MENU, WMP_SCREEN_NUMBER, WMP_USER_NAME)");
            sb.AppendLine("Values");
            // Five placeholders, one for each listed column, filled in the order the parameters
            // are added.
            sb.AppendLine("(?, ?, ?, ?, ?)");
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter parameter = null;
            
            // AllowUse parameter for command
			parameter = cmd.Parameters.Add(Parameters.AllowUse);
			// SourceColumn names the DataTable column that supplies this parameter. Current takes
			// the row's present value, which is what an insert writes.
			parameter.SourceColumn = ColumnNames.AllowUse;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// ApplicationCode parameter for command
			parameter = cmd.Parameters.Add(Parameters.ApplicationCode);
			parameter.SourceColumn = ColumnNames.ApplicationCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// MenuCode parameter for command
			parameter = cmd.Parameters.Add(Parameters.MenuCode);
			parameter.SourceColumn = ColumnNames.MenuCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// ScreenNumber parameter for command
			parameter = cmd.Parameters.Add(Parameters.ScreenNumber);
			parameter.SourceColumn = ColumnNames.ScreenNumber;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// User parameter for command
			parameter = cmd.Parameters.Add(Parameters.User);
			parameter.SourceColumn = ColumnNames.User;
			parameter.SourceVersion = DataRowVersion.Current;
            
            return cmd;
        }
        
        /// <summary>
        /// Creates a command for updating a row in the database
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            // The SET part takes Current values and the WHERE part takes Original values of the
            // four matching columns. This way a row whose application, menu, screen or user was
            // edited is still found under its old values and updated to the new ones.
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("WMP_ALLOW_USE = ?,");
            sb.AppendLine("WMP_APP = ?,");
            sb.AppendLine("WMP_PROG_MENU = ?,");
            sb.AppendLine("WMP_SCREEN_NUMBER = ?,");
            sb.AppendLine("WMP_USER_NAME = ?");
            sb.AppendLine("Where");
            // AllowUse is not part of the match, so a row is identified only by application, menu,
            // screen number and user.
            sb.AppendLine("WMP_APP = ? and");
            sb.AppendLine("WMP_PROG_MENU = ? and");
            sb.AppendLine("WMP_SCREEN_NUMBER = ? and");
            sb.AppendLine("WMP_USER_NAME = ?");
            
            cmd.CommandText = sb.ToString();
            
            // Nine "?" placeholders need nine parameters in the same order: five for SET and four
            // for WHERE.
            OleDbParameter parameter = null;
            
            // AllowUse parameter for command
			parameter = cmd.Parameters.Add(Parameters.AllowUse);
			parameter.SourceColumn = ColumnNames.AllowUse;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// ApplicationCode parameter for command
			parameter = cmd.Parameters.Add(Parameters.ApplicationCode);
			parameter.SourceColumn = ColumnNames.ApplicationCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// MenuCode parameter for command
			parameter = cmd.Parameters.Add(Parameters.MenuCode);
			parameter.SourceColumn = ColumnNames.MenuCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// ScreenNumber parameter for command
			parameter = cmd.Parameters.Add(Parameters.ScreenNumber);
			parameter.SourceColumn = ColumnNames.ScreenNumber;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// User parameter for command
			parameter = cmd.Parameters.Add(Parameters.User);
			parameter.SourceColumn = ColumnNames.User;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// ApplicationCode parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.ApplicationCode);
			parameter.SourceColumn = ColumnNames.ApplicationCode;
			// Original makes the adapter use the value the row had when loaded, not the edited
			// value bound to the same column in SET.
			parameter.SourceVersion = DataRowVersion.Original;
			
			// MenuCode parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.MenuCode);
			parameter.SourceColumn = ColumnNames.MenuCode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			// ScreenNumber parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.ScreenNumber);
			parameter.SourceColumn = ColumnNames.ScreenNumber;
			parameter.SourceVersion = DataRowVersion.Original;
			
			// User parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.User);
			parameter.SourceColumn = ColumnNames.User;
			parameter.SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }
        
        /// <summary>
        /// Creates a command for deleting a row
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            // Deletes match on the same four columns as updates. A deleted DataRow has no Current
            // version, so every parameter here reads Original.
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("WMP_APP = ? and");
            sb.AppendLine("WMP_PROG_MENU = ? and");
            sb.AppendLine("WMP_SCREEN_NUMBER = ? and");
            sb.AppendLine("WMP_USER_NAME = ?");
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter parameter = null;
            
            // ApplicationCode parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.ApplicationCode);
			parameter.SourceColumn = ColumnNames.ApplicationCode;
			// Original is the only version a deleted row still exposes.
			parameter.SourceVersion = DataRowVersion.Original;
			
			// MenuCode parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.MenuCode);
			parameter.SourceColumn = ColumnNames.MenuCode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			// ScreenNumber parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.ScreenNumber);
			parameter.SourceColumn = ColumnNames.ScreenNumber;
			parameter.SourceVersion = DataRowVersion.Original;
			
			// User parameter for where clause
			parameter = cmd.Parameters.Add(Parameters.User);
			parameter.SourceColumn = ColumnNames.User;
			parameter.SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }
        
        #endregion
        
        #region Private Methods
        
        /// <summary>
        /// Creates a command for adding a row to the database
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            // Builds the Oracle counterpart of CreateInsertCommand with the same columns and
            // order. Parameters come from ParametersOracle instead of Parameters.
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(WMP_ALLOW_USE, WMP_APP, WMP_PROG_MENU, WMP_SCREEN_NUMBER, WMP_USER_NAME)");
            sb.AppendLine("Values");
            // Numbered placeholders ":1" to ":5" are filled in the order the parameters are added,
            // which must follow the column list.
            sb.AppendLine("(:1, :2, :3, :4, :5)");
            
            cmd.CommandText = sb.ToString();
            
            // The array only keeps handles to the parameters already added to the command so their
            // source settings can be set; the command uses its own collection.
            OracleParameter[] parameters = new OracleParameter[5];
            
            // AllowUse parameter for command
			parameters[0] = cmd.Parameters.Add(ParametersOracle.AllowUse);
			// Takes the row's Current value for the insert, as in the OleDb version.
			parameters[0].SourceColumn = ColumnNames.AllowUse;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			// ApplicationCode parameter for command
			parameters[1] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
			parameters[1].SourceColumn = ColumnNames.ApplicationCode;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			// MenuCode parameter for command
			parameters[2] = cmd.Parameters.Add(ParametersOracle.MenuCode);
			parameters[2].SourceColumn = ColumnNames.MenuCode;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			// ScreenNumber parameter for command
			parameters[3] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
			parameters[3].SourceColumn = ColumnNames.ScreenNumber;
			parameters[3].SourceVersion = DataRowVersion.Current;
			
			// User parameter for command
			parameters[4] = cmd.Parameters.Add(ParametersOracle.User);
			parameters[4].SourceColumn = ColumnNames.User;
			parameters[4].SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        
        /// <summary>
        /// Creates a command for updating a row in the database
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // Oracle counterpart of CreateUpdateCommand. It uses the same SET-with-Current and
            // WHERE-with-Original split and binds nine numbered placeholders.
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("WMP_ALLOW_USE = :1,");
            sb.AppendLine("WMP_APP = :2,");
            sb.AppendLine("WMP_PROG_MENU = :3,");
            sb.AppendLine("WMP_SCREEN_NUMBER = :4,");
            sb.AppendLine("WMP_USER_NAME = :5");
            sb.AppendLine("Where");
            // Placeholders 6 to 9 carry the original values of the four matching columns, so
            // parameters[5] through parameters[8] must be added in this same order.
            sb.AppendLine("WMP_APP = :6 and");
            sb.AppendLine("WMP_PROG_MENU = :7 and");
            sb.AppendLine("WMP_SCREEN_NUMBER = :8 and");
            sb.AppendLine("WMP_USER_NAME = :9");
            
            cmd.CommandText = sb.ToString();
            
            OracleParameter[] parameters = new OracleParameter[9];
            
            // AllowUse parameter for command
			parameters[0] = cmd.Parameters.Add(ParametersOracle.AllowUse);
			parameters[0].SourceColumn = ColumnNames.AllowUse;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			// ApplicationCode parameter for command
			parameters[1] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
			parameters[1].SourceColumn = ColumnNames.ApplicationCode;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			// MenuCode parameter for command
			parameters[2] = cmd.Parameters.Add(ParametersOracle.MenuCode);
			parameters[2].SourceColumn = ColumnNames.MenuCode;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			// ScreenNumber parameter for command
			parameters[3] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
			parameters[3].SourceColumn = ColumnNames.ScreenNumber;
			parameters[3].SourceVersion = DataRowVersion.Current;
			
			// User parameter for command
			parameters[4] = cmd.Parameters.Add(ParametersOracle.User);
			parameters[4].SourceColumn = ColumnNames.User;
			parameters[4].SourceVersion = DataRowVersion.Current;
			
			// ApplicationCode parameter for where clause
			parameters[5] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
			parameters[5].SourceColumn = ColumnNames.ApplicationCode;
			// Original lets a row be found under the values it had when loaded, even if the SET
			// part changes them.
			parameters[5].SourceVersion = DataRowVersion.Original;
			
			// MenuCode parameter for where clause
			parameters[6] = cmd.Parameters.Add(ParametersOracle.MenuCode);
			parameters[6].SourceColumn = ColumnNames.MenuCode;
			parameters[6].SourceVersion = DataRowVersion.Original;
			
			// ScreenNumber parameter for where clause
			parameters[7] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
			parameters[7].SourceColumn = ColumnNames.ScreenNumber;
			parameters[7].SourceVersion = DataRowVersion.Original;
			
			// User parameter for where clause
			parameters[8] = cmd.Parameters.Add(ParametersOracle.User);
			parameters[8].SourceColumn = ColumnNames.User;
			parameters[8].SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }
        
        /// <summary>
        /// Creates a command for deleting a row
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            // Oracle counterpart of CreateDeleteCommand. It binds four numbered placeholders to
            // the original values of the matching columns.
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("WMP_APP = :1 and");
            sb.AppendLine("WMP_PROG_MENU = :2 and");
            sb.AppendLine("WMP_SCREEN_NUMBER = :3 and");
            sb.AppendLine("WMP_USER_NAME = :4");
            
            cmd.CommandText = sb.ToString();
            
            OracleParameter[] parameters = new OracleParameter[4];
            
            // ApplicationCode parameter for where clause
			parameters[0] = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
			parameters[0].SourceColumn = ColumnNames.ApplicationCode;
			// A deleted row still exposes its Original version, which is what this match needs.
			parameters[0].SourceVersion = DataRowVersion.Original;
			
			// MenuCode parameter for where clause
			parameters[1] = cmd.Parameters.Add(ParametersOracle.MenuCode);
			parameters[1].SourceColumn = ColumnNames.MenuCode;
			parameters[1].SourceVersion = DataRowVersion.Original;
			
			// ScreenNumber parameter for where clause
			parameters[2] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
			parameters[2].SourceColumn = ColumnNames.ScreenNumber;
			parameters[2].SourceVersion = DataRowVersion.Original;
			
			// User parameter for where clause
			parameters[3] = cmd.Parameters.Add(ParametersOracle.User);
			parameters[3].SourceColumn = ColumnNames.User;
			parameters[3].SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }
        
        #endregion
        
        #region WhereClause
        
        /// <summary>
        /// Gives typed access to filter parameters for each column. Each property creates its
        /// parameter through TearOff once, adds it to the entity's Query, and returns the cached
        /// object on later reads.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Created once per WhereClause and then reused.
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

            #region WhereParameter TearOff's
            /// <summary>
            /// Each getter here builds a new WhereParameter and adds it to Query on every read.
            /// Reading TearOff.User twice therefore adds two filters on the user column, which
            /// allows two conditions on one column; the WhereClause properties add only one.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
            
                /// <summary>
                /// Chooses the provider-specific parameter for WMP_ALLOW_USE, then registers it on
                /// the entity's Query before returning it.
                /// </summary>
                public WhereParameter AllowUse
                {
                    get
                    {
						WhereParameter param;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter definition; any other connection string selects the OleDb one.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.AllowUse, ParametersOracle.AllowUse);
						}
						else
						{
							param = new WhereParameter(ColumnNames.AllowUse, Parameters.AllowUse);
						}
                        
                        // Adds the parameter to Query as soon as the property is read, so merely
                        // reading it creates a filter entry.
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Same pattern as AllowUse for WMP_APP.
                /// </summary>
                public WhereParameter ApplicationCode
                {
                    get
                    {
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.ApplicationCode, ParametersOracle.ApplicationCode);
						}
						else
						{
							param = new WhereParameter(ColumnNames.ApplicationCode, Parameters.ApplicationCode);
						}
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Same pattern as AllowUse for WMP_PROG_MENU.
                /// </summary>
                public WhereParameter MenuCode
                {
                    get
                    {
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.MenuCode, ParametersOracle.MenuCode);
						}
						else
						{
							param = new WhereParameter(ColumnNames.MenuCode, Parameters.MenuCode);
						}
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Same pattern as AllowUse for WMP_SCREEN_NUMBER, using the integer parameter type
                /// of each provider.
                /// </summary>
                public WhereParameter ScreenNumber
                {
                    get
                    {
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.ScreenNumber, ParametersOracle.ScreenNumber);
						}
						else
						{
							param = new WhereParameter(ColumnNames.ScreenNumber, Parameters.ScreenNumber);
						}
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Same pattern as AllowUse for WMP_USER_NAME.
                /// </summary>
                public WhereParameter User
                {
                    get
                    {
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						}
						else
						{
							param = new WhereParameter(ColumnNames.User, Parameters.User);
						}
                        
                        this.whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                
                /// <summary>
                /// Back reference through which each getter reaches the entity's connection string
                /// and Query.
                /// </summary>
                public _WebMenuPermissions.WhereClause whereClause;
            }
            #endregion
            
			/// <summary>
			/// Filled on first read of TearOff.
			/// </summary>
			private WhereParameterTearOff tearOff;
        
			/// <summary>
			/// Returns the first parameter created for this column on every read, so repeated reads
			/// of Where.AllowUse register only one filter on Query.
			/// </summary>
			public WhereParameter AllowUse
            {
                get 
                {
                    if(allowUse == null)
                    {
	                    allowUse = TearOff.AllowUse;
                    }
                    return allowUse;
                }
            }
			
			/// <summary>
			/// Cached the same way as AllowUse.
			/// </summary>
			public WhereParameter ApplicationCode
            {
                get 
                {
                    if(applicationCode == null)
                    {
	                    applicationCode = TearOff.ApplicationCode;
                    }
                    return applicationCode;
                }
            }
			
			public WhereParameter MenuCode
            {
                get 
                {
                    if(menuCode == null)
                    {
	                    menuCode = TearOff.MenuCode;
                    }
                    return menuCode;
                }
            }
			
			public WhereParameter ScreenNumber
            {
                get 
                {
                    if(screenNumber == null)
                    {
	                    screenNumber = TearOff.ScreenNumber;
                    }
                    return screenNumber;
                }
            }
			
			public WhereParameter User
            {
                get 
                {
                    if(user == null)
                    {
	                    user = TearOff.User;
                    }
                    return user;
                }
            }
			
            /// <summary>
            /// Each field stays null until its property is first read and is discarded only with
            /// the whole clause by FlushData.
            /// </summary>
            private WhereParameter allowUse; 
			private WhereParameter applicationCode; 
			private WhereParameter menuCode; 
			private WhereParameter screenNumber; 
			private WhereParameter user; 
            /// <summary>
            /// The entity whose Query and ConnectionString the tear-off getters use.
            /// </summary>
            private DataEntity entity;
        }
        #endregion
        
        #region AggregateClause
        /// <summary>
        /// Same structure as WhereClause, but for aggregate parameters, which carry only a column
        /// name. No provider check is needed, so the same code serves OleDb and Oracle.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Created once and then reused, like the WhereClause tear-off.
            /// </summary>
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

            #region AggregateClause TearOff's
            /// <summary>
            /// Every getter creates and registers a new AggregateParameter, so reading one twice
            /// adds two aggregates on the same column.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
            
                /// <summary>
                /// Registers an aggregate on WMP_ALLOW_USE each time it is read.
                /// </summary>
                public AggregateParameter AllowUse
                {
                    get
                    {
                        // Built from the database column name alone; whatever aggregate function
                        // is wanted is assigned to the returned object by the caller.
                        AggregateParameter param = new AggregateParameter(ColumnNames.AllowUse);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                
                public AggregateParameter ApplicationCode
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.ApplicationCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                
                public AggregateParameter MenuCode
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.MenuCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                
                public AggregateParameter ScreenNumber
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.ScreenNumber);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                
                public AggregateParameter User
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.User);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
                
                private _WebMenuPermissions.AggregateClause aggregateClause;
            }
            #endregion
            
			private AggregateParameterTearOff tearOff;
        
			/// <summary>
			/// Cached after the first read, so Aggregate.AllowUse registers a single aggregate no
			/// matter how often it is read.
			/// </summary>
			public AggregateParameter AllowUse
            {
                get 
                {
                    if(allowUse == null)
                    {
	                    allowUse = TearOff.AllowUse;
                    }
                    return allowUse;
                }
            }
			
			public AggregateParameter ApplicationCode
            {
                get 
                {
                    if(applicationCode == null)
                    {
	                    applicationCode = TearOff.ApplicationCode;
                    }
                    return applicationCode;
                }
            }
			
			public AggregateParameter MenuCode
            {
                get 
                {
                    if(menuCode == null)
                    {
	                    menuCode = TearOff.MenuCode;
                    }
                    return menuCode;
                }
            }
			
			public AggregateParameter ScreenNumber
            {
                get 
                {
                    if(screenNumber == null)
                    {
	                    screenNumber = TearOff.ScreenNumber;
                    }
                    return screenNumber;
                }
            }
			
			public AggregateParameter User
            {
                get 
                {
                    if(user == null)
                    {
	                    user = TearOff.User;
                    }
                    return user;
                }
            }
			
            /// <summary>
            /// Null until first read; reset only when FlushData drops the clause.
            /// </summary>
            private AggregateParameter allowUse; 
			private AggregateParameter applicationCode; 
			private AggregateParameter menuCode; 
			private AggregateParameter screenNumber; 
			private AggregateParameter user; 
            private DataEntity entity;
        }
        #endregion
        
        #region HavingClause
        /// <summary>
        /// Same structure as AggregateClause, adding HavingParameter objects to Query through
        /// AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Created once and then reused.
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

            #region HavingClause TearOff's
            /// <summary>
            /// Every getter creates and registers a new HavingParameter on each read.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
            
                /// <summary>
                /// Registers a having entry on WMP_ALLOW_USE each time it is read.
                /// </summary>
                public HavingParameter AllowUse
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.AllowUse);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                
                public HavingParameter ApplicationCode
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.ApplicationCode);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                
                public HavingParameter MenuCode
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.MenuCode);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                
                public HavingParameter ScreenNumber
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.ScreenNumber);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                
                public HavingParameter User
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.User);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                
                private _WebMenuPermissions.HavingClause havingClause;
            }
            #endregion
            
			private HavingParameterTearOff tearOff;
        
			/// <summary>
			/// Cached after the first read, so repeated reads register one having entry for the
			/// column.
			/// </summary>
			public HavingParameter AllowUse
            {
                get 
                {
                    if(allowUse == null)
                    {
	                    allowUse = TearOff.AllowUse;
                    }
                    return allowUse;
                }
            }
			
			public HavingParameter ApplicationCode
            {
                get 
                {
                    if(applicationCode == null)
                    {
	                    applicationCode = TearOff.ApplicationCode;
                    }
                    return applicationCode;
                }
            }
			
			public HavingParameter MenuCode
            {
                get 
                {
                    if(menuCode == null)
                    {
	                    menuCode = TearOff.MenuCode;
                    }
                    return menuCode;
                }
            }
			
			public HavingParameter ScreenNumber
            {
                get 
                {
                    if(screenNumber == null)
                    {
	                    screenNumber = TearOff.ScreenNumber;
                    }
                    return screenNumber;
                }
            }
			
			public HavingParameter User
            {
                get 
                {
                    if(user == null)
                    {
	                    user = TearOff.User;
                    }
                    return user;
                }
            }
			
            /// <summary>
            /// Null until first read; reset only when FlushData drops the clause.
            /// </summary>
            private HavingParameter allowUse; 
			private HavingParameter applicationCode; 
			private HavingParameter menuCode; 
			private HavingParameter screenNumber; 
			private HavingParameter user; 
            private DataEntity entity;
        }
        #endregion

        #region ColumnNames
        /// <summary>
        /// Maps each property name to its database column. The entity accessors, command parameters
        /// and clause parameters all use it, and GetColumnDBName reads it by reflection, so
        /// property names here must match the entity property names.
        /// </summary>
        public class ColumnNames
        {
            public static string AllowUse {
                get { return "WMP_ALLOW_USE"; }
            }
        
            public static string ApplicationCode {
                get { return "WMP_APP"; }
            }
        
            public static string MenuCode {
                get { return "WMP_PROG_MENU"; }
            }
        
            public static string ScreenNumber {
                get { return "WMP_SCREEN_NUMBER"; }
            }
        
            public static string User {
                get { return "WMP_USER_NAME"; }
            }
        }
        #endregion
        
        #region ColumnDBNames
        /// <summary>
        /// Reverse of ColumnNames, read by reflection in GetColumnFriendlyName. Each property name
        /// must equal a database column name and return the matching entry in ColumnNames, so
        /// adding a column means changing both classes.
        /// </summary>
        public class ColumnDBNames
        {
            public static string WMP_ALLOW_USE {
                get { return "AllowUse"; }
            }
        
            public static string WMP_APP {
                get { return "ApplicationCode"; }
            }
        
            public static string WMP_PROG_MENU {
                get { return "MenuCode"; }
            }
        
            public static string WMP_SCREEN_NUMBER {
                get { return "ScreenNumber"; }
            }
        
            public static string WMP_USER_NAME {
                get { return "User"; }
            }
        }
        #endregion
        
        #region Parameters
        /// <summary>
        /// Every getter returns a new OleDbParameter. A parameter object can belong to only one
        /// command's collection at a time, and the update command adds ApplicationCode, MenuCode,
        /// ScreenNumber and User twice. GetTable also reads these properties by reflection to learn
        /// each column's type and size.
        /// </summary>
        protected class Parameters
        {
			public static OleDbParameter AllowUse 
			{
				get
				{
				    // Type and length here are what GetTable reports for the column, and what the
				    // OleDb commands send.
				    return new OleDbParameter("@WMP_ALLOW_USE", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter ApplicationCode 
			{
				get
				{
				    return new OleDbParameter("@WMP_APP", OleDbType.VarWChar, 3);
				}
			}
			
			public static OleDbParameter MenuCode 
			{
				get
				{
				    return new OleDbParameter("@WMP_PROG_MENU", OleDbType.VarWChar, 32);
				}
			}
			
			public static OleDbParameter ScreenNumber 
			{
				get
				{
				    // A size of 0 is passed for the fixed-width integer type, so GetTable reports
				    // Size 0 for this column.
				    return new OleDbParameter("@WMP_SCREEN_NUMBER", OleDbType.Integer, 0);
				}
			}
			
			public static OleDbParameter User 
			{
				get
				{
				    return new OleDbParameter("@WMP_USER_NAME", OleDbType.VarWChar, 25);
				}
			}
		}
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle versions of the Parameters definitions, chosen by the WhereClause tear-offs and
		/// used by the Oracle command builders. Like Parameters, each getter returns a new object
		/// so a column can be bound twice in one update.
		/// </summary>
		protected class ParametersOracle
        {
			public static OracleParameter AllowUse 
			{
				get
				{
				    return new OracleParameter("@WMP_ALLOW_USE", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter ApplicationCode 
			{
				get
				{
				    return new OracleParameter("@WMP_APP", OracleDbType.NVarchar2, 3);
				}
			}
			
			public static OracleParameter MenuCode 
			{
				get
				{
				    return new OracleParameter("@WMP_PROG_MENU", OracleDbType.NVarchar2, 32);
				}
			}
			
			public static OracleParameter ScreenNumber 
			{
				get
				{
				    // Created without a size, as a fixed-width Int32.
				    return new OracleParameter("@WMP_SCREEN_NUMBER", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter User 
			{
				get
				{
				    return new OracleParameter("@WMP_USER_NAME", OracleDbType.NVarchar2, 25);
				}
			}
		}
		#endregion

		#region _WebMenuPermissionsCodes
		/// <summary>
		/// GetCodeColumn looks up static properties here by column name to find each column's code
		/// dictionary. It declares none, so every lookup returns the default empty dictionary.
		/// </summary>
		public class _WebMenuPermissionsCodes
        {
            public _WebMenuPermissionsCodes() { }
        }
		#endregion
        
        #region _WebMenuPermissionsCodeValues
        /// <summary>
        /// Instantiated by GetCodeColumnData through reflection, using its four-string constructor.
        /// The instance's properties are then read by column name as value-list dictionaries.
        /// </summary>
        public class _WebMenuPermissionsCodeValues : DataEntityCodes
        {
            string LIB = string.Empty;

            public _WebMenuPermissionsCodeValues() { LIB = string.Empty; }
            /// <summary>
            /// GetCodeColumnData finds this exact signature by reflection, so the four string
            /// parameters must keep their count and type. The connection strings are stored on the
            /// DataEntityCodes base.
            /// </summary>
            public _WebMenuPermissionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
            { 
                LIB = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
	}
}
