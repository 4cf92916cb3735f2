/*
 * Maps the MAIN_MENU_APPS table in the LOCAL database to an entity with five columns, building on
 * DataEntity for row storage and query execution. Typed properties read and write row values
 * through the base class, keyed by the DB column names in ColumnNames. The Where, Aggregate and
 * Having clause objects register parameters with the entity's Query the first time their
 * properties are read. Insert, update and delete commands are built for both OleDb and Oracle from
 * per-provider parameter factories, binding values from DataRow columns by position. Reflection
 * over Parameters, ColumnNames and ColumnDBNames turns the column set into Table/Column metadata.
 * It also renames DataTable columns to property-style names and can add "Desc" columns that show
 * code descriptions.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so a concrete subclass is needed to create an instance. The five columns appear in
	/// several parallel places (ColumnNames, ColumnDBNames, both parameter classes, the three
	/// tear-offs and the SQL text), so adding or renaming a column means changing all of them
	/// together.
	/// </summary>
	public abstract class _MainMenuApplications : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Configures the base entity: the table name used in the generated SQL, that it is a table
		/// rather than a view, that it lives in the LOCAL database, and that it has no code
		/// columns. Having no code columns disables the code lookups in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns.
		/// </summary>
		public _MainMenuApplications()
		{
            
			base.Table = "MAIN_MENU_APPS";
			base.IsView = false;
			base.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			base.CodeColumns = false;
			// MMA_UNIQUE is also the key in the WHERE clauses of the update and delete commands
			// below.
			base.UniqueIdColumn = "MMA_UNIQUE";	
    		base.SystabTable = "LOCAL_SYSTAB";
			base.SystabColumn = "UNIQUE_NO";
		}

        #region Parameters
        /// <summary>
        /// Factory for OleDb parameters, one per column. Each getter returns a new instance, which
        /// matters because an OleDbParameter can belong to only one parameter collection, and
        /// CreateUpdateCommand adds Unique twice. GetTable and GetTableAndCodeValues read these
        /// properties by reflection, so their names must match those in ColumnNames.
        /// </summary>
        protected class Parameters
        {

            public static OleDbParameter Filename
            {
                get
                {
                    // For VarWChar the size is the maximum length in characters; GetTable reports
                    // it as the column's maxLength (15 for Filename).
                    return new OleDbParameter("@MMA_FILENAME", OleDbType.VarWChar, 15);
                }
            }

            public static OleDbParameter Location
            {
                get
                {
                    return new OleDbParameter("@MMA_LOCATION", OleDbType.VarWChar, 20);
                }
            }

            public static OleDbParameter Path
            {
                get
                {
                    return new OleDbParameter("@MMA_PATH", OleDbType.VarWChar, 75);
                }
            }

            public static OleDbParameter Text
            {
                get
                {
                    return new OleDbParameter("@MMA_TEXT", OleDbType.VarWChar, 50);
                }
            }

            public static OleDbParameter Unique
            {
                get
                {
                    // Size 0 is passed for the integer key because a fixed-size type takes its
                    // size from the type.
                    return new OleDbParameter("@MMA_UNIQUE", OleDbType.Integer, 0);
                }
            }

        }
        #endregion
        #region ParametersOracle
        /// <summary>
        /// Oracle counterpart of Parameters with the same names and lengths, chosen by the Where
        /// tear-off when the connection string marks an Oracle connection. NVarchar2 and Int32
        /// stand in for the OleDb VarWChar and Integer types.
        /// </summary>
        protected class ParametersOracle
        {

            public static OracleParameter Filename
            {
                get
                {
                    // The @-prefixed name does not match the :1, :2 placeholders in the Oracle
                    // commands, so these parameters are matched to the SQL by the order in which
                    // they are added.
                    return new OracleParameter("@MMA_FILENAME", OracleDbType.NVarchar2, 15);
                }
            }

            public static OracleParameter Location
            {
                get
                {
                    return new OracleParameter("@MMA_LOCATION", OracleDbType.NVarchar2, 20);
                }
            }

            public static OracleParameter Path
            {
                get
                {
                    return new OracleParameter("@MMA_PATH", OracleDbType.NVarchar2, 75);
                }
            }

            public static OracleParameter Text
            {
                get
                {
                    return new OracleParameter("@MMA_TEXT", OracleDbType.NVarchar2, 50);
                }
            }

            public static OracleParameter Unique
            {
                get
                {
                    return new OracleParameter("@MMA_UNIQUE", OracleDbType.Int32, 0);
                }
            }

        }
        #endregion


        #region Properities
        /// <summary>
        /// Reads and writes the MMA_FILENAME value through the base class, keyed by the DB column
        /// name from ColumnNames; the other four properties follow the same pattern.
        /// </summary>
        public string Filename
        {
            get
            {
                return base.GetString(ColumnNames.Filename);
            }
            set
            {
                base.SetString(ColumnNames.Filename, value);
            }
        }

        public string Location
        {
            get
            {
                return base.GetString(ColumnNames.Location);
            }
            set
            {
                base.SetString(ColumnNames.Location, value);
            }
        }

        public string Path
        {
            get
            {
                return base.GetString(ColumnNames.Path);
            }
            set
            {
                base.SetString(ColumnNames.Path, value);
            }
        }

        public string Text
        {
            get
            {
                return base.GetString(ColumnNames.Text);
            }
            set
            {
                base.SetString(ColumnNames.Text, value);
            }
        }

        /// <summary>
        /// Typed as int? to match what the base GetInt returns; this is the key value the update
        /// and delete commands use to find the row.
        /// </summary>
        public int? Unique
        {
            get
            {
                return base.GetInt(ColumnNames.Unique);
            }
            set
            {
                base.SetInt(ColumnNames.Unique, value);
            }
        }

        #endregion
        #region Query
		/// <summary>
		/// Created lazily by the properties below and cleared by FlushData, so each flush starts a
		/// fresh set of clause objects.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
        private HavingClause havingClause;

		/// <summary>
		/// The first read creates a WhereClause bound to this entity. Later reads return the same
		/// object, so its cached parameters keep pointing at the same query.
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
        /// Drops the three clause objects before the base flush. The next access to Where,
        /// Aggregate or Having then builds new ones instead of handing out parameters that were
        /// registered with the query before the flush.
        /// </summary>
        public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
            havingClause = null;

			base.FlushData();
		}

        #endregion

        /// <summary>
        /// Maps a DB column name to its property-style name by reading the static property of that
        /// name on ColumnDBNames, so "MMA_PATH" gives "Path". A name with no matching property
        /// gives an empty string, which SetCodeColumns treats as leave unchanged. The lookup is
        /// case-sensitive, so an already renamed column or "mma_path" also gives empty.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
                return string.Empty;

            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Reverse mapping through ColumnNames: a property name such as "Unique" gives
        /// "MMA_UNIQUE", and an unknown name gives an empty string rather than null.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
                return string.Empty;

            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Returns the code-to-description map for a column by reading a static property named
        /// after it on _MainMenuApplicationsCodes. The result is an empty dictionary when
        /// CodeColumns is false, as the constructor sets it, or when no such property exists.
        /// Callers check Count rather than null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (base.CodeColumns)
            {
                PropertyInfo pi = typeof(_MainMenuApplicationsCodes).GetProperty(colName);
                if (pi!=null)
                {
                    codes = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Describes the table as Column metadata built from the OleDb parameter definitions. Each
        /// Parameters property name becomes the friendly name, ColumnNames gives the DB name, and
        /// type, length, precision and scale come from the parameter. Filename gives
        /// "MMA_FILENAME", "String" and length 15, while Unique gives "Int32" and length 0. Code
        /// values are left empty, so no database connection is needed.
        /// </summary>
        public Table GetTable()
        {
            List<Column> c = new List<Column>();

            var parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var propName = parameters[i].Name;

                    var colName = GetColumnDBName(propName);
                    var param = (OleDbParameter)parameters[i].GetValue(null, null);
                    // The OleDbParameter derives DbType from its OleDbType, so the text is the
                    // generic name such as String or Int32 rather than VarWChar or Integer.
                    var dataType = Convert.ToString(param.DbType);
                    var maxLength = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;

                    var codes = GetCodeColumn(propName);
                    //These will be empty
                    var cv = new CodeValues();

                    var col = new Column(colName, propName, dataType, maxLength, precision, scale, codes, cv);

                    c.Add(col);
                }
            }

            Table t = new Table("MainMenuApplications", "MAIN_MENU_APPS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, c);

            return t;
        }

        /// <summary>
        /// Works like GetTable but also loads each column's code values, passing the four
        /// connection strings through to GetCodeColumnData. With CodeColumns false, every column
        /// gets an empty CodeValues, just as GetTable gives.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> c = new List<Column>();

            var parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var propName = parameters[i].Name;

                    var colName = GetColumnDBName(propName);
                    var param = (OleDbParameter)parameters[i].GetValue(null, null);
                    var dataType = Convert.ToString(param.DbType);
                    var maxLength = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;

                    var codes = GetCodeColumn(propName);
                    CodeValues cv = GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    var col = new Column(colName, propName, dataType, maxLength, precision, scale, codes, cv);

                    c.Add(col);
                }
            }

            Table t = new Table("MainMenuApplications", "MAIN_MENU_APPS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, c);

            return t;
        }

        /// <summary>
        /// Looks up the coded values for one column by reflection. It finds the nested
        /// _MainMenuApplicationsCodeValues type, constructs it with the four connection strings and
        /// reads the Dictionary&lt;object, object&gt; property named after the column. That
        /// dictionary is added to the result only if it is non-empty. Nothing is created unless
        /// CodeColumns is true and the column has codes.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            //Only code columns with codes should have codeValues
            if (base.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type thisObjType = typeof(_MainMenuApplications);
                    // The name string must match the public nested class declared near the end of
                    // this class.
                    Type CVType = thisObjType.GetNestedType("_MainMenuApplicationsCodeValues");
                    object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] strArg4Type = { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // Selects the constructor by its four string parameter types, so that
                    // constructor's signature must stay four strings in this order.
                    object CV = CVType.GetConstructor(strArg4Type).Invoke(args);

                    PropertyInfo pi = typeof(_MainMenuApplicationsCodeValues).GetProperty(colName);
                    Dictionary<object, object> codeValues = (Dictionary<object, object>)pi.GetValue(CV, null);
                    if (codeValues.Count > 0)
                    {
                        cv.Add(colName, codeValues);
                    }
                }
            }

            return cv;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First, every column
        /// with a mapping in ColumnDBNames is renamed to its property name, so MMA_TEXT becomes
        /// Text. Only when CodeColumns and addCodes are both true, a "&lt;name&gt;Desc" string
        /// column is then added for each qualifying coded column and filled with the description
        /// for each row's code.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            //Start off by changing the column names to be friendlyNames from the Entity
            var friendlyName = string.Empty;
            // Renaming has to happen first, because the code step looks columns up by
            // FriendlyName.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }

            }

            //If this is set to false then don't perform this block, just return the column count
            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        // Loaded only when the caller passes no table, so a caller that already
                        // holds the metadata avoids another reflection and lookup pass.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    //Collect the values for codes that need to be added
                    List<CodeValues> compareList = new List<CodeValues>();

                    // Walks the metadata columns rather than the DataTable's, so only columns the
                    // entity describes can get a Desc column.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        var col = seletedTable.Columns[i];

                        bool hasCode = false;

                        if (col.CodeValues.Codes.Count > 0)
                        {
                            // The column must be present in the loaded data under its friendly
                            // name; metadata columns missing from the query result get no Desc
                            // column.
                            if (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                // A column is skipped when every code maps to itself, such as
                                // {"A":"A","B":"B"}, since a Desc column would only repeat the
                                // code. One differing pair such as {"A":"Active"} is enough to add
                                // it.
                                foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                                {
                                    if (!code.Key.Equals(code.Value))
                                    {
                                        hasCode = true;
                                        break;
                                    }
                                }
                                if (hasCode)
                                {
                                    // The fill loop below finds these columns again by the Desc
                                    // suffix, so both places must use the same four-character
                                    // suffix.
                                    DataColumn newCol = new DataColumn(col.FriendlyName + "Desc", typeof(System.String));
                                    DataTable.Columns.Add(newCol);

                                    var codeVal = new CodeValues();
                                    // Each entry is keyed by the new Desc column name, so the fill
                                    // loop can match it from the column name alone.
                                    codeVal.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    compareList.Add(codeVal);
                                }

                            }
                        }
                    }

                    if (compareList.Count > 0)
                    {
                        var rowCount = this.DataTable.Rows.Count;
                        // Counted after the Desc columns were added, so the inner loop also visits
                        // them.
                        var colCount = this.DataTable.Columns.Count;
                        DataRow row;
                        var codeColName = string.Empty;
                        var colDesc = string.Empty;
                        var codeVal = string.Empty;

                        for (int i = 0; i < rowCount; i++)
                        {
                            row = this.DataTable.Rows[i];

                            for (int j = 0; j < colCount; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Any column ending in Desc is checked, but only those found in
                                // compareList, compared case-insensitively, are filled; others are
                                // left as they are.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cv = compareList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (cv != null)
                                    {
                                        // Removes the four-character suffix to get the source
                                        // column, so TextDesc gives Text.
                                        codeColName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast throws for a non-string value such as
                                            // DBNull, and the dictionary lookup throws for a code
                                            // with no entry. In both cases the catch copies the
                                            // raw value, so an unknown code "Z" shows as "Z".
                                            codeVal = (string)row[codeColName];
                                            row[colDesc] = cv.Codes[codeVal];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[codeColName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count is returned whether or not any Desc columns were added.
            return this.DataTable.Rows.Count;
        }

        #region Seed Commands

        //Insert OleDb
        protected override OleDbCommand CreateInsertCommand()
        {
            // Builds the OleDb insert for all five columns. OleDb uses unnamed ? placeholders, so
            // the parameters must be added in the same order as the column list. Each parameter
            // takes its value from the row's Current version through SourceColumn.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(MMA_FILENAME, MMA_LOCATION, MMA_PATH, MMA_TEXT, MMA_UNIQUE)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?)");

            cmd.CommandText = sb.ToString();

            OleDbParameter parameter = null;

            parameter = cmd.Parameters.Add(Parameters.Filename);
            parameter.SourceColumn = ColumnNames.Filename;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Location);
            parameter.SourceColumn = ColumnNames.Location;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Path);
            parameter.SourceColumn = ColumnNames.Path;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Text);
            parameter.SourceColumn = ColumnNames.Text;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Unique);
            parameter.SourceColumn = ColumnNames.Unique;
            parameter.SourceVersion = DataRowVersion.Current;
			
            return cmd;
        }

        protected override OleDbCommand CreateUpdateCommand()
        {
            // Updates every column, including the key, of the row whose stored MMA_UNIQUE equals
            // the row's original key. Unique is bound twice: the fifth parameter takes the Current
            // value for the SET list and the sixth takes the Original value for the WHERE clause.
            // This way a row whose key was changed in memory is still found by its old key.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("MMA_FILENAME = ?,");
            sb.AppendLine("MMA_LOCATION = ?,");
            sb.AppendLine("MMA_PATH = ?,");
            sb.AppendLine("MMA_TEXT = ?,");
            sb.AppendLine("MMA_UNIQUE = ?");
            sb.AppendLine("Where");
            sb.AppendLine("MMA_UNIQUE = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter parameter = null;

            parameter = cmd.Parameters.Add(Parameters.Filename);
            parameter.SourceColumn = ColumnNames.Filename;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Location);
            parameter.SourceColumn = ColumnNames.Location;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Path);
            parameter.SourceColumn = ColumnNames.Path;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Text);
            parameter.SourceColumn = ColumnNames.Text;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Unique);
            parameter.SourceColumn = ColumnNames.Unique;
            parameter.SourceVersion = DataRowVersion.Current;

            // A fresh parameter instance is needed here because an OleDbParameter already in a
            // collection cannot be added again; the Parameters getter returns a new one on each
            // read.
            parameter = cmd.Parameters.Add(Parameters.Unique);
            parameter.SourceColumn = ColumnNames.Unique;
            parameter.SourceVersion = DataRowVersion.Original;
			
            return cmd;
        }

        protected override OleDbCommand CreateDeleteCommand()
        {
            // Deletes by key only. The Original version is used because a deleted DataRow has no
            // Current version to read.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("MMA_UNIQUE = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter parameter = null;

			parameter = cmd.Parameters.Add(Parameters.Unique);
			parameter.SourceColumn = ColumnNames.Unique;
			parameter.SourceVersion = DataRowVersion.Original;
			
            return cmd;
        }
        //End OleDb

        //Insert Oracle
        protected override OracleCommand CreateInsertCommandO()
        {
            // Oracle insert with the same column order as the OleDb one. The :1 to :5 placeholders
            // are bound by position, so param[0] to param[4] must follow the column list.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(MMA_FILENAME, MMA_LOCATION, MMA_PATH, MMA_TEXT, MMA_UNIQUE)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3, :4, :5)");

            cmd.CommandText = sb.ToString();

            // The array only keeps references for setting SourceColumn and SourceVersion; the
            // command's own Parameters collection is what gets bound.
            OracleParameter[] param = new OracleParameter[5];
            param[0] = cmd.Parameters.Add(ParametersOracle.Filename);
            param[0].SourceColumn = ColumnNames.Filename;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Location);
            param[1].SourceColumn = ColumnNames.Location;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.Path);
            param[2].SourceColumn = ColumnNames.Path;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(ParametersOracle.Text);
            param[3].SourceColumn = ColumnNames.Text;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = cmd.Parameters.Add(ParametersOracle.Unique);
            param[4].SourceColumn = ColumnNames.Unique;
            param[4].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        protected override OracleCommand CreateUpdateCommandO()
        {
            // Oracle update mirroring CreateUpdateCommand: :5 carries the Current key for SET and
            // :6 the Original key for WHERE.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("MMA_FILENAME = :1,");
            sb.AppendLine("MMA_LOCATION = :2,");
            sb.AppendLine("MMA_PATH = :3,");
            sb.AppendLine("MMA_TEXT = :4,");
            sb.AppendLine("MMA_UNIQUE = :5");
            sb.AppendLine("Where");
            sb.AppendLine("MMA_UNIQUE = :6");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[6];
            param[0] = cmd.Parameters.Add(ParametersOracle.Filename);
            param[0].SourceColumn = ColumnNames.Filename;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Location);
            param[1].SourceColumn = ColumnNames.Location;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.Path);
            param[2].SourceColumn = ColumnNames.Path;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(ParametersOracle.Text);
            param[3].SourceColumn = ColumnNames.Text;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = cmd.Parameters.Add(ParametersOracle.Unique);
            param[4].SourceColumn = ColumnNames.Unique;
            param[4].SourceVersion = DataRowVersion.Current;
            param[5] = cmd.Parameters.Add(ParametersOracle.Unique);
            param[5].SourceColumn = ColumnNames.Unique;
            param[5].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        protected override OracleCommand CreateDeleteCommandO()
        {
            // Oracle delete by the Original key, for the same reason as in CreateDeleteCommand.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("MMA_UNIQUE = :1");

            cmd.CommandText = sb.ToString();

            OracleParameter[] param = new OracleParameter[1];
            param[0] = cmd.Parameters.Add(ParametersOracle.Unique);
            param[0].SourceColumn = ColumnNames.Unique;
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        //End Oracle
        #endregion

        #region WhereClause
        public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so the tear-off can read its connection string and register
            /// parameters with its Query.
            /// </summary>
            public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
            #region Where Parameters
            /// <summary>
            /// Cached filter parameter for MMA_FILENAME. The first read creates and registers one
            /// through TearOff, and later reads return the same object, so repeated reads refer to
            /// one registered condition rather than adding more.
            /// </summary>
            public WhereParameter Filename
            {
                get
                {
                    if (filename == null)
                    {
                        filename = TearOff.Filename;
                    }

                    return filename;
                }
            }

            public WhereParameter Location
            {
                get
                {
                    if (location == null)
                    {
                        location = TearOff.Location;
                    }

                    return location;
                }
            }

            public WhereParameter Path
            {
                get
                {
                    if (path == null)
                    {
                        path = TearOff.Path;
                    }

                    return path;
                }
            }

            public WhereParameter Text
            {
                get
                {
                    if (text == null)
                    {
                        text = TearOff.Text;
                    }

                    return text;
                }
            }

            public WhereParameter Unique
            {
                get
                {
                    if (unique == null)
                    {
                        unique = TearOff.Unique;
                    }

                    return unique;
                }
            }

            /// <summary>
            /// These stay null until first read and are never reset here; FlushData discards them
            /// by replacing the whole WhereClause.
            /// </summary>
            private WhereParameter filename;
            private WhereParameter location;
            private WhereParameter path;
            private WhereParameter text;
            private WhereParameter unique;
            #endregion
			
			/// <summary>
			/// Lazily created tear-off, shared by all the cached properties above.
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

			#region WhereParameterTearOff
			/// <summary>
			/// Unlike the cached properties, each getter here creates and registers a new
			/// WhereParameter on every read. Reading TearOff.Path twice therefore puts two Path
			/// conditions into the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			

				public WhereParameter Filename
				{
					get 
					{
                        WhereParameter param;

                        // A connection string containing CONNECT_DATA= is treated as Oracle and
                        // gets an OracleParameter; any other gets an OleDbParameter. The check
                        // runs on each read, so it follows the entity's connection string at that
                        // moment.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Filename, ParametersOracle.Filename);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Filename, Parameters.Filename);
                        }
						
						// Registration happens here rather than in the caller, so just reading the
						// property adds the condition to the entity's query.
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}

				public WhereParameter Location
				{
					get 
					{
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Location, ParametersOracle.Location);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Location, Parameters.Location);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}

				public WhereParameter Path
				{
					get 
					{
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Path, ParametersOracle.Path);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Path, Parameters.Path);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}

				public WhereParameter Text
				{
					get 
					{
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Text, ParametersOracle.Text);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Text, Parameters.Text);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}

				public WhereParameter Unique
				{
					get 
					{
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Unique, ParametersOracle.Unique);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Unique, Parameters.Unique);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}

				
				/// <summary>
				/// Set by the constructor; it gives the getters access to the clause's private
				/// entity field.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			private DataEntity entity;
			private WhereParameterTearOff tearOff;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Uses the same lazy-cache and tear-off pattern as WhereClause, but for aggregate
		/// parameters. These take only the column name, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// Cached aggregate parameter for MMA_FILENAME; only the first read creates and
			/// registers one.
			/// </summary>
			public AggregateParameter Filename
			{
				get
				{
					if(filename == null)
					{
						filename = TearOff.Filename;
					}
				
					return filename;
				}
			}

			public AggregateParameter Location
			{
				get
				{
					if(location == null)
					{
						location = TearOff.Location;
					}
				
					return location;
				}
			}

			public AggregateParameter Path
			{
				get
				{
					if(path == null)
					{
						path = TearOff.Path;
					}
				
					return path;
				}
			}

			public AggregateParameter Text
			{
				get
				{
					if(text == null)
					{
						text = TearOff.Text;
					}
				
					return text;
				}
			}

			public AggregateParameter Unique
			{
				get
				{
					if(unique == null)
					{
						unique = TearOff.Unique;
					}
				
					return unique;
				}
			}

			private AggregateParameter filename;
			private AggregateParameter location;
			private AggregateParameter path;
			private AggregateParameter text;
			private AggregateParameter unique;
			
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

			#region AggregateParameterTearOff
			/// <summary>
			/// Each read creates and registers a new AggregateParameter, so using the tear-off
			/// directly can add the same column more than once.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter Filename
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Filename);
						// Added to the entity's Query when created, so it takes part in the query
						// without a further call.
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Location
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Location);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Path
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Path);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Text
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Text);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Unique
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Unique);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				private AggregateClause aggregateClause;
			}
			#endregion
		
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
		
		}
		#endregion

        #region HavingClause
        /// <summary>
        /// Uses the lazy-cache and tear-off structure of AggregateClause to register having
        /// parameters by column name.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Cached having parameter for MMA_FILENAME; only the first read registers one with the
            /// query.
            /// </summary>
            public HavingParameter Filename
            {
                get
                {
                    if (filename == null)
                    {
                        filename = TearOff.Filename;
                    }

                    return filename;
                }
            }

            public HavingParameter Location
            {
                get
                {
                    if (location == null)
                    {
                        location = TearOff.Location;
                    }

                    return location;
                }
            }

            public HavingParameter Path
            {
                get
                {
                    if (path == null)
                    {
                        path = TearOff.Path;
                    }

                    return path;
                }
            }

            public HavingParameter Text
            {
                get
                {
                    if (text == null)
                    {
                        text = TearOff.Text;
                    }

                    return text;
                }
            }

            public HavingParameter Unique
            {
                get
                {
                    if (unique == null)
                    {
                        unique = TearOff.Unique;
                    }

                    return unique;
                }
            }

            private HavingParameter filename;
            private HavingParameter location;
            private HavingParameter path;
            private HavingParameter text;
            private HavingParameter unique;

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
            /// Creates and registers a new HavingParameter on each read, as the other tear-offs do.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// The HavingClause that owns this tear-off.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter Filename
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Filename);
                        // Registered with the owning entity's Query, reached through the clause's
                        // private entity field.
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }

                public HavingParameter Location
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Location);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }

                public HavingParameter Path
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Path);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }

                public HavingParameter Text
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Text);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }

                public HavingParameter Unique
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Unique);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }

                private HavingClause havingClause;
            }
            #endregion

            private DataEntity entity;
            private HavingParameterTearOff tearOff;

        }
        #endregion

        #region ColumnNames

        /// <summary>
        /// Maps property-style names to DB column names, so Path gives "MMA_PATH". It is used by
        /// the typed properties, the command builders, the clause tear-offs and, by reflection,
        /// GetColumnDBName, so each property name must match the one in Parameters.
        /// </summary>
        public class ColumnNames
        {
			
            public static string Filename
            { 
                get { return "MMA_FILENAME"; } 
            }

            public static string Location
            { 
                get { return "MMA_LOCATION"; } 
            }

            public static string Path
            { 
                get { return "MMA_PATH"; } 
            }

            public static string Text
            { 
                get { return "MMA_TEXT"; } 
            }

            public static string Unique
            { 
                get { return "MMA_UNIQUE"; } 
            }
				
		}
		#endregion
        #region ColumnDBNames
        /// <summary>
        /// Reverse of ColumnNames: each property is named after a DB column and returns the
        /// property-style name. GetColumnFriendlyName reads it by reflection, so the property names
        /// must equal the column names as they appear in the loaded DataTable.
        /// </summary>
        public class ColumnDBNames
        {
        
				public static string MMA_FILENAME
				{ 
					get { return "Filename"; } 
				}

				public static string MMA_LOCATION
				{ 
					get { return "Location"; } 
				}

				public static string MMA_PATH
				{ 
					get { return "Path"; } 
				}

				public static string MMA_TEXT
				{ 
					get { return "Text"; } 
				}
				
				public static string MMA_UNIQUE
				{ 
					get { return "Unique"; } 
				}
				
        }
        #endregion
        #region _StoreCodes

        /// <summary>
        /// Declares no static properties, so GetCodeColumn finds no code map for any column.
        /// </summary>
        public class _MainMenuApplicationsCodes
        {

            public _MainMenuApplicationsCodes()
            {
            }
        }
        #endregion
        #region _StoreCodeValues

        /// <summary>
        /// Found by name in GetCodeColumnData, which calls its four-string constructor and reads
        /// column properties from it by reflection.
        /// </summary>
        public class _MainMenuApplicationsCodeValues: DataEntityCodes
        {
            private string db;

            public _MainMenuApplicationsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Copies the four connection strings into the base DataEntityCodes properties, in the
            /// CAT, LIB, LOCAL, STATS order that GetCodeColumnData passes them.
            /// </summary>
            public _MainMenuApplicationsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

        }
        #endregion
    }
}
