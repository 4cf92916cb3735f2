using System;
using System.Data;
using System.Data.Common;

using Talratix.Data.Core;

using System.Data.OleDb;

using Oracle.ManagedDataAccess.Client;

using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'WEB_USER_MENUS' table
	/// </summary>

	public abstract class _WebMenuUser : DataEntity
	{
        #region Derived Fields
        private WhereClause whereClause;
        private AggregateClause aggregateClause;
        private HavingClause havingClause;
        #endregion

        /// <summary>
        /// This entity maps a table rather than a view and reads from the USER database.
        /// CodeColumns is off, so no code lookups or description columns are produced.
        /// </summary>
        public _WebMenuUser()
        {
            this.Table = "WEB_USER_MENUS";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LIB;
            this.CodeColumns = false;
        }

        public String ApplicationCode
        {
            get { return base.GetString(ColumnNames.ApplicationCode); }
            set { base.SetString(ColumnNames.ApplicationCode, value); }
        }

        public String MenuCode
        {
            get { return base.GetString(ColumnNames.MenuCode); }
            set { base.SetString(ColumnNames.MenuCode, value); }
        }

        public Int32? ScreenNumber
        {
            get { return base.GetInt(ColumnNames.ScreenNumber); }
            set { base.SetInt(ColumnNames.ScreenNumber, value); }
        }

        public String UserText
        {
            get { return base.GetString(ColumnNames.UserText); }
            set { base.SetString(ColumnNames.UserText, value); }
        }

        public String User
        {
            get { return base.GetString(ColumnNames.User); }
            set { base.SetString(ColumnNames.User, value); }
        }

        #region Derived Properties
        /// <summary>
        /// Created on first use and kept until FlushData, so conditions added through this property
        /// build up on one clause.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (whereClause == null) { whereClause = new WhereClause(this); }
                return whereClause;
            }
        }

        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null) { aggregateClause = new AggregateClause(this); }
                return aggregateClause;
            }
        }

        public HavingClause Having
        {
            get
            {
                if (havingClause == null) { havingClause = new HavingClause(this); }
                return havingClause;
            }
        }
        #endregion

        /// <summary>
        /// Drops the cached clause objects before the base flush, so the next query starts with
        /// fresh Where, Aggregate and Having parameters instead of ones registered against the old
        /// query.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        #region String Properties

        /// <summary>
        /// Maps a database column name to its property name by reflecting over ColumnDBNames; for
        /// example "WUM_USER_NAME" gives "User". Returns an empty string for unknown names. The
        /// lookup is case-sensitive.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            Type colDBNames = typeof(ColumnDBNames);

            PropertyInfo pi = colDBNames.GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }

            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Reverse of GetColumnFriendlyName: maps a property name to the database column through
        /// ColumnNames, so "MenuCode" gives "WUM_PROG_MENU". Returns an empty string when no
        /// property matches.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            Type colDBNames = typeof(ColumnNames);

            PropertyInfo pi = colDBNames.GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }

            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Returns the code-to-text dictionary for a column from _WebMenuUserCodes. It returns an
        /// empty dictionary when CodeColumns is false or the column has no code property. This
        /// class sets CodeColumns to false, so here the result is always empty.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                Type colDBCodes = typeof(_WebMenuUserCodes);

                PropertyInfo pi = colDBCodes.GetProperty(colName);
                if (pi != null)
                {
                    return (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Describes the table's columns, with types and sizes read from the OLE DB parameter
        /// definitions. Each column's order follows the order reflection returns for the Parameters
        /// properties. No code values are loaded.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] colParams = typeof(Parameters).GetProperties();
            if (colParams.Length > 0)
            {
                for (int i = 0; i < colParams.Length; i++)
                {
                    string colName = colParams[i].Name;
                    string colDBName = this.GetColumnDBName(colName);

                    // Each call to the Parameters getter builds a new OleDbParameter, so reading
                    // its type and size here leaves the command parameters untouched.
                    OleDbParameter colParam = (OleDbParameter)colParams[i].GetValue(null, null);

                    string dbType = colParam.DbType.ToString();
                    int size = colParam.Size;
                    int precision = colParam.Precision;
                    int scale = colParam.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);

                    CodeValues codeValues = new CodeValues();

                    Column col = new Column(colDBName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(col);
                }
            }

            Table table = new Table("WebMenuUser", "WEB_USER_MENUS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Like GetTable, but it also loads each coded column's values through the given connection
        /// strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] colParams = typeof(Parameters).GetProperties();
            if (colParams.Length > 0)
            {
                for (int i = 0; i < colParams.Length; i++)
                {
                    string colName = colParams[i].Name;
                    string colDBName = this.GetColumnDBName(colName);

                    OleDbParameter colParam = (OleDbParameter)colParams[i].GetValue(null, null);

                    string dbType = colParam.DbType.ToString();
                    int size = colParam.Size;
                    int precision = colParam.Precision;
                    int scale = colParam.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);

                    CodeValues codeValues = this.GetCodeColumnData(colName
                        , codes
                        , connectionStringCAT
                        , connectionStringLIB
                        , connectionStringLOCAL
                        , connectionStringSTATS);

                    Column col = new Column(colDBName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(col);
                }
            }

            Table table = new Table("WebMenuUser", "WEB_USER_MENUS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Creates _WebMenuUserCodeValues through its four-string constructor and reads the named
        /// column's value dictionary. It does nothing unless CodeColumns is set and codes is not
        /// empty. The result stays empty if the dictionary has no entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if (this.CodeColumns && codes.Count > 0)
            {
                Type colClassType = typeof(_WebMenuUser);
                Type colClassCodesType = colClassType.GetNestedType("_WebMenuUserCodeValues");

                object[] ctorParams = { connectionStringCAT
                    , connectionStringLIB
                    , connectionStringLOCAL
                    , connectionStringSTATS};

                Type[] ctorTypes = { typeof(string)
                    , typeof(string)
                    , typeof(string)
                    , typeof(string)};

                object colClassCodes = colClassCodesType
                    .GetConstructor(ctorTypes)
                    .Invoke(ctorParams);

                PropertyInfo pi = typeof(_WebMenuUserCodeValues).GetProperty(colName);
                Dictionary<object, object> dict = (Dictionary<object, object>)pi.GetValue(colClassCodes, null);

                if (dict.Count > 0)
                {
                    codeValues.Add(colName, dict);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Renames the loaded columns to friendly names and, when CodeColumns is set and addCodes
        /// is true, adds a "&lt;Name&gt;Desc" string column for each coded column and fills it with
        /// the decoded text. If seletedTable is null, it is built here from the four connection
        /// strings. Returns the number of rows in DataTable. Because the renaming changes the
        /// DataTable's column names, calling this more than once on the same data finds no names
        /// left to rename.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendlyName = String.Empty;

            // Rename each DataTable column from its database name (for example WUM_APP) to its
            // property name (ApplicationCode). Columns with no match in ColumnDBNames keep their
            // names. Later steps look columns up by these friendly names, so this loop must run
            // first.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(colFriendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // Building the table and its code values opens the code lookups through the
                    // given connection strings, so passing an already built table avoids repeating
                    // that work.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> codeValuesForDescription = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column seletedColumn = seletedTable.Columns[i];

                        bool addColumn = false;

                        // The check uses FriendlyName against the DataTable's column names, so it
                        // depends on the renaming loop above having already replaced the database
                        // names with friendly names.
                        if (seletedColumn.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addColumn = false;
                            foreach (KeyValuePair<string, string> kv in seletedColumn.CodeValues.Codes)
                            {
                                // A description column is added only when at least one code maps
                                // to a different text; if every key equals its value, a
                                // description would repeat the code.
                                if (!kv.Key.Equals(kv.Value))
                                {
                                    addColumn = true;
                                    break;
                                }
                            }

                            if (addColumn)
                            {
                                DataColumn dc = new DataColumn(seletedColumn.FriendlyName + "Desc" , System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);

                                CodeValues columnCodeValues = new CodeValues();
                                columnCodeValues.Add(seletedColumn.FriendlyName + "Desc" , seletedColumn.CodeValues.Codes);
                                codeValuesForDescription.Add(columnCodeValues);
                            }
                        }
                    }

                    if (codeValuesForDescription.Count > 0)
                    {
                        string codedValue = String.Empty;
                        string colDesc = String.Empty;
                        string descValue = String.Empty;

                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = this.DataTable.Rows[i];

                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Only description columns added by this call are filled; a
                                    // column that merely ends in "Desc" but has no matching entry
                                    // in codeValuesForDescription is left alone. The match ignores
                                    // case.
                                    CodeValues drCodeValues = codeValuesForDescription.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (drCodeValues != null)
                                    {
                                        // Strip the four-character "Desc" suffix to get the source
                                        // column name; for example "MenuCodeDesc" becomes
                                        // "MenuCode".
                                        codedValue = colDesc.Remove((colDesc.Length - 4));
                                        // If the source value is DBNull, not a string, or has no
                                        // entry in the code dictionary, the cast or the lookup
                                        // throws, and the catch copies the raw coded value into
                                        // the description column instead.
                                        try
                                        {
                                            descValue = (String)dr[codedValue];
                                            dr[colDesc] = drCodeValues.Codes[descValue];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[codedValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return this.DataTable.Rows.Count;
        }

        #endregion

        #region Command Generators
        /// <summary>
        /// Builds the OLE DB INSERT with five positional "?" markers. The parameters are added in
        /// the same order as the column list, because OLE DB binds by position, not by name.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Insert Into " + this.Table);
            
            stringBuilder.AppendLine("(WUM_APP, WUM_PROG_MENU, WUM_SCREEN_NUMBER, WUM_USER_MENU, WUM_USER_NAME)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(?, ?, ?, ?, ?)");

			command.CommandText = stringBuilder.ToString();

            OleDbParameter param = null;
            param = command.Parameters.Add(Parameters.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.UserText);
            param.SourceColumn = ColumnNames.UserText;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

			return command;
		}

		/// <summary>
		/// Builds the parameterised OLE DB UPDATE. It uses nine positional markers: five Current
		/// values for Set, followed by four Original key values for Where.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
            StringBuilder stringBuilder = new StringBuilder();

			stringBuilder.AppendLine("Update " + this.Table);
			stringBuilder.AppendLine("Set ");
			
            stringBuilder.AppendLine("WUM_APP = ?,");
			stringBuilder.AppendLine("WUM_PROG_MENU = ?,");
			stringBuilder.AppendLine("WUM_SCREEN_NUMBER = ?,");
			stringBuilder.AppendLine("WUM_USER_MENU = ?,");
			stringBuilder.AppendLine("WUM_USER_NAME = ?");
			
            stringBuilder.AppendLine("Where");
			
            // WUM_USER_MENU is not part of the row key: only application, menu, screen number and
            // user name identify the row.
            stringBuilder.AppendLine("WUM_APP = ? and");
			stringBuilder.AppendLine("WUM_PROG_MENU = ? and");
			stringBuilder.AppendLine("WUM_SCREEN_NUMBER = ? and");
			stringBuilder.AppendLine("WUM_USER_NAME = ?");
			
            command.CommandText = stringBuilder.ToString();

            OleDbParameter param = null;
            param = command.Parameters.Add(Parameters.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.UserText);
            param.SourceColumn = ColumnNames.UserText;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            // The Where clause binds the Original values of the key columns, so a row whose key
            // fields were edited still finds its old database row. The OLE DB "?" markers are
            // positional: these four must stay in the same order as the Where clause above, after
            // the five Set parameters.
            param = command.Parameters.Add(Parameters.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(Parameters.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(Parameters.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Builds the OLE DB DELETE keyed on the four Original key values, so the row is matched as
		/// it was loaded even if it was edited before being deleted.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Delete From " + this.Table);
			stringBuilder.AppendLine("Where");

			stringBuilder.AppendLine("WUM_APP = ? and");
			stringBuilder.AppendLine("WUM_PROG_MENU = ? and");
			stringBuilder.AppendLine("WUM_SCREEN_NUMBER = ? and");
			stringBuilder.AppendLine("WUM_USER_NAME = ?");
			
            command.CommandText = stringBuilder.ToString();

            OleDbParameter param = null;
            param = command.Parameters.Add(Parameters.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(Parameters.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(Parameters.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Original;

			return command;
		}

        /// <summary>
        /// Oracle version of the insert. The markers are numbered :1 to :5, and parameters are
        /// added in that order. The parameter names built in ParametersOracle begin with "@" and do
        /// not match these markers, so the order in which they are added is what binds each value.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Insert Into " + this.Table);

            stringBuilder.AppendLine("(WUM_APP, WUM_PROG_MENU, WUM_SCREEN_NUMBER, WUM_USER_MENU, WUM_USER_NAME)");
            stringBuilder.AppendLine("Values");
            stringBuilder.AppendLine("(:1, :2, :3, :4, :5)");

            command.CommandText = stringBuilder.ToString();

            OracleParameter param = null;
            param = command.Parameters.Add(ParametersOracle.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.UserText);
            param.SourceColumn = ColumnNames.UserText;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Oracle update. :1 to :5 take Current values and :6 to :9 take the Original key values,
        /// in the same order as the Parameters collection.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Update " + this.Table);
            stringBuilder.AppendLine("Set ");

            stringBuilder.AppendLine("WUM_APP = :1,");
            stringBuilder.AppendLine("WUM_PROG_MENU = :2,");
            stringBuilder.AppendLine("WUM_SCREEN_NUMBER = :3,");
            stringBuilder.AppendLine("WUM_USER_MENU = :4,");
            stringBuilder.AppendLine("WUM_USER_NAME = :5");

            stringBuilder.AppendLine("Where");

            stringBuilder.AppendLine("WUM_APP = :6 and");
            stringBuilder.AppendLine("WUM_PROG_MENU = :7 and");
            stringBuilder.AppendLine("WUM_SCREEN_NUMBER = :8 and");
            stringBuilder.AppendLine("WUM_USER_NAME = :9");

            command.CommandText = stringBuilder.ToString();

            OracleParameter param = null;
            param = command.Parameters.Add(ParametersOracle.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.UserText);
            param.SourceColumn = ColumnNames.UserText;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(ParametersOracle.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(ParametersOracle.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(ParametersOracle.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Oracle delete keyed on the Original values of the four key columns, :1 to :4.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Delete From " + this.Table);
            stringBuilder.AppendLine("Where");

            stringBuilder.AppendLine("WUM_APP = :1 and");
            stringBuilder.AppendLine("WUM_PROG_MENU = :2 and");
            stringBuilder.AppendLine("WUM_SCREEN_NUMBER = :3 and");
            stringBuilder.AppendLine("WUM_USER_NAME = :4");

            command.CommandText = stringBuilder.ToString();

            OracleParameter param = null;
            param = command.Parameters.Add(ParametersOracle.ApplicationCode);
            param.SourceColumn = ColumnNames.ApplicationCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(ParametersOracle.MenuCode);
            param.SourceColumn = ColumnNames.MenuCode;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(ParametersOracle.ScreenNumber);
            param.SourceColumn = ColumnNames.ScreenNumber;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }
        
		#endregion

		#region Where Clause

        public class WhereClause
        {
		    private DataEntity entity;

            private WhereParameter applicationCode;
            private WhereParameter menuCode;
            private WhereParameter screenNumber;
            private WhereParameter userText;
            private WhereParameter user;

            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Lazily created once per WhereClause, so repeated reads return the same parameter and
            /// add it to the query only once. FlushData clears the clause, which resets this cache.
            /// </summary>
            public WhereParameter ApplicationCode
            {
                get
                {
                    if (applicationCode == null)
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
                    if (menuCode == null)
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
                    if (screenNumber == null)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }

                    return screenNumber;
                }
            }

            public WhereParameter UserText
            {
                get
                {
                    if (userText == null)
                    {
                        userText = TearOff.UserText;
                    }

                    return userText;
                }
            }

            public WhereParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }

            private WhereParameterTearOff tearOff;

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
                /// Every read of a TearOff property creates a new parameter and adds it to the
                /// query. WhereClause caches the first one, but reading TearOff directly several
                /// times adds several conditions.
                /// </summary>
                public WhereParameter ApplicationCode
                {
                    get
                    {
        
                // A connection string containing "CONNECT_DATA=" is treated as Oracle, so an
                // Oracle parameter is used; any other string gets the OLE DB parameter. The same
                // test is repeated in each property below.
                if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                {
                    WhereParameter param = new WhereParameter(ColumnNames.ApplicationCode, ParametersOracle.ApplicationCode);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
                else
                {
                    WhereParameter param = new WhereParameter(ColumnNames.ApplicationCode, Parameters.ApplicationCode);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            
                    }
                }

                public WhereParameter MenuCode
                {
                    get
                    {
        
                if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                {
                    WhereParameter param = new WhereParameter(ColumnNames.MenuCode, ParametersOracle.MenuCode);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
                else
                {
                    WhereParameter param = new WhereParameter(ColumnNames.MenuCode, Parameters.MenuCode);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            
                    }
                }

                public WhereParameter ScreenNumber
                {
                    get
                    {
        
                if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                {
                    WhereParameter param = new WhereParameter(ColumnNames.ScreenNumber, ParametersOracle.ScreenNumber);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
                else
                {
                    WhereParameter param = new WhereParameter(ColumnNames.ScreenNumber, Parameters.ScreenNumber);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            
                    }
                }

                public WhereParameter UserText
                {
                    get
                    {
        
                if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                {
                    WhereParameter param = new WhereParameter(ColumnNames.UserText, ParametersOracle.UserText);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
                else
                {
                    WhereParameter param = new WhereParameter(ColumnNames.UserText, Parameters.UserText);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            
                    }
                }

                public WhereParameter User
                {
                    get
                    {
        
                if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                {
                    WhereParameter param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
                else
                {
                    WhereParameter param = new WhereParameter(ColumnNames.User, Parameters.User);
                    whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            
                    }
                }
            }
        }
		#endregion
	
		#region Aggregate Clause
        public class AggregateClause
        {
		    private DataEntity entity;

            private AggregateParameter applicationCode;
            private AggregateParameter menuCode;
            private AggregateParameter screenNumber;
            private AggregateParameter userText;
            private AggregateParameter user;

            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Same caching as the Where clause: the first read adds the aggregate parameter to the
            /// query, and later reads reuse it.
            /// </summary>
            public AggregateParameter ApplicationCode
            {
                get
                {
                    if (applicationCode == null)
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
                    if (menuCode == null)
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
                    if (screenNumber == null)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }

                    return screenNumber;
                }
            }

            public AggregateParameter UserText
            {
                get
                {
                    if (userText == null)
                    {
                        userText = TearOff.UserText;
                    }

                    return userText;
                }
            }

            public AggregateParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }

            private AggregateParameterTearOff tearOff;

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
        		private AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                /// <summary>
                /// Aggregate parameters take only the column name and no typed parameter, so no
                /// Oracle or OLE DB branch is needed.
                /// </summary>
                public AggregateParameter ApplicationCode
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.ApplicationCode);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter MenuCode
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.MenuCode);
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

                public AggregateParameter UserText
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.UserText);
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
            }
        }
		#endregion
	
		#region Having Clause
        public class HavingClause
        {
		    private DataEntity entity;

            private HavingParameter applicationCode;
            private HavingParameter menuCode;
            private HavingParameter screenNumber;
            private HavingParameter userText;
            private HavingParameter user;

            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Cached like the Where and Aggregate clauses; the first read registers the having
            /// parameter with the query.
            /// </summary>
            public HavingParameter ApplicationCode
            {
                get
                {
                    if (applicationCode == null)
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
                    if (menuCode == null)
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
                    if (screenNumber == null)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }

                    return screenNumber;
                }
            }

            public HavingParameter UserText
            {
                get
                {
                    if (userText == null)
                    {
                        userText = TearOff.UserText;
                    }

                    return userText;
                }
            }

            public HavingParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }

            private HavingParameterTearOff tearOff;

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
        		private HavingClause havingClause;
	        	
	        	public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter ApplicationCode
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.ApplicationCode);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter MenuCode
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.MenuCode);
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

                public HavingParameter UserText
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.UserText);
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
            }
        }
		#endregion

        public class ColumnNames
        {
            public static string ApplicationCode
            {
                get { return "WUM_APP"; }
            }

            public static string MenuCode
            {
                get { return "WUM_PROG_MENU"; }
            }

            public static string ScreenNumber
            {
                get { return "WUM_SCREEN_NUMBER"; }
            }

            public static string UserText
            {
                get { return "WUM_USER_MENU"; }
            }

            public static string User
            {
                get { return "WUM_USER_NAME"; }
            }
        }

        public class ColumnDBNames
        {
            public static string WUM_APP
            {
                get { return "ApplicationCode"; }
            }

            public static string WUM_PROG_MENU
            {
                get { return "MenuCode"; }
            }

            public static string WUM_SCREEN_NUMBER
            {
                get { return "ScreenNumber"; }
            }

            public static string WUM_USER_MENU
            {
                get { return "UserText"; }
            }

            public static string WUM_USER_NAME
            {
                get { return "User"; }
            }
        }

        /// <summary>
        /// Each getter returns a new parameter instance, because one parameter object can belong to
        /// only one command's collection at a time.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter ApplicationCode
            {
                // The sizes here (3, 32, 25 characters) are reported as the column sizes by
                // GetTable.
                get { return new OleDbParameter("@WUM_APP", System.Data.OleDb.OleDbType.VarWChar, 3); }
            }

            public static OleDbParameter MenuCode
            {
                get { return new OleDbParameter("@WUM_PROG_MENU", System.Data.OleDb.OleDbType.VarWChar, 32); }
            }

            public static OleDbParameter ScreenNumber
            {
                get { return new OleDbParameter("@WUM_SCREEN_NUMBER", System.Data.OleDb.OleDbType.Integer); }
            }

            public static OleDbParameter UserText
            {
                get { return new OleDbParameter("@WUM_USER_MENU", System.Data.OleDb.OleDbType.VarWChar, 32); }
            }

            public static OleDbParameter User
            {
                get { return new OleDbParameter("@WUM_USER_NAME", System.Data.OleDb.OleDbType.VarWChar, 25); }
            }
        }

        protected class ParametersOracle
        {
            public static OracleParameter ApplicationCode
            {
                get { return new OracleParameter("@WUM_APP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); }
            }

            public static OracleParameter MenuCode
            {
                get { return new OracleParameter("@WUM_PROG_MENU", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 32); }
            }

            public static OracleParameter ScreenNumber
            {
                get { return new OracleParameter("@WUM_SCREEN_NUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static OracleParameter UserText
            {
                get { return new OracleParameter("@WUM_USER_MENU", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 32); }
            }

            public static OracleParameter User
            {
                get { return new OracleParameter("@WUM_USER_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); }
            }
        }

        public class _WebMenuUserCodes
        {
            public _WebMenuUserCodes()
            {
            
            }
        }

        public class _WebMenuUserCodeValues : DataEntityCodes
        {
            private string connectionString = String.Empty;

            public _WebMenuUserCodeValues()
            {
                this.connectionString = String.Empty;
            }

            public _WebMenuUserCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.connectionString = String.Empty;

                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
