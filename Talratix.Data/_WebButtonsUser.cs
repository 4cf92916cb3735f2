/*
 * Maps rows of the WEB_BUTTON_USER table onto a data entity with five columns, four of which form
 * the key that both the update and delete commands match on. The typed properties read and write
 * the current row through the base DataEntity, keyed by the database column names in ColumnNames.
 * The nested WhereClause, AggregateClause and HavingClause objects add parameters to the entity's
 * Query as their properties are read. The create-command overrides build positional INSERT, UPDATE
 * and DELETE statements twice, once for OleDb and once for Oracle, with parameter types taken from
 * the Parameters and ParametersOracle factories. GetTable and GetTableAndCodeValues describe the
 * columns by reflecting over Parameters, and SetCodeColumns renames the loaded DataTable's columns
 * to property names and can add description columns filled from code lists.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'WEB_BUTTON_USER' table
	/// </summary>
	///
    [Serializable]
    public abstract class _WebButtonsUser : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Binds the entity to the WEB_BUTTON_USER table in the LIB database. With CodeColumns
		/// false, GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns skip
		/// their code-list work unless CodeColumns is later set to true.
		/// </summary>
		public _WebButtonsUser()
		{
			this.Table = "WEB_BUTTON_USER";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		#region Properties
		
		#region WebApplication
        /// <summary>
        /// Reads and writes the WBU_APP value of the current row, because the base accessors are
        /// keyed by the ColumnNames string rather than by the property name.
        /// </summary>
        public string WebApplication
		{
			get 
			{ 
				return base.GetString(ColumnNames.WebApplication); 
			}
			set 
			{ 
				base.SetString(ColumnNames.WebApplication, value); 
			}
		}
		#endregion
        #region ButtonNumber
        /// <summary>
        /// This is the first integer column of the four-column key used in the WHERE of the update
        /// and delete commands. The type is int? because the base GetInt and SetInt work with
        /// nullable ints.
        /// </summary>
        public  Nullable<int> ButtonNumber
		{
			get 
			{ 
				return base.GetInt(ColumnNames.ButtonNumber); 
			}
            set 
			{ 
				base.SetInt(ColumnNames.ButtonNumber, value); 
			}
		}
		#endregion
        #region ScreenNumber
        /// <summary>
        /// This is the third key column, WBU_SCREEN_NUMBER. An update that changes it still finds
        /// the stored row, because the WHERE binds the original value.
        /// </summary>
        public  Nullable<int> ScreenNumber
		{
			get 
			{ 
				return base.GetInt(ColumnNames.ScreenNumber); 
			}
            set 
			{ 
				base.SetInt(ColumnNames.ScreenNumber, value); 
			}
		}
		#endregion
		#region User
        /// <summary>
        /// This is the fourth key column, WBU_USER_NAME, which both parameter factories declare
        /// with a size of 25 characters.
        /// </summary>
        public string User
		{
			get 
			{ 
				return base.GetString(ColumnNames.User); 
			}
			set 
			{ 
				base.SetString(ColumnNames.User, value); 
			}
		}
		#endregion
		#region UserText
        /// <summary>
        /// This is the only non-key column. An update writes it in the SET list, but it is never
        /// used to find a row.
        /// </summary>
        public string UserText
		{
			get 
			{ 
				return base.GetString(ColumnNames.UserText); 
			}
			set 
			{ 
				base.SetString(ColumnNames.UserText, value); 
			}
		}
		#endregion
   
		#endregion

		// We need to create a new one of these
		// because the base one does not cast for us.
		public new WhereClause Where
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

        /// <summary>
        /// Caches the clause so that every read of Where returns the same object and keeps its
        /// per-column parameter caches. FlushData sets it back to null.
        /// </summary>
        private WhereClause whereClause;

		// We need to create a new one of these
		// because the base one does not cast for us.
		public new AggregateClause Aggregate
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

		/// <summary>
		/// This is the cached aggregate clause, created on the first read of Aggregate and cleared
		/// by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		
		// We need to create a new one of these
		// because the base one does not cast for us.
		public new HavingClause Having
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
		/// This is the cached having clause, created on the first read of Having and cleared by
		/// FlushData.
		/// </summary>
		private HavingClause havingClause;

        /// <summary>
        /// Drops the three cached clause objects before the base flush. The next read of Where,
        /// Aggregate or Having then creates a new clause whose per-column caches start empty,
        /// instead of handing back parameters that were registered before the flush.
        /// </summary>
        public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}

		#region GetColumns
        /// <summary>
        /// Turns a database column name into the matching property name by looking up a static
        /// property of that name on ColumnDBNames. For example, "WBU_APP" gives "WebApplication".
        /// Any name with no such property gives an empty string, including a property name such as
        /// "WebApplication". GetProperty without binding flags is case-sensitive, so "wbu_app" also
        /// gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            Type type = typeof(ColumnDBNames);
            PropertyInfo property = type.GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)property.GetValue(null, null);
            }
        }
        /// <summary>
        /// Does the reverse of GetColumnFriendlyName by looking up a static property on
        /// ColumnNames. For example, "ButtonNumber" gives "WBU_BUTTON_NO", and an unknown name
        /// gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            Type type = typeof(ColumnNames);
            PropertyInfo property = type.GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)property.GetValue(null, null);
            }
        }
        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true and _WebButtonsUserCodes has a
        /// static property named colName. _WebButtonsUserCodes declares no properties, so every
        /// column of this entity gets an empty code dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo property = typeof(_WebButtonsUserCodes).GetProperty(colName);
                if (property != null)
                {
                    codes = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }
            return codes;
        }
		#endregion
        /// <summary>
        /// Builds a column description without touching any database. One Column is produced per
        /// static property of Parameters, so the five parameter factories decide which columns are
        /// listed.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] data = typeof(Parameters).GetProperties();
            if (data.Length > 0)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // The property name is the friendly name, such as "User", and GetColumnDBName
                    // turns it into the database name, such as "WBU_USER_NAME".
                    string colName = data[i].Name;
                    string dbName = GetColumnDBName(colName);
                    // Each getter creates a new parameter object, so reading it here leaves the
                    // commands unaffected. Precision and Scale stay 0 because the factories set
                    // only name, type and size.
                    OleDbParameter param = (OleDbParameter)data[i].GetValue(null, null);
                    // Gives the DbType name that OleDb maps from the declared OleDbType. For
                    // example, VarWChar becomes "String" with size 3 for WebApplication, and
                    // Integer becomes "Int32" with size 0.
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    byte precision = param.Precision;
                    byte scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Here the code values are always an empty CodeValues. Only
                    // GetTableAndCodeValues fills them from the connection strings.
                    CodeValues codeValues = new CodeValues();
                    Column newColumn = new Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
                    cols.Add(newColumn);
                }
            }
            // The table name and database are written here as literals that repeat the
            // constructor's settings, so a change to either must be made in both places.
            Table tbl = new Table("WebButtonsUser", "WEB_BUTTON_USER", DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
            return tbl;
        }
        /// <summary>
        /// Builds the same column list as GetTable, but also loads each column's code values
        /// through GetCodeColumnData. This is the method SetCodeColumns calls when it is given no
        /// table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] data = typeof(Parameters).GetProperties();
            if (data.Length > 0)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    string colName = data[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)data[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    byte precision = param.Precision;
                    byte scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Passes all four connection strings along. GetCodeColumnData returns an empty
                    // CodeValues without using them when CodeColumns is false or codes is empty.
                    CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column newColumn = new Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
                    cols.Add(newColumn);
                }
            }
            Table tbl = new Table("WebButtonsUser", "WEB_BUTTON_USER", DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
            return tbl;
        }
        #region GetCodeColumnData
        /// <summary>
        /// Returns the code values for one column, or an empty CodeValues when CodeColumns is
        /// false, the column has no codes, or the lookup finds an empty dictionary. The values come
        /// from a property named colName on a new _WebButtonsUserCodeValues instance, which is
        /// built by reflection from the four connection strings.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues1 = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                //http://msdn.microsoft.com/en-us/library/system.reflection.methodinfo.aspx
                //http://msdn.microsoft.com/en-us/library/system.reflection.binding.aspx
                Type _Type = typeof(_WebButtonsUser);
                // The nested type is found by its name as a string. Renaming
                // _WebButtonsUserCodeValues therefore requires changing this literal, or
                // GetNestedType returns null.
                Type _Type1 = _Type.GetNestedType("_WebButtonsUserCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Selects the constructor that takes exactly four strings. The argTypes array must
                // keep matching that constructor's signature in both count and order.
                object _class = _Type1.GetConstructor(argTypes).Invoke(args);
                // The property is read on the instance just built, so it can use the connection
                // strings stored by that instance's constructor.
                PropertyInfo property = typeof(_WebButtonsUserCodeValues).GetProperty(colName);
                Dictionary<object, object> codeValues = (Dictionary<object, object>)property.GetValue(_class, null);
                // A column whose lookup returns an empty dictionary adds no entry, and the caller
                // gets an empty CodeValues.
                if (codeValues.Count > 0)
                {
                    codeValues1.Add(colName, codeValues);
                }
            }
            return codeValues1;
        }
        #endregion
        /// <summary>
        /// Post-processes the already loaded DataTable in two steps and returns its row count.
        /// First it renames columns to property names. Then, when CodeColumns and addCodes are both
        /// true, it adds a string column named "&lt;FriendlyName&gt;Desc" for each coded column and
        /// fills it with the text for each row's code.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Renames each column that ColumnDBNames knows, such as WBU_USER_NAME to User. A
            // column with no entry, such as a computed alias, keeps its name.
            for (int rr = 0; rr < this.DataTable.Columns.Count; rr++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[rr].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[rr].ColumnName = friendlyName;
                }
            }
            //http://msdn.microsoft.com/en-us/library/system.data.datatable.aspx
            //http://stackoverflow.com/questions/14319985/how-do-i-dynamically-add-data-to-a-datatable
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A table passed in by the caller is reused as given. Only a null table makes
                    // this method query the code values through the four connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> allCodeValues = new List<CodeValues>();
                    for (int xx = 0; xx < seletedTable.Columns.Count; xx++)
                    {
                        Column column = seletedTable.Columns[xx];
                        bool foundDifference = false;
                        if (column.CodeValues.Codes.Count > 0)
                        {
                            // The check uses the friendly name, which only matches because the
                            // rename loop above has already run. A coded column that was not
                            // selected into the DataTable is skipped.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[xx].FriendlyName))
                            {
                                foundDifference = false;
                                // Adds a description column only when at least one code maps to
                                // different text. For example, {"A":"Active"} adds UserDesc, while
                                // {"A":"A","B":"B"} adds nothing because the description would
                                // copy the code.
                                foreach (KeyValuePair<string, string> entry in column.CodeValues.Codes)
                                {
                                    if (!entry.Key.Equals(entry.Value))
                                    {
                                        foundDifference = true;
                                        break;
                                    }
                                }
                                if (foundDifference)
                                {
                                    //http://stackoverflow.com/questions/14319985/how-do-i-dynamically-add-data-to-a-datatable
                                    DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newColumn);
                                    CodeValues colCodes = new CodeValues();
                                    // Keys the code list by the new column's name. The fill loop
                                    // below finds the list through that name.
                                    colCodes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    allCodeValues.Add(colCodes);
                                }
                            }
                        }
                    }
                    if (allCodeValues.Count > 0)
                    {
                        string realCol = string.Empty;
                        string colDesc = string.Empty;
                        string colValue = string.Empty;
                        // Visits every row and every column, and treats any column name ending in
                        // "Desc" as a candidate. A column whose name only happens to end in "Desc"
                        // is left alone, because Find returns null for it.
                        for (int rr = 0; rr < this.DataTable.Rows.Count; rr++)
                        {
                            DataRow row = this.DataTable.Rows[rr];
                            for (int cc = 0; cc < this.DataTable.Columns.Count; cc++)
                            {
                                colDesc = this.DataTable.Columns[cc].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Compares names after ToUpper on both sides, so "UserDesc"
                                    // and "USERDESC" match the same code list.
                                    CodeValues codes = allCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codes != null)
                                    {
                                        // Removes the four characters of "Desc" to recover the
                                        // source column. For example, "UserDesc" becomes "User".
                                        realCol = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast throws for DBNull or a non-string value,
                                            // and the indexer throws KeyNotFoundException for a
                                            // code that is not in the list. Both cases reach the
                                            // catch.
                                            colValue = (string)row[realCol];
                                            row[colDesc] = codes.Codes[colValue];
                                        }
                                        catch
                                        {
                                            // When no text is found, the raw code or null value is
                                            // copied into the description column, so the
                                            // description column is never left unset for a row.
                                            row[colDesc] = row[realCol];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whether or not any columns were renamed or added.
            return this.DataTable.Rows.Count;
        }
        //http://msdn.microsoft.com/en-us/library/system.data.sqlclient.sqlcommand(v=vs.100).aspx
        #region Create SQL INSERT, UPDATE and DELETE Commands
        protected override OleDbCommand CreateInsertCommand()
		{
            // OleDb placeholders are positional "?", so parameters must be added in the same order
            // as the column list. The "@" names on the parameters are not matched against the
            // command text.
            OleDbCommand cmd = new OleDbCommand();
		    StringBuilder sqlIns = new StringBuilder();
            sqlIns.AppendLine("Insert Into " + this.Table);
            sqlIns.AppendLine("(WBU_APP, WBU_BUTTON_NO, WBU_SCREEN_NUMBER, WBU_USER_NAME, WBU_USER_TEXT)");
            sqlIns.AppendLine("Values");
            sqlIns.AppendLine("(?, ?, ?, ?, ?)");

			cmd.CommandText = sqlIns.ToString();
            OleDbParameter p = null;
		 
			// Each Parameters getter returns a new object. This matters because one parameter
			// cannot belong to two parameter collections. SourceColumn ties the parameter to the
			// DataTable column with the database name, and Current sends the row's present value.
			p = cmd.Parameters.Add(Parameters.WebApplication); 
			p.SourceColumn = ColumnNames.WebApplication;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ButtonNumber); 
			p.SourceColumn = ColumnNames.ButtonNumber;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ScreenNumber); 
			p.SourceColumn = ColumnNames.ScreenNumber;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.User); 
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.UserText); 
			p.SourceColumn = ColumnNames.UserText;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		protected override OleDbCommand CreateUpdateCommand()
		{
            // Uses nine positional parameters. The first five bind Current values for the SET
            // list, and the last four bind Original values for the WHERE. The row is matched by
            // its key as it was loaded, so changing a key column still updates the right row.
            OleDbCommand cmd = new OleDbCommand();
		   
            StringBuilder sqlUpd = new StringBuilder();
            sqlUpd.AppendLine("Update " + this.Table);
            sqlUpd.AppendLine("Set ");
            sqlUpd.AppendLine("WBU_APP = ?,");
            sqlUpd.AppendLine("WBU_BUTTON_NO = ?,");
            sqlUpd.AppendLine("WBU_SCREEN_NUMBER = ?,");
            sqlUpd.AppendLine("WBU_USER_NAME = ?,");
            sqlUpd.AppendLine("WBU_USER_TEXT = ?");
            sqlUpd.AppendLine("Where");
            sqlUpd.AppendLine("WBU_APP = ? and");
            sqlUpd.AppendLine("WBU_BUTTON_NO = ? and");
            sqlUpd.AppendLine("WBU_SCREEN_NUMBER = ? and");
            sqlUpd.AppendLine("WBU_USER_NAME = ?");

			cmd.CommandText = sqlUpd.ToString();

            OleDbParameter p = null;

            p = cmd.Parameters.Add(Parameters.WebApplication);
            p.SourceColumn = ColumnNames.WebApplication;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ButtonNumber);
            p.SourceColumn = ColumnNames.ButtonNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.UserText);
            p.SourceColumn = ColumnNames.UserText;
            p.SourceVersion = DataRowVersion.Current;

            // Reading the same factory property again gives a separate parameter object, which is
            // why WebApplication can appear in both the SET and WHERE parts.
            p = cmd.Parameters.Add(Parameters.WebApplication);
            p.SourceColumn = ColumnNames.WebApplication;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.ButtonNumber);
            p.SourceColumn = ColumnNames.ButtonNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
		}
		  
		protected override OleDbCommand CreateDeleteCommand()
		{
            // Every key parameter uses Original values, so a row whose key was edited before
            // deletion is still found by the key it was loaded with.
            OleDbCommand cmd = new OleDbCommand();
		 
            StringBuilder sqlDel = new StringBuilder();
            sqlDel.AppendLine("Delete From " + this.Table);
            sqlDel.AppendLine("Where");
            sqlDel.AppendLine("WBU_APP = ? and");
            sqlDel.AppendLine("WBU_BUTTON_NO = ? and");
            sqlDel.AppendLine("WBU_SCREEN_NUMBER = ? and");
            sqlDel.AppendLine("WBU_USER_NAME = ?");

			cmd.CommandText = sqlDel.ToString();

			OleDbParameter p = null;
		 
			p = cmd.Parameters.Add(Parameters.WebApplication); 
			p.SourceColumn = ColumnNames.WebApplication;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ButtonNumber); 
			p.SourceColumn = ColumnNames.ButtonNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ScreenNumber); 
			p.SourceColumn = ColumnNames.ScreenNumber;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.User); 
			p.SourceColumn = ColumnNames.User;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

        protected override OracleCommand CreateInsertCommandO()
		{
            // Oracle placeholders :1 to :5 are bound in the order of the Add calls, as
            // OracleCommand binds by position unless told otherwise. The "@" names from
            // ParametersOracle do not appear in the text.
            OracleCommand cmd = new OracleCommand();
		    StringBuilder sqlIns = new StringBuilder();
            sqlIns.AppendLine("Insert Into " + this.Table);
            sqlIns.AppendLine("(WBU_APP, WBU_BUTTON_NO, WBU_SCREEN_NUMBER, WBU_USER_NAME, WBU_USER_TEXT)");
            sqlIns.AppendLine("Values");
            sqlIns.AppendLine("(:1, :2, :3, :4, :5)");

			cmd.CommandText = sqlIns.ToString();
            // The array only holds the references returned by Add so their properties can be set.
            // The command's own Parameters collection is what gets used.
            OracleParameter[] op = new OracleParameter[5];

            op[0] = cmd.Parameters.Add(ParametersOracle.WebApplication);
			op[0].SourceColumn = ColumnNames.WebApplication;
			op[0].SourceVersion = DataRowVersion.Current;

            op[1] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
			op[1].SourceColumn = ColumnNames.ButtonNumber;
			op[1].SourceVersion = DataRowVersion.Current;

            op[2] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
			op[2].SourceColumn = ColumnNames.ScreenNumber;
			op[2].SourceVersion = DataRowVersion.Current;

            op[3] = cmd.Parameters.Add(ParametersOracle.User);
			op[3].SourceColumn = ColumnNames.User;
			op[3].SourceVersion = DataRowVersion.Current;

            op[4] = cmd.Parameters.Add(ParametersOracle.UserText);
			op[4].SourceColumn = ColumnNames.UserText;
			op[4].SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		protected override OracleCommand CreateUpdateCommandO()
		{
            // Mirrors the OleDb update. Placeholders :1 to :5 take Current values for SET, and :6
            // to :9 take Original key values for WHERE. Reordering the Add calls would bind the
            // wrong value to each placeholder.
            OracleCommand cmd = new OracleCommand();
		   
            StringBuilder sqlUpd = new StringBuilder();
            sqlUpd.AppendLine("Update " + this.Table);
            sqlUpd.AppendLine("Set ");
            sqlUpd.AppendLine("WBU_APP = :1,");
            sqlUpd.AppendLine("WBU_BUTTON_NO = :2,");
            sqlUpd.AppendLine("WBU_SCREEN_NUMBER = :3,");
            sqlUpd.AppendLine("WBU_USER_NAME = :4,");
            sqlUpd.AppendLine("WBU_USER_TEXT = :5");
            sqlUpd.AppendLine("Where");
            sqlUpd.AppendLine("WBU_APP = :6 and");
            sqlUpd.AppendLine("WBU_BUTTON_NO = :7 and");
            sqlUpd.AppendLine("WBU_SCREEN_NUMBER = :8 and");
            sqlUpd.AppendLine("WBU_USER_NAME = :9");

			cmd.CommandText = sqlUpd.ToString();

            OracleParameter[] op = new OracleParameter[9];

            op[0] = cmd.Parameters.Add(ParametersOracle.WebApplication);
            op[0].SourceColumn = ColumnNames.WebApplication;
            op[0].SourceVersion = DataRowVersion.Current;

            op[1] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
            op[1].SourceColumn = ColumnNames.ButtonNumber;
            op[1].SourceVersion = DataRowVersion.Current;

            op[2] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            op[2].SourceColumn = ColumnNames.ScreenNumber;
            op[2].SourceVersion = DataRowVersion.Current;

            op[3] = cmd.Parameters.Add(ParametersOracle.User);
            op[3].SourceColumn = ColumnNames.User;
            op[3].SourceVersion = DataRowVersion.Current;

            op[4] = cmd.Parameters.Add(ParametersOracle.UserText);
            op[4].SourceColumn = ColumnNames.UserText;
            op[4].SourceVersion = DataRowVersion.Current;

            op[5] = cmd.Parameters.Add(ParametersOracle.WebApplication);
            op[5].SourceColumn = ColumnNames.WebApplication;
            op[5].SourceVersion = DataRowVersion.Original;

            op[6] = cmd.Parameters.Add(ParametersOracle.ButtonNumber);
            op[6].SourceColumn = ColumnNames.ButtonNumber;
            op[6].SourceVersion = DataRowVersion.Original;

            op[7] = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            op[7].SourceColumn = ColumnNames.ScreenNumber;
            op[7].SourceVersion = DataRowVersion.Original;

            op[8] = cmd.Parameters.Add(ParametersOracle.User);
            op[8].SourceColumn = ColumnNames.User;
            op[8].SourceVersion = DataRowVersion.Original;

            return cmd;
		}
		  
		protected override OracleCommand CreateDeleteCommandO()
		{
            // Mirrors the OleDb delete, with :1 to :4 bound to the Original key values in the same
            // order as the WHERE lines.
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlDel = new StringBuilder();
            sqlDel.AppendLine("Delete From " + this.Table);
            sqlDel.AppendLine("Where");
            sqlDel.AppendLine("WBU_APP = :1 and");
            sqlDel.AppendLine("WBU_BUTTON_NO = :2 and");
            sqlDel.AppendLine("WBU_SCREEN_NUMBER = :3 and");
            sqlDel.AppendLine("WBU_USER_NAME = :4");

			cmd.CommandText = sqlDel.ToString();

            OracleParameter[] op = new OracleParameter[4];
		 
			op[0] = cmd.Parameters.Add(ParametersOracle.WebApplication); 
			op[0].SourceColumn = ColumnNames.WebApplication;
			op[0].SourceVersion = DataRowVersion.Original;

			op[1] = cmd.Parameters.Add(ParametersOracle.ButtonNumber); 
			op[1].SourceColumn = ColumnNames.ButtonNumber;
			op[1].SourceVersion = DataRowVersion.Original;

			op[2] = cmd.Parameters.Add(ParametersOracle.ScreenNumber); 
			op[2].SourceColumn = ColumnNames.ScreenNumber;
			op[2].SourceVersion = DataRowVersion.Original;

			op[3] = cmd.Parameters.Add(ParametersOracle.User); 
			op[3].SourceColumn = ColumnNames.User;
			op[3].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Offers one WhereParameter per column. Each one is registered with the owning entity's
        /// Query the first time it is read through this clause.
        /// </summary>
        public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			} 
		
			/// <summary>
			/// The tear-off is created once per clause and holds a reference back to this clause so
			/// it can reach the entity.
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
			/// Each property read here creates and registers a new WhereParameter. Reading
			/// TearOff.User twice therefore adds two separate conditions on WBU_USER_NAME.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
		
				public WhereParameter WebApplication
				{
					get
					{
                        WhereParameter param;
                        // Chooses the parameter type from the connection string. One that contains
                        // "CONNECT_DATA=", as an Oracle connect descriptor does, gets the
                        // OracleParameter from ParametersOracle; any other gets the OleDb one.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.WebApplication, ParametersOracle.WebApplication);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.WebApplication, Parameters.WebApplication);
                        }
						// Registration happens on every read, before the parameter is returned, so
						// the caller can set its value and operator afterwards.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 	
				
				public WhereParameter ButtonNumber
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.ButtonNumber, ParametersOracle.ButtonNumber);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.ButtonNumber, Parameters.ButtonNumber);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 	
				
				public WhereParameter ScreenNumber
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.ScreenNumber, ParametersOracle.ScreenNumber);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.ScreenNumber, Parameters.ScreenNumber);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 	
				
				public WhereParameter User
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.User, Parameters.User);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 	
				
				public WhereParameter UserText
				{
					get
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.UserText, ParametersOracle.UserText);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.UserText, Parameters.UserText);
                        }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				} 	
				
				/// <summary>
				/// This is the back reference set by the constructor. Each property uses it to
				/// reach the entity's connection string and Query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion		

			/// <summary>
			/// The first read registers a parameter through the tear-off and stores it. Later reads
			/// return the stored parameter without registering again, so Where.WebApplication used
			/// twice refers to one condition.
			/// </summary>
			public WhereParameter WebApplication
			{
				get
				{
					if(webApplication == null)
					{
						webApplication = TearOff.WebApplication;
					}

					return webApplication;
				}
			}

			public WhereParameter ButtonNumber
			{
				get
				{
					if(buttonNumber == null)
					{
						buttonNumber = TearOff.ButtonNumber;
					}

					return buttonNumber;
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

			public WhereParameter UserText
			{
				get
				{
					if(userText == null)
					{
						userText = TearOff.UserText;
					}

					return userText;
				}
			}
			/// <summary>
			/// These fields stay null until the matching property is first read. They are never
			/// reset, because FlushData replaces the whole clause instead.
			/// </summary>
			private WhereParameter webApplication;
			private WhereParameter buttonNumber;
			private WhereParameter screenNumber;
			private WhereParameter user;
			private WhereParameter userText;
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
		}
		
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but creates AggregateParameter objects from the column name
		/// alone, so no choice between OleDb and Oracle types is made.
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
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region AggregateParameter TearOff's
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter WebApplication
				{
					get
					{	
						// Creates and registers a new aggregate parameter on every read. Only the
						// cached properties of AggregateClause avoid adding duplicates.
						AggregateParameter param = new AggregateParameter(ColumnNames.WebApplication);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 	

				public AggregateParameter ButtonNumber
				{
					get
					{	
						AggregateParameter param = new AggregateParameter(ColumnNames.ButtonNumber);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 	

				public AggregateParameter ScreenNumber
				{
					get
					{	
						AggregateParameter param = new AggregateParameter(ColumnNames.ScreenNumber);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 	

				public AggregateParameter User
				{
					get
					{	
						AggregateParameter param = new AggregateParameter(ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 	

				public AggregateParameter UserText
				{
					get
					{	
						AggregateParameter param = new AggregateParameter(ColumnNames.UserText);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 	
				private AggregateClause aggregateClause;
			}
			#endregion

			/// <summary>
			/// Caches the first tear-off result, so repeated reads of Aggregate.WebApplication
			/// register one aggregate only.
			/// </summary>
			public AggregateParameter WebApplication
			{
				get
				{
					if(webApplication == null)
					{
						webApplication = TearOff.WebApplication;
					}

					return webApplication;
				}
			}

			public AggregateParameter ButtonNumber
			{
				get
				{
					if(buttonNumber == null)
					{
						buttonNumber = TearOff.ButtonNumber;
					}

					return buttonNumber;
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

			public AggregateParameter UserText
			{
				get
				{
					if(userText == null)
					{
						userText = TearOff.UserText;
					}

					return userText;
				}
			}
			/// <summary>
			/// These fields stay null until the matching property is first read. They are dropped
			/// together with the clause by FlushData.
			/// </summary>
			private AggregateParameter webApplication;
			private AggregateParameter buttonNumber;
			private AggregateParameter screenNumber;
			private AggregateParameter user;
			private AggregateParameter userText;

			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
		}
		
		#endregion
		
		#region HavingClause Clause

        /// <summary>
        /// Works like AggregateClause, but registers HavingParameter objects through the Query's
        /// AddHavingParameter.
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
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

		#region HavingParameter TearOff's
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter WebApplication
				{
					get
					{	
						// Creates and registers a new having parameter on every read. Use the
						// cached properties of HavingClause to refer to a single condition.
						HavingParameter param = new HavingParameter(ColumnNames.WebApplication);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 	

				public HavingParameter ButtonNumber
				{
					get
					{	
						HavingParameter param = new HavingParameter(ColumnNames.ButtonNumber);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 	

				public HavingParameter ScreenNumber
				{
					get
					{	
						HavingParameter param = new HavingParameter(ColumnNames.ScreenNumber);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 	

				public HavingParameter User
				{
					get
					{	
						HavingParameter param = new HavingParameter(ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 	

				public HavingParameter UserText
				{
					get
					{	
						HavingParameter param = new HavingParameter(ColumnNames.UserText);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				} 	
				private HavingClause havingClause;
			}
			#endregion

			/// <summary>
			/// The first read registers the parameter and later reads return the same one.
			/// </summary>
			public HavingParameter WebApplication
			{
				get
				{
					if(webApplication == null)
					{
						webApplication = TearOff.WebApplication;
					}

					return webApplication;
				}
			}

			public HavingParameter ButtonNumber
			{
				get
				{
					if(buttonNumber == null)
					{
						buttonNumber = TearOff.ButtonNumber;
					}

					return buttonNumber;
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

			public HavingParameter UserText
			{
				get
				{
					if(userText == null)
					{
						userText = TearOff.UserText;
					}

					return userText;
				}
			}
			private HavingParameter webApplication;
			private HavingParameter buttonNumber;
			private HavingParameter screenNumber;
			private HavingParameter user;
			private HavingParameter userText;

			private DataEntity entity;
			private HavingParameterTearOff tearOff;
		}
		
		#endregion

		#region ColumnNames
        /// <summary>
        /// Maps property names to database column names. The row accessors, the SourceColumn
        /// bindings, the where, aggregate and having parameters, and GetColumnDBName all rely on
        /// these strings.
        /// </summary>
        public class ColumnNames
        {
            public static string WebApplication
            {
                get
                {
                    return "WBU_APP";
                }
            }
            public static string ButtonNumber
            {
                get
                {
                    return "WBU_BUTTON_NO";
                }
            }
            public static string ScreenNumber
            {
                get
                {
                    return "WBU_SCREEN_NUMBER";
                }
            }
            public static string User
            {
                get
                {
                    return "WBU_USER_NAME";
                }
            }
            public static string UserText
            {
                get
                {
                    return "WBU_USER_TEXT";
                }
            }
        }
        /// <summary>
        /// This is the reverse map for GetColumnFriendlyName. Each property name must equal the
        /// database column name exactly, because it is found by reflection on that name.
        /// </summary>
        public class ColumnDBNames
        {
            public static string WBU_APP
            {
                get
                {
                    return "WebApplication";
                }
            }
            public static string WBU_BUTTON_NO
            {
                get
                {
                    return "ButtonNumber";
                }
            }
            public static string WBU_SCREEN_NUMBER
            {
                get
                {
                    return "ScreenNumber";
                }
            }
            public static string WBU_USER_NAME
            {
                get
                {
                    return "User";
                }
            }
            public static string WBU_USER_TEXT
            {
                get
                {
                    return "UserText";
                }
            }
        }
		#endregion

		#region Parameters
        /// <summary>
        /// Each getter returns a new OleDbParameter. GetTable also enumerates these properties to
        /// describe the table, so adding one adds a described column, and it needs a matching
        /// ColumnNames entry.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter WebApplication
            {
                get
                {
                    // Declares the value as a variable-length Unicode string of size 3. User and
                    // UserText use sizes 25 and 32 in the same way.
                    return new OleDbParameter("@WBU_APP", OleDbType.VarWChar, 3);
                }
            }
            public static OleDbParameter ButtonNumber
            {
                get
                {
                    // Integer parameters carry no size, which is why GetTable reports size 0 for
                    // the two number columns.
                    return new OleDbParameter("@WBU_BUTTON_NO", OleDbType.Integer);
                }
            }
            public static OleDbParameter ScreenNumber
            {
                get
                {
                    return new OleDbParameter("@WBU_SCREEN_NUMBER", OleDbType.Integer);
                }
            }
            public static OleDbParameter User
            {
                get
                {
                    return new OleDbParameter("@WBU_USER_NAME", OleDbType.VarWChar, 25);
                }
            }
            public static OleDbParameter UserText
            {
                get
                {
                    return new OleDbParameter("@WBU_USER_TEXT", OleDbType.VarWChar, 32);
                }
            }
        }
        /// <summary>
        /// This is the Oracle counterpart of Parameters, with the same names and sizes. The where
        /// tear-off uses it when the connection string looks like an Oracle descriptor, and the
        /// Oracle commands use it too.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter WebApplication
            {
                get
                {
                    return new OracleParameter("@WBU_APP", OracleDbType.NVarchar2, 3);
                }
            }
            public static OracleParameter ButtonNumber
            {
                get
                {
                    return new OracleParameter("@WBU_BUTTON_NO", OracleDbType.Int32);
                }
            }
            public static OracleParameter ScreenNumber
            {
                get
                {
                    return new OracleParameter("@WBU_SCREEN_NUMBER", OracleDbType.Int32);
                }
            }
            public static OracleParameter User
            {
                get
                {
                    return new OracleParameter("@WBU_USER_NAME", OracleDbType.NVarchar2, 25);
                }
            }
            public static OracleParameter UserText
            {
                get
                {
                    return new OracleParameter("@WBU_USER_TEXT", OracleDbType.NVarchar2, 32);
                }
            }
        }
    	#endregion

		#region Codes
        /// <summary>
        /// Declares no properties, so the reflection lookup in GetCodeColumn never finds a code
        /// list for any column of this table.
        /// </summary>
        public class _WebButtonsUserCodes
        {
        }
        /// <summary>
        /// GetCodeColumnData builds this class by reflection through its four-string constructor
        /// and then reads a property named after the column. A change to that constructor's
        /// parameters must be matched by the argTypes there.
        /// </summary>
        public class _WebButtonsUserCodeValues : DataEntityCodes
        {
            string cn = string.Empty;
            public _WebButtonsUserCodeValues()
            {
                this.cn = string.Empty;
            }
            /// <summary>
            /// Stores the four connection strings on the inherited properties before any code-value
            /// property is read from the instance.
            /// </summary>
            public _WebButtonsUserCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.cn = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    	#endregion
	}
}
