/*
 * Maps the ACCOUNT table of the LOCAL database onto a DataEntity subclass. Typed properties read
 * and write row columns, and the Create*Command overrides build OleDb and Oracle insert, update
 * and delete commands keyed on ACCNO plus ACCNO_LIB_GROUP. Nested clause classes hand out where,
 * aggregate and having parameters that register themselves with the entity's Query. Reflection
 * over the nested ColumnNames, ColumnDBNames, Parameters and _AccountCodes classes builds a Table
 * description and, through _AccountCodeValues, looks up code descriptions. SetCodeColumns then
 * renames the loaded DataTable's columns to property names and can add description columns filled
 * from those lookups.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;


using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;
#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'ACCOUNT' table for 'LOCAL'
	/// </summary>
	public abstract class _Account : DataEntity
	{
		#region Constructors
		/// <summary>
		/// Fixes the table name, marks it as a table rather than a view and ties it to the LOCAL
		/// database. CodeColumns set to true is what lets GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns do any code work. With it false, the first two return empty results and
		/// SetCodeColumns only renames columns.
		/// </summary>
		public _Account() : base()
		{
			this.Table = "ACCOUNT";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
		    this.CodeColumns = true;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// ACCNO, the account code. Together with LibraryGroupCode it forms the key that the update
		/// and delete commands match on, and both commands bind that key from the row's Original
		/// values.
		/// </summary>
		public string Code
		{
			get { return this.GetString(ColumnNames.Code); }
			set { this.SetString(ColumnNames.Code, value); }
		}
		
		/// <summary>
		/// The level 1 to 4 group codes map to ACCNO_CODE1 through ACCNO_CODE4, and each is bound
		/// as a 10-character wide string parameter.
		/// </summary>
		public string GroupCodeLevel1
		{
			get { return this.GetString(ColumnNames.GroupCodeLevel1); }
			set { this.SetString(ColumnNames.GroupCodeLevel1, value); }
		}
		
		public string GroupCodeLevel2
		{
			get { return this.GetString(ColumnNames.GroupCodeLevel2); }
			set { this.SetString(ColumnNames.GroupCodeLevel2, value); }
		}
		
		public string GroupCodeLevel3
		{
			get { return this.GetString(ColumnNames.GroupCodeLevel3); }
			set { this.SetString(ColumnNames.GroupCodeLevel3, value); }
		}
		
		public string GroupCodeLevel4
		{
			get { return this.GetString(ColumnNames.GroupCodeLevel4); }
			set { this.SetString(ColumnNames.GroupCodeLevel4, value); }
		}
		
		/// <summary>
		/// Backed by ACCNO_DESC, not by a column named after the property; ColumnNames holds the
		/// mapping, and the parameter size for this column is 100 characters.
		/// </summary>
		public string Name
		{
			get { return this.GetString(ColumnNames.Name); }
			set { this.SetString(ColumnNames.Name, value); }
		}
		
		/// <summary>
		/// ACCNO_LIB_GROUP is the second half of the row key and the only column listed in
		/// _AccountCodes. That makes it the only column that can receive a description column from
		/// SetCodeColumns.
		/// </summary>
		public string LibraryGroupCode
		{
			get { return this.GetString(ColumnNames.LibraryGroupCode); }
			set { this.SetString(ColumnNames.LibraryGroupCode, value); }
		}
		
		/// <summary>
		/// Nullable because the column value can be absent; it is read and written through
		/// GetInt/SetInt and bound as a 32-bit integer parameter by both providers.
		/// </summary>
		public int? StopOverPerCent
		{
			get { return this.GetInt(ColumnNames.StopOverPerCent); }
			set { this.SetInt(ColumnNames.StopOverPerCent, value);}
		}
		
		/// <summary>
		/// ACCNO_TYPE, bound with a size of one character in both the OleDb and the Oracle
		/// parameter definitions.
		/// </summary>
		public string Type
		{
			get { return this.GetString(ColumnNames.Type); }
			set { this.SetString(ColumnNames.Type, value); }
		}
		#endregion

        #region Public Properties - Where Parameter TearOff's
        /// <summary>
        /// Created on first use and then reused, so every Where.X read on the same entity returns
        /// the same cached WhereParameter and registers it with Query only once. FlushData clears
        /// the cache so the next access starts over.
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
        /// <summary>
        /// Excluded from serialization; after deserialization the field is null, and the Where
        /// getter rebuilds the clause on demand.
        /// </summary>
        [NonSerialized]
        private _Account.WhereClause whereClause;
        #endregion

        #region Public Properties - Aggregate Parameter TearOff's
        /// <summary>
        /// Follows the same lazy pattern as Where: one AggregateClause per entity until FlushData,
        /// so repeated Aggregate.X reads return the same registered AggregateParameter.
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
        [NonSerialized]
        private _Account.AggregateClause aggregateClause;
        #endregion

        #region Public Properties - Having Aggregate Parameter TearOff's
        /// <summary>
        /// Lazy HavingClause, reset by FlushData like the other two clauses.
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
        [NonSerialized]
        private _Account.HavingClause havingClause;
        #endregion

        /// <summary>
        /// Drops the three cached clauses before the base flush, so parameters handed out before
        /// the flush are not returned again. The next Where, Aggregate or Having access builds
        /// fresh clause objects, and with them fresh parameters that register again.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            
            base.FlushData();
        }
        
        /// <summary>
        /// Turns a database column name into its property name by reading the same-named static
        /// property of ColumnDBNames; for example, "ACCNO_STOP" gives "StopOverPerCent". Names with
        /// no matching property, including case variants such as "accno" (GetProperty is
        /// case-sensitive), yield an empty string rather than an error.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            string friendlyName = string.Empty;
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            if (info != null)
            {
                // The properties are static, so no instance is passed to GetValue.
                friendlyName = (string)info.GetValue(null, null);
            }

            return friendlyName;
        }

        /// <summary>
        /// Works in the reverse direction of GetColumnFriendlyName, resolved against ColumnNames:
        /// "LibraryGroupCode" gives "ACCNO_LIB_GROUP", and an unknown property name gives an empty
        /// string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            string dbName = string.Empty;
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info != null)
            {
                dbName = (string)info.GetValue(null, null);
            }

            return dbName;
        }

        /// <summary>
        /// Returns the lookup settings for a column from _AccountCodes, keyed by property name.
        /// Only "LibraryGroupCode" has settings, so every other name, and every name when
        /// CodeColumns is false, yields a new empty dictionary. Callers test Count to tell code
        /// columns from plain ones.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> tableCodes = new Dictionary<string, string>();

            if (CodeColumns)
            {
                PropertyInfo info = typeof(_AccountCodes).GetProperty(colName);
                if (info != null)
                {
                    tableCodes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }

            return tableCodes;
        }

        /// <summary>
        /// Builds a schema-only description of the table: one Column per property of Parameters.
        /// Type, size, precision and scale come from a parameter instance, and code lookup settings
        /// come from GetCodeColumn. CodeValues stays a fresh CodeValues object, so no lookup is run
        /// here.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            // The default GetProperties flags include public static members, which is how the nine
            // parameter properties are found. Reflection does not promise declaration order, so
            // Column order follows whatever it returns.
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    // The property name, for example "StopOverPerCent", becomes colDbName, and
                    // GetColumnDBName turns it into "ACCNO_STOP" for name; both go to Column in
                    // that order.
                    string colDbName = properties[i].Name;
                    string name = GetColumnDBName(colDbName);
                    // Each getter builds a new OleDbParameter, so reading it here has no effect on
                    // the commands built elsewhere.
                    OleDbParameter op = (OleDbParameter)properties[i].GetValue(null, null);

                    // OleDb maps its own types onto DbType, so VarWChar columns report "String"
                    // and the Integer column reports "Int32". Precision and scale stay 0 because
                    // no parameter definition sets them.
                    string type = op.DbType.ToString();
                    int size = op.Size;
                    int precision = op.Precision;
                    int scale = op.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(colDbName);

                    CodeValues codeValues = new CodeValues();
                    Column col = new Column(name, colDbName, type, size, precision, scale, codes, codeValues);

                    cols.Add(col);
                }
            }

            // Returned new on every call; nothing is cached on the entity.
            Table tbl = new Table("Account", "ACCOUNT", TalratixDatabase.LOCAL.ToString(), true, cols);
            return tbl;
        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but fills each column's CodeValues through
        /// GetCodeColumnData, which runs the lookup for code columns. The connection strings must
        /// therefore be usable for any lookup that runs; the only lookup shown reads the LOCAL one.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colDbName = properties[i].Name;
                    string name = GetColumnDBName(colDbName);
                    OleDbParameter op = (OleDbParameter)properties[i].GetValue(null, null);

                    string type = op.DbType.ToString();
                    int size = op.Size;
                    int precision = op.Precision;
                    int scale = op.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(colDbName);
                    // Non-code columns pass an empty codes dictionary, so GetCodeColumnData skips
                    // them without any lookup and returns an empty CodeValues.
                    CodeValues codeValues = GetCodeColumnData(colDbName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);


                    Column col = new Column(name, colDbName, type, size, precision, scale, codes, codeValues);

                    cols.Add(col);
                }
            }

            Table tbl = new Table("Account", "ACCOUNT", TalratixDatabase.LOCAL.ToString(), true, cols);
            return tbl;
        }

        /// <summary>
        /// Loads the code-to-description pairs for one column. It constructs _AccountCodeValues
        /// through reflection with the four connection strings, then reads its property named
        /// colName, which runs the lookup. The result is added under colName only if it has
        /// entries; otherwise an empty CodeValues comes back.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues dbLookupValues = new CodeValues();

            // Both guards must hold: CodeColumns must be enabled and the _AccountCodes entry must
            // be non-empty. For example, "LibraryGroupCode" passes while "Name" stops here. Every
            // entry in _AccountCodes therefore needs a same-named property on _AccountCodeValues
            // for the reflected read below to find.
            if (CodeColumns && codes.Count > 0)
            {
                var entityType = typeof(_Account);
                var innerType = entityType.GetNestedType("_AccountCodeValues");
                var parms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                var parmTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // The four-string constructor is chosen by its parameter types. A new instance is
                // made on each call, so its lazily cached lookup result is never shared between
                // calls.
                var ctor = innerType.GetConstructor(parmTypes);
                object innerTypeObject = ctor.Invoke(parms);

                PropertyInfo info = typeof(_AccountCodeValues).GetProperty(colName);
                // Reading the property is what performs the lookup; the cast requires the property
                // to return Dictionary<object, object>.
                Dictionary<object, object> dbResults = (Dictionary<object, object>)info.GetValue(innerTypeObject, null);
                if (dbResults.Count > 0)
                {
                    dbLookupValues.Add(colName, dbResults);
                }
            }

            return dbLookupValues;
        }
        
        /// <summary>
        /// Post-processes the DataTable already loaded on this entity and returns its row count.
        /// First, every column whose database name is known to ColumnDBNames is renamed to its
        /// property name. Then, when CodeColumns and addCodes are both true, each code column whose
        /// lookup has a code that differs from its description gets a string column named
        /// FriendlyName plus "Desc", filled row by row from the lookup.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string fName = string.Empty;
            // Renaming comes first because the Desc steps below find columns by FriendlyName; for
            // example, ACCNO_LIB_GROUP becomes LibraryGroupCode. Columns with unknown names keep
            // their names.
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                fName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(fName))
                {
                    DataTable.Columns[i].ColumnName = fName;
                }
            }

            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A Table from an earlier GetTableAndCodeValues call can be passed in to avoid
                    // repeating the lookups on every load; null makes the method run them here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> colValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];

                        bool createValueCol = false;
                        // A Desc column is considered only for code columns whose FriendlyName is
                        // a column of the loaded DataTable after the renaming above. A query
                        // result that lacks that column gets no Desc column for it.
                        if ((col.CodeValues.Codes.Count > 0) && (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
                        {
                            createValueCol = false;
                            // If every code equals its description, as in {"A": "A"}, a Desc
                            // column would only repeat the code, so none is added. A single
                            // differing pair, as in {"A": "Adult"}, is enough to add it.
                            foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    createValueCol = true;
                                    break;
                                }
                            }

                            if (createValueCol)
                            {
                                // The fill loop recovers the source column by stripping these four
                                // characters, so the "Desc" suffix and the length 4 used there
                                // must stay in step.
                                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                DataTable.Columns.Add(dc);

                                CodeValues temp = new CodeValues();
                                // Each Desc column gets its own CodeValues entry under its Desc
                                // name, which the fill loop finds again by that name.
                                temp.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                                colValues.Add(temp);
                            }
                        }
                    }

                    // No row is visited unless at least one Desc column was added.
                    if (colValues.Count > 0)
                    {
                        string val = string.Empty;
                        string colDesc = string.Empty;
                        string key = string.Empty;

                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = DataTable.Rows[i];

                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                colDesc = DataTable.Columns[j].ColumnName;
                                // Every column ending in "Desc" is checked, but only names with a
                                // matching entry in colValues are filled. A column from the query
                                // that merely ends in Desc is left alone.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Both sides are upper-cased, so the match ignores case
                                    // differences between the column name and the stored name.
                                    CodeValues cv = colValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        // For a column named "LibraryGroupCodeDesc" (20
                                        // characters), Remove(16) leaves "LibraryGroupCode", the
                                        // column whose value is used as the lookup key.
                                        val = colDesc.Remove(colDesc.Length - 4);
                                        
                                        // The source value is cast to string and used as the key.
                                        // A DBNull or non-string value makes the cast throw, and a
                                        // failed key lookup can also throw. In either case the
                                        // catch copies the raw source value into the Desc column,
                                        // so such rows show the code itself.
                                        try
                                        {
                                            key = (string)dr[val];
                                            dr[colDesc] = cv.Codes[key];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[val];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whether or not any code work was done.
            return DataTable.Rows.Count;
        }

        #region Parameters
        /// <summary>
        /// OleDb binds "?" placeholders by position, not by name, so parameters must be added in
        /// exactly the order of the column list, from ACCNO first through ACCNO_TYPE last. Each
        /// parameter takes the Current value of its SourceColumn from the row being inserted.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			// The column list and the nine parameters below must stay aligned one to one. Adding a
			// column means adding it here, to the parameters, and to the update command.
			sqlBuilder.AppendLine("(ACCNO, ACCNO_CODE1, ACCNO_CODE2, ACCNO_CODE3, ACCNO_CODE4, ACCNO_DESC, ACCNO_LIB_GROUP, ACCNO_STOP, ACCNO_TYPE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel1);
			p.SourceColumn = ColumnNames.GroupCodeLevel1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel2);
			p.SourceColumn = ColumnNames.GroupCodeLevel2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel3);
			p.SourceColumn = ColumnNames.GroupCodeLevel3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel4);
			p.SourceColumn = ColumnNames.GroupCodeLevel4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			p.SourceColumn = ColumnNames.LibraryGroupCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.StopOverPerCent);
			p.SourceColumn = ColumnNames.StopOverPerCent;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = ColumnNames.Type;
			p.SourceVersion = DataRowVersion.Current;

		    return cmd;
		}
	
		/// <summary>
		/// Sets all nine columns from the row's Current values and finds the row by ACCNO and
		/// ACCNO_LIB_GROUP. Eleven positional placeholders need eleven parameters in the same
		/// order: nine Current values for the Set list, then the two key columns again with
		/// Original values for the Where part.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlBuilder = new StringBuilder();
			
            sqlBuilder.AppendLine("Update " + this.Table);
            sqlBuilder.AppendLine("Set ");
            sqlBuilder.AppendLine("ACCNO = ?,");
            sqlBuilder.AppendLine("ACCNO_CODE1 = ?,");
            sqlBuilder.AppendLine("ACCNO_CODE2 = ?,");
            sqlBuilder.AppendLine("ACCNO_CODE3 = ?,");
            sqlBuilder.AppendLine("ACCNO_CODE4 = ?,");
            sqlBuilder.AppendLine("ACCNO_DESC = ?,");
            sqlBuilder.AppendLine("ACCNO_LIB_GROUP = ?,");
            sqlBuilder.AppendLine("ACCNO_STOP = ?,");
            sqlBuilder.AppendLine("ACCNO_TYPE = ?");
            sqlBuilder.AppendLine("Where");
            sqlBuilder.AppendLine("ACCNO = ? and");
            sqlBuilder.AppendLine("ACCNO_LIB_GROUP = ?");
				
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel1);
			p.SourceColumn = ColumnNames.GroupCodeLevel1;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel2);
			p.SourceColumn = ColumnNames.GroupCodeLevel2;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel3);
			p.SourceColumn = ColumnNames.GroupCodeLevel3;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.GroupCodeLevel4);
			p.SourceColumn = ColumnNames.GroupCodeLevel4;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			p.SourceColumn = ColumnNames.LibraryGroupCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.StopOverPerCent);
			p.SourceColumn = ColumnNames.StopOverPerCent;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = ColumnNames.Type;
			p.SourceVersion = DataRowVersion.Current;

			// Original version: if the account code or library group was edited, the Where part
			// still finds the row by the values it was loaded with, while the Set list writes the
			// new ones. With Current here, the command would look for the new key, which is not
			// yet stored.
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            p.SourceColumn = ColumnNames.LibraryGroupCode;
            p.SourceVersion = DataRowVersion.Original;

		    return cmd;
		}
		
		/// <summary>
		/// Removes the row by its Original ACCNO and ACCNO_LIB_GROUP, so a row edited before
		/// deletion is still found by the key it was loaded with. The two parameters follow the two
		/// placeholders in order.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlBuilder = new StringBuilder();
			
            sqlBuilder.AppendLine("Delete From " + this.Table);
            sqlBuilder.AppendLine("Where");
            sqlBuilder.AppendLine("ACCNO = ? and");
            sqlBuilder.AppendLine("ACCNO_LIB_GROUP = ?");
			
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			p.SourceColumn = ColumnNames.LibraryGroupCode;
			p.SourceVersion = DataRowVersion.Original;

		    return cmd;
		}
	
		protected override OracleCommand CreateInsertCommandO()
		{
            OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ACCNO, ACCNO_CODE1, ACCNO_CODE2, ACCNO_CODE3, ACCNO_CODE4, ACCNO_DESC, ACCNO_LIB_GROUP, ACCNO_STOP, ACCNO_TYPE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			
			cmd.CommandText = sqlBuilder.ToString();

            // Each slot holds the parameter returned by Parameters.Add, which is the instance the
            // command binds, so SourceColumn and SourceVersion set through the array configure the
            // command's own parameters.
            OracleParameter[] arrayParms = new OracleParameter[9];

            arrayParms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            arrayParms[0].SourceColumn = ColumnNames.Code;
            arrayParms[0].SourceVersion = DataRowVersion.Current;

            arrayParms[1] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel1);
            arrayParms[1].SourceColumn = ColumnNames.GroupCodeLevel1;
            arrayParms[1].SourceVersion = DataRowVersion.Current;

            arrayParms[2] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel2);
            arrayParms[2].SourceColumn = ColumnNames.GroupCodeLevel2;
            arrayParms[2].SourceVersion = DataRowVersion.Current;

            arrayParms[3] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel3);
            arrayParms[3].SourceColumn = ColumnNames.GroupCodeLevel3;
            arrayParms[3].SourceVersion = DataRowVersion.Current;

            arrayParms[4] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel4);
            arrayParms[4].SourceColumn = ColumnNames.GroupCodeLevel4;
            arrayParms[4].SourceVersion = DataRowVersion.Current;

            arrayParms[5] = cmd.Parameters.Add(ParametersOracle.Name);
            arrayParms[5].SourceColumn = ColumnNames.Name;
            arrayParms[5].SourceVersion = DataRowVersion.Current;

            arrayParms[6] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            arrayParms[6].SourceColumn = ColumnNames.LibraryGroupCode;
            arrayParms[6].SourceVersion = DataRowVersion.Current;

            arrayParms[7] = cmd.Parameters.Add(ParametersOracle.StopOverPerCent);
            arrayParms[7].SourceColumn = ColumnNames.StopOverPerCent;
            arrayParms[7].SourceVersion = DataRowVersion.Current;

            arrayParms[8] = cmd.Parameters.Add(ParametersOracle.Type);
            arrayParms[8].SourceColumn = ColumnNames.Type;
            arrayParms[8].SourceVersion = DataRowVersion.Current;
		    return cmd;
		}
	
		/// <summary>
		/// Same shape as the OleDb update: :1 to :9 take Current values for the Set list, and :10
		/// and :11 take the Original ACCNO and ACCNO_LIB_GROUP for the Where part, bound by
		/// position in add order.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlBuilder = new StringBuilder();
			
            sqlBuilder.AppendLine("Update " + this.Table);
            sqlBuilder.AppendLine("Set ");
            sqlBuilder.AppendLine("ACCNO = :1,");
            sqlBuilder.AppendLine("ACCNO_CODE1 = :2,");
            sqlBuilder.AppendLine("ACCNO_CODE2 = :3,");
            sqlBuilder.AppendLine("ACCNO_CODE3 = :4,");
            sqlBuilder.AppendLine("ACCNO_CODE4 = :5,");
            sqlBuilder.AppendLine("ACCNO_DESC = :6,");
            sqlBuilder.AppendLine("ACCNO_LIB_GROUP = :7,");
            sqlBuilder.AppendLine("ACCNO_STOP = :8,");
            sqlBuilder.AppendLine("ACCNO_TYPE = :9");
            sqlBuilder.AppendLine("Where");
            sqlBuilder.AppendLine("ACCNO = :10 and");
            sqlBuilder.AppendLine("ACCNO_LIB_GROUP = :11");
				
			cmd.CommandText = sqlBuilder.ToString();

            OracleParameter[] arrayParms = new OracleParameter[11];

            arrayParms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            arrayParms[0].SourceColumn = ColumnNames.Code;
            arrayParms[0].SourceVersion = DataRowVersion.Current;

            arrayParms[1] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel1);
            arrayParms[1].SourceColumn = ColumnNames.GroupCodeLevel1;
            arrayParms[1].SourceVersion = DataRowVersion.Current;

            arrayParms[2] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel2);
            arrayParms[2].SourceColumn = ColumnNames.GroupCodeLevel2;
            arrayParms[2].SourceVersion = DataRowVersion.Current;

            arrayParms[3] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel3);
            arrayParms[3].SourceColumn = ColumnNames.GroupCodeLevel3;
            arrayParms[3].SourceVersion = DataRowVersion.Current;

            arrayParms[4] = cmd.Parameters.Add(ParametersOracle.GroupCodeLevel4);
            arrayParms[4].SourceColumn = ColumnNames.GroupCodeLevel4;
            arrayParms[4].SourceVersion = DataRowVersion.Current;

            arrayParms[5] = cmd.Parameters.Add(ParametersOracle.Name);
            arrayParms[5].SourceColumn = ColumnNames.Name;
            arrayParms[5].SourceVersion = DataRowVersion.Current;

            arrayParms[6] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            arrayParms[6].SourceColumn = ColumnNames.LibraryGroupCode;
            arrayParms[6].SourceVersion = DataRowVersion.Current;

            arrayParms[7] = cmd.Parameters.Add(ParametersOracle.StopOverPerCent);
            arrayParms[7].SourceColumn = ColumnNames.StopOverPerCent;
            arrayParms[7].SourceVersion = DataRowVersion.Current;

            arrayParms[8] = cmd.Parameters.Add(ParametersOracle.Type);
            arrayParms[8].SourceColumn = ColumnNames.Type;
            arrayParms[8].SourceVersion = DataRowVersion.Current;

            // Original values, so a changed key still locates the stored row.
            arrayParms[9] = cmd.Parameters.Add(ParametersOracle.Code);
            arrayParms[9].SourceColumn = ColumnNames.Code;
            arrayParms[9].SourceVersion = DataRowVersion.Original;

            arrayParms[10] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            arrayParms[10].SourceColumn = ColumnNames.LibraryGroupCode;
            arrayParms[10].SourceVersion = DataRowVersion.Original;
		    return cmd;
		}
		
		/// <summary>
		/// Deletes by the Original key pair, bound by position to :1 and :2.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlBuilder = new StringBuilder();
			
            sqlBuilder.AppendLine("Delete From " + this.Table);
            sqlBuilder.AppendLine("Where");
            sqlBuilder.AppendLine("ACCNO = :1 and");
            sqlBuilder.AppendLine("ACCNO_LIB_GROUP = :2");
			
			cmd.CommandText = sqlBuilder.ToString();

            OracleParameter[] arrayParms = new OracleParameter[2];

            arrayParms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            arrayParms[0].SourceColumn = ColumnNames.Code;
            arrayParms[0].SourceVersion = DataRowVersion.Original;

            arrayParms[1] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            arrayParms[1].SourceColumn = ColumnNames.LibraryGroupCode;
            arrayParms[1].SourceVersion = DataRowVersion.Original;
		    return cmd;
		}
		#endregion
    
        #region WhereParameter TearOff's
        /// <summary>
        /// Entry point for filter conditions on this entity. Each property caches the first
        /// parameter it gets from TearOff, so using Where.Code twice refers to one registered
        /// parameter. Reading TearOff.Code directly creates and registers a new parameter on every
        /// access.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// The first access registers the parameter with the entity's Query through the
            /// tear-off; later accesses return the cached parameter without registering again. The
            /// other eight properties work the same way.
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

            public WhereParameter GroupCodeLevel1 
            {
                get 
                {
                    if (groupCodeLevel1 == null)
                    {
                        groupCodeLevel1 = TearOff.GroupCodeLevel1;
                    }
                    return groupCodeLevel1; 
                }
            }

            public WhereParameter GroupCodeLevel2 
            {
                get 
                {
                    if (groupCodeLevel2 == null)
                    {
                        groupCodeLevel2 = TearOff.GroupCodeLevel2;
                    }
                    return groupCodeLevel2; 
                }
            }

            public WhereParameter GroupCodeLevel3 
            {
                get 
                {
                    if (groupCodeLevel3 == null)
                    {
                        groupCodeLevel3 = TearOff.GroupCodeLevel3;
                    }
                    return groupCodeLevel3; 
                }
            }

            public WhereParameter GroupCodeLevel4 
            {
                get 
                {
                    if (groupCodeLevel4 == null)
                    {
                        groupCodeLevel4 = TearOff.GroupCodeLevel4;
                    }
                    return groupCodeLevel4; 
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

            public WhereParameter LibraryGroupCode 
            {
                get 
                {
                    if (libraryGroupCode == null)
                    {
                        libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode; 
                }
            }

            /// <summary>
            /// The parameter behind this property carries an integer type, unlike the string-typed
            /// parameters of the other columns.
            /// </summary>
            public WhereParameter StopOverPerCent 
            {
                get 
                {
                    if (stopOverPerCent == null)
                    {
                        stopOverPerCent = TearOff.StopOverPerCent;
                    }
                    return stopOverPerCent; 
                }
            }

            public WhereParameter Type 
            {
                get 
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }
                    return type; 
                }
            }

            /// <summary>
            /// Built once per clause; it keeps a back reference to this clause so it can reach the
            /// entity and its Query.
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
            /// Factory for where parameters: every getter makes a new WhereParameter for one column
            /// and registers it with the entity's Query before returning it, so each read adds a
            /// condition.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

			    public WhereParameter Code
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        // A connection string containing the Oracle descriptor key CONNECT_DATA=
                        // selects the Oracle-typed parameter; any other string gets the OleDb one.
                        // The test runs when the parameter is created, so a cached parameter keeps
                        // its first provider type until FlushData drops the clause.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Code, Parameters.Code);
                        }
                        
                        // Registration happens inside the getter, before the caller sets any
                        // operator or value on the returned parameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter GroupCodeLevel1
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel1, ParametersOracle.GroupCodeLevel1);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel1, Parameters.GroupCodeLevel1);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter GroupCodeLevel2
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel2, ParametersOracle.GroupCodeLevel2);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel2, Parameters.GroupCodeLevel2);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter GroupCodeLevel3
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel3, ParametersOracle.GroupCodeLevel3);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel3, Parameters.GroupCodeLevel3);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter GroupCodeLevel4
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel4, ParametersOracle.GroupCodeLevel4);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.GroupCodeLevel4, Parameters.GroupCodeLevel4);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter Name
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Name, Parameters.Name);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter LibraryGroupCode
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter StopOverPerCent
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.StopOverPerCent, ParametersOracle.StopOverPerCent);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.StopOverPerCent, Parameters.StopOverPerCent);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }
			
			    public WhereParameter Type
			    {
                    get
                    {
                        WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Type, Parameters.Type);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
			        }
                }

                /// <summary>
                /// Back reference set by the constructor. The getters go through it to reach the
                /// clause's private entity field, which a nested class is allowed to read.
                /// </summary>
                public WhereClause whereClause;
            }
			#endregion

            /// <summary>
            /// Cache for the parameters handed out by the matching properties; each field stays
            /// null until its first access.
            /// </summary>
            private WhereParameter code;
            private WhereParameter groupCodeLevel1;
            private WhereParameter groupCodeLevel2;
            private WhereParameter groupCodeLevel3;
            private WhereParameter groupCodeLevel4;
            private WhereParameter name;
            private WhereParameter libraryGroupCode;
            private WhereParameter stopOverPerCent;
            private WhereParameter type;
            private WhereParameterTearOff tearOff;
            /// <summary>
            /// The entity whose Query receives every parameter created through this clause.
            /// </summary>
            private DataEntity entity;
        }
        #endregion
		
        #region AggregateParameter TearOff's
        /// <summary>
        /// Aggregate counterpart of WhereClause, with the same caching: each property holds the
        /// first AggregateParameter that its tear-off creates and registers.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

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

            public AggregateParameter GroupCodeLevel1 
            {
                get 
                {
                    if (groupCodeLevel1 == null)
                    {
                        groupCodeLevel1 = TearOff.GroupCodeLevel1;
                    }
                    return groupCodeLevel1; 
                }
            }

            public AggregateParameter GroupCodeLevel2 
            {
                get 
                {
                    if (groupCodeLevel2 == null)
                    {
                        groupCodeLevel2 = TearOff.GroupCodeLevel2;
                    }
                    return groupCodeLevel2; 
                }
            }

            public AggregateParameter GroupCodeLevel3 
            {
                get 
                {
                    if (groupCodeLevel3 == null)
                    {
                        groupCodeLevel3 = TearOff.GroupCodeLevel3;
                    }
                    return groupCodeLevel3; 
                }
            }

            public AggregateParameter GroupCodeLevel4 
            {
                get 
                {
                    if (groupCodeLevel4 == null)
                    {
                        groupCodeLevel4 = TearOff.GroupCodeLevel4;
                    }
                    return groupCodeLevel4; 
                }
            }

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

            public AggregateParameter LibraryGroupCode 
            {
                get 
                {
                    if (libraryGroupCode == null)
                    {
                        libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode; 
                }
            }

            public AggregateParameter StopOverPerCent 
            {
                get 
                {
                    if (stopOverPerCent == null)
                    {
                        stopOverPerCent = TearOff.StopOverPerCent;
                    }
                    return stopOverPerCent; 
                }
            }

            public AggregateParameter Type 
            {
                get 
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }
                    return type; 
                }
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

            #region AggregateParameterTearOff Class
            /// <summary>
            /// Creates and registers a new AggregateParameter on each read. Unlike the where
            /// tear-off, it makes no provider test; the parameter is built from the column name
            /// alone, so Code uses "ACCNO".
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

			    public AggregateParameter Code
			    {
				    get
				    {
					    // Registration with the entity's Query happens here, when the parameter is
					    // created.
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.Code);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter GroupCodeLevel1
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.GroupCodeLevel1);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter GroupCodeLevel2
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.GroupCodeLevel2);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter GroupCodeLevel3
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.GroupCodeLevel3);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter GroupCodeLevel4
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.GroupCodeLevel4);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter Name
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.Name);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter LibraryGroupCode
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.LibraryGroupCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter StopOverPerCent
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.StopOverPerCent);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public AggregateParameter Type
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(ColumnNames.Type);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

                /// <summary>
                /// Back reference to the owning clause, used to reach its entity.
                /// </summary>
                private AggregateClause aggregateClause;
            }
			#endregion

            private AggregateParameter code;
            private AggregateParameter groupCodeLevel1;
            private AggregateParameter groupCodeLevel2;
            private AggregateParameter groupCodeLevel3;
            private AggregateParameter groupCodeLevel4;
            private AggregateParameter name;
            private AggregateParameter libraryGroupCode;
            private AggregateParameter stopOverPerCent;
            private AggregateParameter type;
            private AggregateParameterTearOff tearOff;
            private DataEntity entity;
        }

		#endregion
	
        #region HavingParameter TearOff's
        /// <summary>
        /// Having counterpart with the same lazy caching; its parameters are built from column
        /// names only.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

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

            public HavingParameter GroupCodeLevel1 
            {
                get 
                {
                    if (groupCodeLevel1 == null)
                    {
                        groupCodeLevel1 = TearOff.GroupCodeLevel1;
                    }
                    return groupCodeLevel1; 
                }
            }

            public HavingParameter GroupCodeLevel2 
            {
                get 
                {
                    if (groupCodeLevel2 == null)
                    {
                        groupCodeLevel2 = TearOff.GroupCodeLevel2;
                    }
                    return groupCodeLevel2; 
                }
            }

            public HavingParameter GroupCodeLevel3 
            {
                get 
                {
                    if (groupCodeLevel3 == null)
                    {
                        groupCodeLevel3 = TearOff.GroupCodeLevel3;
                    }
                    return groupCodeLevel3; 
                }
            }

            public HavingParameter GroupCodeLevel4 
            {
                get 
                {
                    if (groupCodeLevel4 == null)
                    {
                        groupCodeLevel4 = TearOff.GroupCodeLevel4;
                    }
                    return groupCodeLevel4; 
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

            public HavingParameter LibraryGroupCode 
            {
                get 
                {
                    if (libraryGroupCode == null)
                    {
                        libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode; 
                }
            }

            public HavingParameter StopOverPerCent 
            {
                get 
                {
                    if (stopOverPerCent == null)
                    {
                        stopOverPerCent = TearOff.StopOverPerCent;
                    }
                    return stopOverPerCent; 
                }
            }

            public HavingParameter Type 
            {
                get 
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }
                    return type; 
                }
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

            #region HavingParameterTearOff Class
            /// <summary>
            /// Each getter creates a HavingParameter for one column name and adds it to the
            /// entity's Query through AddHavingParameter, on every read.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

			    public HavingParameter Code
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.Code);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter GroupCodeLevel1
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.GroupCodeLevel1);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter GroupCodeLevel2
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.GroupCodeLevel2);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter GroupCodeLevel3
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.GroupCodeLevel3);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter GroupCodeLevel4
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.GroupCodeLevel4);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter Name
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.Name);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter LibraryGroupCode
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.LibraryGroupCode);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter StopOverPerCent
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.StopOverPerCent);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }
			
			    public HavingParameter Type
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(ColumnNames.Type);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

                /// <summary>
                /// Back reference to the owning clause, used to reach its entity.
                /// </summary>
                private HavingClause havingClause;
            }
			#endregion

            private HavingParameter code;
            private HavingParameter groupCodeLevel1;
            private HavingParameter groupCodeLevel2;
            private HavingParameter groupCodeLevel3;
            private HavingParameter groupCodeLevel4;
            private HavingParameter name;
            private HavingParameter libraryGroupCode;
            private HavingParameter stopOverPerCent;
            private HavingParameter type;
            private HavingParameterTearOff tearOff;
            private DataEntity entity;
        }
		#endregion

		#region ColumnNames
        /// <summary>
        /// Maps property names to column names for typed access, command source columns and
        /// parameter creation. It must stay the exact inverse of ColumnDBNames and match the column
        /// lists in the SQL text.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get { return "ACCNO"; }
            }

            public static string GroupCodeLevel1
            {
                get { return "ACCNO_CODE1"; }
            }

            public static string GroupCodeLevel2
            {
                get { return "ACCNO_CODE2"; }
            }

            public static string GroupCodeLevel3
            {
                get { return "ACCNO_CODE3"; }
            }

            public static string GroupCodeLevel4
            {
                get { return "ACCNO_CODE4"; }
            }

            public static string Name
            {
                get { return "ACCNO_DESC"; }
            }

            public static string LibraryGroupCode
            {
                get { return "ACCNO_LIB_GROUP"; }
            }

            public static string StopOverPerCent
            {
                get { return "ACCNO_STOP"; }
            }

            public static string Type
            {
                get { return "ACCNO_TYPE"; }
            }
        }
		#endregion

        #region ColumnDBNames
        /// <summary>
        /// Maps column names to property names; it is read by reflection in GetColumnFriendlyName
        /// and so drives the renaming step of SetCodeColumns. Its property names must spell the
        /// database columns exactly, because GetProperty matches them case-sensitively.
        /// </summary>
        public class ColumnDBNames
        {
            public static string ACCNO
            {
                get { return "Code"; }
            }

            public static string ACCNO_CODE1
            {
                get { return "GroupCodeLevel1"; }
            }

            public static string ACCNO_CODE2
            {
                get { return "GroupCodeLevel2"; }
            }

            public static string ACCNO_CODE3
            {
                get { return "GroupCodeLevel3"; }
            }

            public static string ACCNO_CODE4
            {
                get { return "GroupCodeLevel4"; }
            }

            public static string ACCNO_DESC
            {
                get { return "Name"; }
            }

            public static string ACCNO_LIB_GROUP
            {
                get { return "LibraryGroupCode"; }
            }

            public static string ACCNO_STOP
            {
                get { return "StopOverPerCent"; }
            }

            public static string ACCNO_TYPE
            {
                get { return "Type"; }
            }
        }
		#endregion

        #region Parameters
        /// <summary>
        /// OleDb parameter definitions, one per column. Each getter returns a new instance, so
        /// commands never share parameter objects. GetTable and GetTableAndCodeValues reflect over
        /// these properties, so this property set decides which columns a Table contains.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Code
            {
                get
                {
                    // A wide-character string of length 30, the same length used for the library
                    // group code, the other key column.
                    return new OleDbParameter("@ACCNO", OleDbType.VarWChar, 30);
                }
            }

            public static OleDbParameter GroupCodeLevel1
            {
                get
                {
                    return new OleDbParameter("@ACCNO_CODE1", OleDbType.VarWChar, 10);
                }
            }

            public static OleDbParameter GroupCodeLevel2
            {
                get
                {
                    return new OleDbParameter("@ACCNO_CODE2", OleDbType.VarWChar, 10);
                }
            }

            public static OleDbParameter GroupCodeLevel3
            {
                get
                {
                    return new OleDbParameter("@ACCNO_CODE3", OleDbType.VarWChar, 10);
                }
            }

            public static OleDbParameter GroupCodeLevel4
            {
                get
                {
                    return new OleDbParameter("@ACCNO_CODE4", OleDbType.VarWChar, 10);
                }
            }

            public static OleDbParameter Name
            {
                get
                {
                    return new OleDbParameter("@ACCNO_DESC", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter LibraryGroupCode
            {
                get
                {
                    return new OleDbParameter("@ACCNO_LIB_GROUP", OleDbType.VarWChar, 30);
                }
            }

            public static OleDbParameter StopOverPerCent
            {
                get
                {
                    // Integer with no size argument; this is the only non-string column.
                    return new OleDbParameter("@ACCNO_STOP", OleDbType.Integer);
                }
            }

            public static OleDbParameter Type
            {
                get
                {
                    return new OleDbParameter("@ACCNO_TYPE", OleDbType.VarWChar, 1);
                }
            }
        }
        #endregion

        #region ParametersOracle
        /// <summary>
        /// Oracle equivalents of Parameters, using NVarchar2 and Int32 with the same sizes.
        /// GetTable and GetTableAndCodeValues take column types from Parameters, not from these.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@ACCNO", OracleDbType.NVarchar2, 30);
                }
            }

            public static OracleParameter GroupCodeLevel1
            {
                get
                {
                    return new OracleParameter("@ACCNO_CODE1", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter GroupCodeLevel2
            {
                get
                {
                    return new OracleParameter("@ACCNO_CODE2", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter GroupCodeLevel3
            {
                get
                {
                    return new OracleParameter("@ACCNO_CODE3", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter GroupCodeLevel4
            {
                get
                {
                    return new OracleParameter("@ACCNO_CODE4", OracleDbType.NVarchar2, 10);
                }
            }

            public static OracleParameter Name
            {
                get
                {
                    return new OracleParameter("@ACCNO_DESC", OracleDbType.NVarchar2, 100);
                }
            }

            public static OracleParameter LibraryGroupCode
            {
                get
                {
                    return new OracleParameter("@ACCNO_LIB_GROUP", OracleDbType.NVarchar2, 30);
                }
            }

            public static OracleParameter StopOverPerCent
            {
                get
                {
                    return new OracleParameter("@ACCNO_STOP", OracleDbType.Int32);
                }
            }

            public static OracleParameter Type
            {
                get
                {
                    return new OracleParameter("@ACCNO_TYPE", OracleDbType.NVarchar2, 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Lookup settings for code columns, read by property name through GetCodeColumn. Each
        /// getter returns a new dictionary, so a caller that changes what it gets does not affect
        /// later reads.
        /// </summary>
        public class _AccountCodes
        {
            public static Dictionary<string, string> LibraryGroupCode
            {
                get
                {
                    // Describes the lookup for ACCNO_LIB_GROUP: table LIB_GROUPS on LOCAL.
                    // ColumnDb and ColumnDescDb both name LG_GROUP, and those two entries are the
                    // arguments that _AccountCodeValues passes to GetLookup.
                    return  new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryGroups" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_GROUPS" }, { "ColumnDb", "LG_GROUP" }, { "ColumnDescDb", "LG_GROUP" } };
                }
            }
        }

        /// <summary>
        /// Holds the database lookups for code columns, with one lazily loaded property for each
        /// _AccountCodes entry of the same name. GetCodeColumnData creates it through reflection
        /// with the four-string constructor and reads the property that matches the column.
        /// </summary>
        public class _AccountCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Sets no connection strings; GetCodeColumnData uses the four-string constructor
            /// instead.
            /// </summary>
            public _AccountCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the base class; the lookups below pick one of
            /// them by name through GetConnectString.
            /// </summary>
            public _AccountCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;

                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// Runs the LIB_GROUPS lookup on the first read and keeps the result for the life of
            /// this instance, so later reads do not query again.
            /// </summary>
            public Dictionary<object, object> LibraryGroupCode
            {
                get
                {
                    if (libraryGroupCodeValues == null)
                    {
                        // The lookup object is given the table name, then the LOCAL connection
                        // string and the code and description column names taken from
                        // _AccountCodes.
                        _Account_CodesLookup l = new _Account_CodesLookup("LIB_GROUPS");
                        libraryGroupCodeValues = l.GetLookup(GetConnectString("LOCAL"), _AccountCodes.LibraryGroupCode["ColumnDb"], _AccountCodes.LibraryGroupCode["ColumnDescDb"]);
                    }
                    return libraryGroupCodeValues;
                }
            }
            /// <summary>
            /// Null until the first read of LibraryGroupCode.
            /// </summary>
            private Dictionary<object, object> libraryGroupCodeValues;
            private string db = string.Empty;
        }
	}
}
