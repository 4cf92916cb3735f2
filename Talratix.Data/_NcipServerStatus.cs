/*
 * Maps the NCIP_SERVER_STATUS table of the LOCAL database onto a DataEntity with five columns. It
 * exposes each column as a typed property and builds insert, update and delete commands for both
 * OLE DB and Oracle connections. Column names pass through static maps: ColumnNames gives database
 * names for property names, ColumnDBNames gives the reverse, and Parameters or ParametersOracle
 * give a fresh provider parameter per column. Nested Where, Aggregate and Having clause objects
 * register per-column parameters with the entity's Query on first access and stay cached until
 * FlushData clears them. GetTable and SetCodeColumns walk these maps by reflection to describe the
 * table and to relabel and decode a loaded DataTable.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;


namespace Talratix.Data
{
    /// <summary>
    /// Abstract, so a concrete subclass is what gets instantiated; the constructor below fixes
    /// which table and database every instance targets.
    /// </summary>
    public abstract class _NcipServerStatus : DataEntity
    {
        /// <summary>
        /// Created lazily by Where and set back to null by FlushData, so the next access after a
        /// flush builds a new clause with no cached parameters.
        /// </summary>
        private WhereClause whereClause;
        /// <summary>
        /// Created lazily by Aggregate and cleared by FlushData in the same way as whereClause.
        /// </summary>
        private AggregateClause aggregateClause;
        /// <summary>
        /// Created lazily by Having and cleared by FlushData in the same way as whereClause.
        /// </summary>
        private HavingClause havingClause;

        #region Construtor for _NcipServerStatus
        /// <summary>
        /// Sets the table name that every generated SQL statement uses, marks it as a table rather
        /// than a view, and targets the LOCAL database. It also turns code columns off. With
        /// CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results, and
        /// SetCodeColumns only renames columns.
        /// </summary>
        public _NcipServerStatus()
        {
            this.Table = "NCIP_SERVER_STATUS";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
            this.CodeColumns = false;
        }
        #endregion

        #region Public Database Access Methods
        /// <summary>
        /// Reads and writes go through the base GetInt and SetInt, keyed by the database name from
        /// ColumnNames, here NSS_APP.
        /// </summary>
        public int? App
        {
            get { return this.GetInt(ColumnNames.App); }
            set { this.SetInt(ColumnNames.App, value); }
        }

        /// <summary>
        /// Keyed by NSS_IP_ADDRESS; the matching OLE DB and Oracle parameters allow up to 20
        /// characters.
        /// </summary>
        public string IpAddress
        {
            get { return this.GetString(ColumnNames.IpAddress); }
            set { this.SetString(ColumnNames.IpAddress, value); }
        }

        /// <summary>
        /// Keyed by NSS_MESSAGE, with parameters allowing up to 254 characters. Insert and update
        /// write this column, but it is not among the columns that update and delete match rows on.
        /// </summary>
        public string Message
        {
            get { return this.GetString(ColumnNames.Message); }
            set { this.SetString(ColumnNames.Message, value); }
        }

        /// <summary>
        /// Keyed by NSS_STATE; it is one of the four columns whose original values identify a row
        /// for update and delete.
        /// </summary>
        public int? State
        {
            get { return this.GetInt(ColumnNames.State); }
            set { this.SetInt(ColumnNames.State, value); }
        }

        /// <summary>
        /// Keyed by NSS_STATUS; like State, it takes part in the row match for update and delete.
        /// </summary>
        public int? Status
        {
            get { return this.GetInt(ColumnNames.Status); }
            set { this.SetInt(ColumnNames.Status, value); }
        }

        #endregion

        #region Object model code

        /// <summary>
        /// Builds the WhereClause once per entity and reuses it, so its cached column parameters
        /// stay the same objects across calls until FlushData.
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

		/// <summary>
		/// Built once and reused like Where, so each column's aggregate parameter is registered
		/// only once per query.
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

		/// <summary>
		/// Built once and reused like Where, so each column's having parameter is registered only
		/// once per query.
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
        /// Clears the three clause objects before the base flush so that parameters requested
        /// afterward come from fresh clauses. Without this, Where.App would hand back the parameter
        /// created for the previous query instead of registering a new one.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        #endregion

        #region Column Functions
        
        /// <summary>
        /// Looks up a public static property of ColumnDBNames named after the database column and
        /// returns its value; for example NSS_IP_ADDRESS gives IpAddress. A name with no matching
        /// property, such as a name that is already friendly or one in other letter case, gives an
        /// empty string, which SetCodeColumns treats as a signal to keep the column name.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            string rtValue = string.Empty;

            var propInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propInfo != null)
            {
                rtValue = (string)propInfo.GetValue(null, null);
            }
            return rtValue;
        }

        /// <summary>
        /// The reverse of GetColumnFriendlyName, reading ColumnNames: IpAddress gives
        /// NSS_IP_ADDRESS, and an unknown name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            string rtValue = string.Empty;

            var propInfo = typeof(ColumnNames).GetProperty(colName);
            if (propInfo != null)
            {
                rtValue = (string)propInfo.GetValue(null, null);
            }
            return rtValue;
        }

        /// <summary>
        /// Returns the code-to-description dictionary that _NcipServerStatusCodes exposes as a
        /// static property named after the column. When code columns are off or no property
        /// matches, it returns an empty dictionary instead. _NcipServerStatusCodes declares no
        /// properties, so for this table the result is always empty.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> rtValue = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                var propInfo = typeof(_NcipServerStatusCodes).GetProperty(colName);
                if (propInfo != null)
                {
                    rtValue = (System.Collections.Generic.Dictionary<string, string>)propInfo.GetValue(null, null);
                }
            }

            return rtValue;
        }

        #endregion

        #region Table Functions

        /// <summary>
        /// Describes the table as one Column per property of Parameters. Each pairs the database
        /// name from GetColumnDBName with the friendly property name and copies type, size,
        /// precision and scale from a freshly built parameter. Code values are left empty, so this
        /// form needs no connection strings.
        /// </summary>
        public Table GetTable()
        {
            var cols = new List<Column>();

            // Parameters acts as the column list here, so a new column appears with both names
            // only if Parameters, ColumnNames and ColumnDBNames all gain a matching property.
            var props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (var i = 0; i < props.Length; i++)
                {
                    var name = props[i].Name;
                    var spname = this.GetColumnDBName(name);
                    // Every Parameters property returns an OleDbParameter, so the cast holds; a
                    // property of any other type added there would throw here.
                    var param = (OleDbParameter)props[i].GetValue(null, null);
                    // The OleDbParameter reports its OleDbType as the matching DbType name:
                    // Integer becomes Int32 and VarWChar becomes String, so IpAddress is described
                    // as String with size 20.
                    var dbType = param.DbType.ToString();
                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;
                    var dict = new Dictionary<string, string>();
                    // GetCodeColumn replaces the empty dictionary, so every column carries at
                    // least an empty code map rather than null.
                    dict = this.GetCodeColumn(name);
                    var code = new CodeValues();
                    var column = new Column(spname, name, dbType, size, precision, scale, dict, code);
                    cols.Add(column);
                }
            }

            // The first two arguments are the friendly and database table names, and false matches
            // the IsView setting from the constructor.
            var table = new Table("NcipServerStatus", "NCIP_SERVER_STATUS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);
            return table;

        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but each column also gets code values from
        /// GetCodeColumnData, which needs the four connection strings to build the code-value
        /// reader. With code columns off, every CodeValues comes back empty and the result matches
        /// GetTable.
        /// </summary>
        public Table GetTableAndCodeValues(
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            var cols = new List<Column>();

            var props = typeof(Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (var i = 0; i < props.Length; i++)
                {
                    var name = props[i].Name;
                    var spname = this.GetColumnDBName(name);
                    var param = (OleDbParameter)props[i].GetValue(null, null);
                    var dbType = param.DbType.ToString();
                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;
                    var dict = new Dictionary<string, string>();
                    dict = this.GetCodeColumn(name);
                    // The dictionary from GetCodeColumn gates the lookup: an empty one makes
                    // GetCodeColumnData skip all reflection and return an empty CodeValues.
                    var code = this.GetCodeColumnData(name, dict,
                        connectionStringCAT,
                        connectionStringLIB,
                        connectionStringLOCAL,
                        connectionStringSTATS);
                    var column = new Column(spname, name, dbType, size, precision, scale, dict, code);
                    cols.Add(column);
                }
            }

            var table = new Table("NcipServerStatus", "NCIP_SERVER_STATUS", DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);
            return table;

        }

        /// <summary>
        /// Returns a CodeValues that is filled only when code columns are on and the column has at
        /// least one code. It builds _NcipServerStatusCodeValues by reflection through its
        /// four-string constructor and reads the property named after the column from that
        /// instance. The result is added under the column name only if it holds entries; otherwise
        /// the CodeValues stays empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
            string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues rtValue = new CodeValues();

            if ((this.CodeColumns) && (codes.Count > 0))
            {
                var thisType = typeof(_NcipServerStatus);
                // The nested type is found by name, so renaming _NcipServerStatusCodeValues or
                // removing its four-string constructor leaves nestedType or the constructor null
                // at run time rather than failing to compile.
                var nestedType = thisType.GetNestedType("_NcipServerStatusCodeValues");
                var args = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] argtypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                var nestedInstance = nestedType.GetConstructor(argtypes).Invoke(args);

                var propInfo = typeof(_NcipServerStatusCodeValues).GetProperty(colName);
                // The property must return a Dictionary<object, object>; the cast throws for any
                // other type.
                var codesDictionary = (Dictionary<object, object>)propInfo.GetValue(nestedInstance, null);

                if (codesDictionary.Count > 0)
                    rtValue.Add(colName, codesDictionary);
            }

            return rtValue;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. It first renames
        /// columns from database names to friendly names. When code columns and addCodes are both
        /// on, it then adds a string column named after each coded column plus Desc and fills it
        /// row by row from the codes.
        /// </summary>
        public int SetCodeColumns(bool addCodes,
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS,
            Table seletedTable)
        {
            var colName = string.Empty;
            // This runs whatever CodeColumns is set to, so every call relabels NSS_APP to App and
            // so on, while unknown or already friendly columns keep their names. After this step,
            // the columns no longer carry the ColumnNames keys that the property accessors and the
            // commands' SourceColumn settings use.
            for (var i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colName)) this.DataTable.Columns[i].ColumnName = colName;
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // The table is used only for its code values, so a caller that already holds
                    // one from GetTableAndCodeValues can pass it in and skip the rebuild.
                    if (seletedTable == null) seletedTable = this.GetTableAndCodeValues(
                        connectionStringCAT,
                        connectionStringLIB,
                        connectionStringLOCAL,
                        connectionStringSTATS);

                    var codeList = new List<CodeValues>();
                    for (var i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        var item = seletedTable.Columns[i];
                        var createCol = false;
                        // A column is decoded only if it has codes and the DataTable holds it
                        // under its friendly name, which is why the renaming above must come
                        // first.
                        if (
                            (item.CodeValues.Codes.Count > 0) &&
                            (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            )
                        {
                            createCol = false;
                            // A code map in which every key equals its value would only copy the
                            // column, so a Desc column is added only when at least one key
                            // differs. For example, codes 1 to Open and 2 to Closed on State
                            // create StateDesc, while A to A alone creates nothing.
                            foreach (var code in item.CodeValues.Codes)
                            {
                                if (code.Key != code.Value)
                                {
                                    createCol = true;
                                    break;
                                }
                            }

                            if (createCol)
                            {
                                var dcDesc = new DataColumn(item.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dcDesc);

                                // Each new Desc column gets its own CodeValues entry keyed by the
                                // Desc name, which the fill loop below finds again by that name.
                                var cvals = new CodeValues();
                                cvals.Add(item.FriendlyName + "Desc", item.CodeValues.Codes);
                                codeList.Add(cvals);
                            }
                        }
                    }

                    // Skipped entirely when no Desc column was added, leaving the rows untouched.
                    if (codeList.Count > 0)
                    {
                        DataRow rowDR = null;
                        var colValue = string.Empty;
                        var colDesc = string.Empty;
                        var keyValue = string.Empty;
                        for (var i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            rowDR = this.DataTable.Rows[i];
                            for (var j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Any column ending in Desc is tried, but only those with a
                                // matching codeList entry, compared without regard to case, are
                                // filled. A column whose own name ends in Desc but has no entry is
                                // left alone.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    var cvals = codeList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cvals != null)
                                    {
                                        // Dropping the four characters of Desc gives the source
                                        // column name: StateDesc, nine characters long, becomes
                                        // State.
                                        colValue = colDesc.Remove(colDesc.Length - 4);
                                        // The lookup throws when the source value is not a string,
                                        // such as an int or DBNull, or when the key is not among
                                        // the codes. The catch then copies the raw source value
                                        // into the Desc column, so the row keeps a value there
                                        // instead of the whole call failing.
                                        try
                                        {
                                            keyValue = (string)rowDR[colValue];
                                            rowDR[colDesc] = cvals.Codes[keyValue];
                                        }
                                        catch
                                        {
                                            rowDR[colDesc] = rowDR[colValue];
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // The row count is returned whichever branch ran, including zero for an empty table.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Insert, Update, Delete Commands

        #region OLEDB

        /// <summary>
        /// OLE DB uses positional ? markers, so the five parameters must be added in the same order
        /// as the column list. Each takes the Current row version, so the values being inserted are
        /// used. No connection is assigned here.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            var commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Insert Into " + this.Table);
            commandBuilder.AppendLine("(NSS_APP, NSS_IP_ADDRESS, NSS_MESSAGE, NSS_STATE, NSS_STATUS)");
            commandBuilder.AppendLine("Values");
            commandBuilder.AppendLine("(?, ?, ?, ?, ?)");
            cmd.CommandText = commandBuilder.ToString();

            OleDbParameter param = null;

            // Each Parameters getter returns a new OleDbParameter, which matters because one
            // parameter object can belong to only one parameter collection.
            param = cmd.Parameters.Add(Parameters.App);
            param.SourceColumn = ColumnNames.App;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.IpAddress);
            param.SourceColumn = ColumnNames.IpAddress;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Message);
            param.SourceColumn = ColumnNames.Message;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.State);
            param.SourceColumn = ColumnNames.State;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Current;


            return cmd;
        }

        /// <summary>
        /// The command has nine positional markers. The first five take Current values to write,
        /// and the last four take the Original values of App, IpAddress, State and Status to find
        /// the row as it was loaded. Message is written but not matched.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            var commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Update " + this.Table);
            commandBuilder.AppendLine("Set ");
            commandBuilder.AppendLine("NSS_APP = ?,");
            commandBuilder.AppendLine("NSS_IP_ADDRESS = ?,");
            commandBuilder.AppendLine("NSS_MESSAGE = ?,");
            commandBuilder.AppendLine("NSS_STATE = ?,");
            commandBuilder.AppendLine("NSS_STATUS = ?");
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("NSS_APP = ? and");
            commandBuilder.AppendLine("NSS_IP_ADDRESS = ? and");
            commandBuilder.AppendLine("NSS_STATE = ? and");
            commandBuilder.AppendLine("NSS_STATUS = ?");
            cmd.CommandText = commandBuilder.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.App);
            param.SourceColumn = ColumnNames.App;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.IpAddress);
            param.SourceColumn = ColumnNames.IpAddress;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Message);
            param.SourceColumn = ColumnNames.Message;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.State);
            param.SourceColumn = ColumnNames.State;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Current;

            // From here on the Original version is bound, so the WHERE part matches what the row
            // held when read, even if App, IpAddress, State or Status were edited since.
            param = cmd.Parameters.Add(Parameters.App);
            param.SourceColumn = ColumnNames.App;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.IpAddress);
            param.SourceColumn = ColumnNames.IpAddress;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.State);
            param.SourceColumn = ColumnNames.State;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Original;


            return cmd;
        }

        /// <summary>
        /// Matches the row on the Original values of the same four columns the update uses, since a
        /// deleted DataRow has no Current values to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            var commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Delete From " + this.Table);
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("NSS_APP = ? and");
            commandBuilder.AppendLine("NSS_IP_ADDRESS = ? and");
            commandBuilder.AppendLine("NSS_STATE = ? and");
            commandBuilder.AppendLine("NSS_STATUS = ?");
            cmd.CommandText = commandBuilder.ToString();

            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.App);
            param.SourceColumn = ColumnNames.App;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.IpAddress);
            param.SourceColumn = ColumnNames.IpAddress;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.State);
            param.SourceColumn = ColumnNames.State;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.Status);
            param.SourceColumn = ColumnNames.Status;
            param.SourceVersion = DataRowVersion.Original;


            return cmd;
        }
        #endregion
        #region OLEORACLE

        /// <summary>
        /// Mirrors the OLE DB insert with :1 to :5 placeholders. The placeholders are positional,
        /// so the parameters are added in the order :1 to :5, each bound to the Current value.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            var commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Insert Into " + this.Table);
            commandBuilder.AppendLine("(NSS_APP, NSS_IP_ADDRESS, NSS_MESSAGE, NSS_STATE, NSS_STATUS)");
            commandBuilder.AppendLine("Values");
            commandBuilder.AppendLine("(:1, :2, :3, :4, :5)");
            cmd.CommandText = commandBuilder.ToString();

            // The array only holds references so SourceColumn and SourceVersion can be set; the
            // command's own Parameters collection is what gets bound.
            OracleParameter[] parameters = new OracleParameter[5];


            parameters[0] = cmd.Parameters.Add(ParametersOracle.App);
            parameters[0].SourceColumn = ColumnNames.App;
            parameters[0].SourceVersion = DataRowVersion.Current;

            parameters[1] = cmd.Parameters.Add(ParametersOracle.IpAddress);
            parameters[1].SourceColumn = ColumnNames.IpAddress;
            parameters[1].SourceVersion = DataRowVersion.Current;

            parameters[2] = cmd.Parameters.Add(ParametersOracle.Message);
            parameters[2].SourceColumn = ColumnNames.Message;
            parameters[2].SourceVersion = DataRowVersion.Current;

            parameters[3] = cmd.Parameters.Add(ParametersOracle.State);
            parameters[3].SourceColumn = ColumnNames.State;
            parameters[3].SourceVersion = DataRowVersion.Current;

            parameters[4] = cmd.Parameters.Add(ParametersOracle.Status);
            parameters[4].SourceColumn = ColumnNames.Status;
            parameters[4].SourceVersion = DataRowVersion.Current;


            return cmd;
        }

        /// <summary>
        /// Same layout as the OLE DB update: :1 to :5 take Current values for the SET list, and :6
        /// to :9 take Original values for the four-column match.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            var commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Update " + this.Table);
            commandBuilder.AppendLine("Set ");
            commandBuilder.AppendLine("NSS_APP = :1,");
            commandBuilder.AppendLine("NSS_IP_ADDRESS = :2,");
            commandBuilder.AppendLine("NSS_MESSAGE = :3,");
            commandBuilder.AppendLine("NSS_STATE = :4,");
            commandBuilder.AppendLine("NSS_STATUS = :5");
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("NSS_APP = :6 and");
            commandBuilder.AppendLine("NSS_IP_ADDRESS = :7 and");
            commandBuilder.AppendLine("NSS_STATE = :8 and");
            commandBuilder.AppendLine("NSS_STATUS = :9");
            cmd.CommandText = commandBuilder.ToString();

            OracleParameter[] parameters = new OracleParameter[9];
            parameters[0] = cmd.Parameters.Add(ParametersOracle.App);
            parameters[0].SourceColumn = ColumnNames.App;
            parameters[0].SourceVersion = DataRowVersion.Current;

            parameters[1] = cmd.Parameters.Add(ParametersOracle.IpAddress);
            parameters[1].SourceColumn = ColumnNames.IpAddress;
            parameters[1].SourceVersion = DataRowVersion.Current;

            parameters[2] = cmd.Parameters.Add(ParametersOracle.Message);
            parameters[2].SourceColumn = ColumnNames.Message;
            parameters[2].SourceVersion = DataRowVersion.Current;

            parameters[3] = cmd.Parameters.Add(ParametersOracle.State);
            parameters[3].SourceColumn = ColumnNames.State;
            parameters[3].SourceVersion = DataRowVersion.Current;

            parameters[4] = cmd.Parameters.Add(ParametersOracle.Status);
            parameters[4].SourceColumn = ColumnNames.Status;
            parameters[4].SourceVersion = DataRowVersion.Current;

            parameters[5] = cmd.Parameters.Add(ParametersOracle.App);
            parameters[5].SourceColumn = ColumnNames.App;
            parameters[5].SourceVersion = DataRowVersion.Original;

            parameters[6] = cmd.Parameters.Add(ParametersOracle.IpAddress);
            parameters[6].SourceColumn = ColumnNames.IpAddress;
            parameters[6].SourceVersion = DataRowVersion.Original;

            parameters[7] = cmd.Parameters.Add(ParametersOracle.State);
            parameters[7].SourceColumn = ColumnNames.State;
            parameters[7].SourceVersion = DataRowVersion.Original;

            parameters[8] = cmd.Parameters.Add(ParametersOracle.Status);
            parameters[8].SourceColumn = ColumnNames.Status;
            parameters[8].SourceVersion = DataRowVersion.Original;


            return cmd;
        }

        /// <summary>
        /// Same four-column Original match as the OLE DB delete, numbered :1 to :4 in the order the
        /// parameters are added.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            var commandBuilder = new StringBuilder();
            commandBuilder.AppendLine("Delete From " + this.Table);
            commandBuilder.AppendLine("Where");
            commandBuilder.AppendLine("NSS_APP = :1 and");
            commandBuilder.AppendLine("NSS_IP_ADDRESS = :2 and");
            commandBuilder.AppendLine("NSS_STATE = :3 and");
            commandBuilder.AppendLine("NSS_STATUS = :4");
            cmd.CommandText = commandBuilder.ToString();

            OracleParameter[] parameters = new OracleParameter[4];
            parameters[0] = cmd.Parameters.Add(ParametersOracle.App);
            parameters[0].SourceColumn = ColumnNames.App;
            parameters[0].SourceVersion = DataRowVersion.Original;

            parameters[1] = cmd.Parameters.Add(ParametersOracle.IpAddress);
            parameters[1].SourceColumn = ColumnNames.IpAddress;
            parameters[1].SourceVersion = DataRowVersion.Original;

            parameters[2] = cmd.Parameters.Add(ParametersOracle.State);
            parameters[2].SourceColumn = ColumnNames.State;
            parameters[2].SourceVersion = DataRowVersion.Original;

            parameters[3] = cmd.Parameters.Add(ParametersOracle.Status);
            parameters[3].SourceColumn = ColumnNames.Status;
            parameters[3].SourceVersion = DataRowVersion.Original;


            return cmd;
        }
        #endregion

        #endregion

        #region Where Clause
        /// <summary>
        /// Gives one WhereParameter per column for filtering the entity's query. Each property asks
        /// TearOff for a parameter on first use, which also registers it with the query, and then
        /// caches it. Reading Where.State twice therefore adds one parameter, not two.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// The entity whose Query receives the parameters and whose connection string decides
            /// which provider's parameter definition is used.
            /// </summary>
            private DataEntity entity;

            public WhereParameter App
            {
                get
                {
                    if (_App == null)
                    {
                        _App = TearOff.App;
                    }

                    return _App;
                }
            }

            public WhereParameter IpAddress
            {
                get
                {
                    if (_IpAddress == null)
                    {
                        _IpAddress = TearOff.IpAddress;
                    }

                    return _IpAddress;
                }
            }

            public WhereParameter Message
            {
                get
                {
                    if (_Message == null)
                    {
                        _Message = TearOff.Message;
                    }

                    return _Message;
                }
            }

            public WhereParameter State
            {
                get
                {
                    if (_State == null)
                    {
                        _State = TearOff.State;
                    }

                    return _State;
                }
            }

            public WhereParameter Status
            {
                get
                {
                    if (_Status == null)
                    {
                        _Status = TearOff.Status;
                    }

                    return _Status;
                }
            }


            private WhereParameter _App;
            private WhereParameter _IpAddress;
            private WhereParameter _Message;
            private WhereParameter _State;
            private WhereParameter _Status;


            /// <summary>
            /// Each property read builds a new WhereParameter and adds it to the query, with no
            /// caching. Reading TearOff.App twice adds two App conditions, whereas WhereClause's
            /// cached properties add one.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }


                #region WhereParameterTearOff Members

                public WhereParameter App
                {
                    get
                    {
                        WhereParameter where = null;
                        // A connection string containing CONNECT_DATA= gets the ParametersOracle
                        // definition, and any other string gets the OLE DB one. The check is
                        // case-sensitive and reads ConnectionString at the moment the property is
                        // accessed, not when the clause is built.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.App, ParametersOracle.App);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.App, Parameters.App);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter IpAddress
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.IpAddress, ParametersOracle.IpAddress);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.IpAddress, Parameters.IpAddress);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Message
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Message, ParametersOracle.Message);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Message, Parameters.Message);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter State
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.State, ParametersOracle.State);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.State, Parameters.State);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Status
                {
                    get
                    {
                        WhereParameter where = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Status, ParametersOracle.Status);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Status, Parameters.Status);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }


                #endregion

                /// <summary>
                /// Set by the constructor; every getter reaches the entity and its Query through
                /// it.
                /// </summary>
                public WhereClause whereClause;
            }
            /// <summary>
            /// Created on first use of TearOff and kept for the clause's lifetime, which ends when
            /// FlushData drops the clause.
            /// </summary>
            private WhereClause.WhereParameterTearOff tearOff;

            public WhereClause.WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereClause.WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Works like WhereClause, but for aggregate parameters. Each column property builds and
        /// registers its AggregateParameter once through TearOff, then returns the cached one. No
        /// provider choice is made, since the parameter is built from the database column name
        /// alone.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;


            public AggregateParameter App
            {
                get
                {
                    if (_App == null)
                    {
                        _App = TearOff.App;
                    }

                    return _App;
                }
            }

            public AggregateParameter IpAddress
            {
                get
                {
                    if (_IpAddress == null)
                    {
                        _IpAddress = TearOff.IpAddress;
                    }

                    return _IpAddress;
                }
            }

            public AggregateParameter Message
            {
                get
                {
                    if (_Message == null)
                    {
                        _Message = TearOff.Message;
                    }

                    return _Message;
                }
            }

            public AggregateParameter State
            {
                get
                {
                    if (_State == null)
                    {
                        _State = TearOff.State;
                    }

                    return _State;
                }
            }

            public AggregateParameter Status
            {
                get
                {
                    if (_Status == null)
                    {
                        _Status = TearOff.Status;
                    }

                    return _Status;
                }
            }


            private AggregateParameter _App;
            private AggregateParameter _IpAddress;
            private AggregateParameter _Message;
            private AggregateParameter _State;
            private AggregateParameter _Status;


            /// <summary>
            /// Builds a new AggregateParameter from the ColumnNames value on every read and adds it
            /// to the query, so reading here directly registers one aggregate per read.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                #region AggregateParameterTearOff Members

                public AggregateParameter App
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.App);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter IpAddress
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.IpAddress);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Message
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Message);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter State
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.State);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Status
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Status);

                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }


                #endregion

                /// <summary>
                /// Fixed at construction; the getters use it to reach the entity's Query.
                /// </summary>
                private AggregateClause aggregateClause;
            }
            /// <summary>
            /// Created on first use of TearOff and shared by all five cached column properties.
            /// </summary>
            private AggregateClause.AggregateParameterTearOff tearOff;

            public AggregateClause.AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new AggregateClause.AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
        }

        #endregion

        #region HavingClause
        /// <summary>
        /// Same lazy, cache-once pattern as AggregateClause, for HAVING parameters built from
        /// database column names.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            private DataEntity entity;


            public HavingParameter App
            {
                get
                {
                    if (_App == null)
                    {
                        _App = TearOff.App;
                    }

                    return _App;
                }
            }

            public HavingParameter IpAddress
            {
                get
                {
                    if (_IpAddress == null)
                    {
                        _IpAddress = TearOff.IpAddress;
                    }

                    return _IpAddress;
                }
            }

            public HavingParameter Message
            {
                get
                {
                    if (_Message == null)
                    {
                        _Message = TearOff.Message;
                    }

                    return _Message;
                }
            }

            public HavingParameter State
            {
                get
                {
                    if (_State == null)
                    {
                        _State = TearOff.State;
                    }

                    return _State;
                }
            }

            public HavingParameter Status
            {
                get
                {
                    if (_Status == null)
                    {
                        _Status = TearOff.Status;
                    }

                    return _Status;
                }
            }


            private HavingParameter _App;
            private HavingParameter _IpAddress;
            private HavingParameter _Message;
            private HavingParameter _State;
            private HavingParameter _Status;


            /// <summary>
            /// Adds HAVING parameters to the owning HavingClause's query.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// Keeps the owning clause so every getter can reach its entity's Query; each read
                /// below registers a new HavingParameter without caching.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                #region HavingParameterTearOff Members

                public HavingParameter App
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.App);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter IpAddress
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.IpAddress);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Message
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Message);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter State
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.State);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Status
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Status);

                        havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }


                #endregion

                private HavingClause havingClause;
            }
            /// <summary>
            /// Created on first use of TearOff and shared by all five cached column properties.
            /// </summary>
            private HavingClause.HavingParameterTearOff tearOff;

            public HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new HavingClause.HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
        }
        #endregion
        #region Columns Struct
        /// <summary>
        /// Maps each property name to its database column name. GetColumnDBName looks these
        /// properties up by name through reflection, so they must match the property names in
        /// Parameters for GetTable to pair them.
        /// </summary>
        public class ColumnNames
        {

            public static string App
            {
                get { return "NSS_APP"; }
            }

            public static string IpAddress
            {
                get { return "NSS_IP_ADDRESS"; }
            }

            public static string Message
            {
                get { return "NSS_MESSAGE"; }
            }

            public static string State
            {
                get { return "NSS_STATE"; }
            }

            public static string Status
            {
                get { return "NSS_STATUS"; }
            }

        }
        #endregion
        #region Friendly Columns Struct
        /// <summary>
        /// The inverse of ColumnNames: each property is named after a database column and returns
        /// the friendly name. GetColumnFriendlyName and SetCodeColumns depend on the two classes
        /// staying in step.
        /// </summary>
        public class ColumnDBNames
        {

            public static string NSS_APP
            {
                get { return "App"; }
            }

            public static string NSS_IP_ADDRESS
            {
                get { return "IpAddress"; }
            }

            public static string NSS_MESSAGE
            {
                get { return "Message"; }
            }

            public static string NSS_STATE
            {
                get { return "State"; }
            }

            public static string NSS_STATUS
            {
                get { return "Status"; }
            }

        }
        #endregion

        #region Parameters Struct
        /// <summary>
        /// Each getter builds a new OleDbParameter with its type and, for text, its maximum length,
        /// and GetTable reads these same definitions to report column types and sizes. The names
        /// carry @ prefixes, while the OLE DB commands here bind by position.
        /// </summary>
        [CLSCompliant(false)]
        protected class Parameters
        {

            public static OleDbParameter App
            {
                get { return new OleDbParameter("@NSS_APP", OleDbType.Integer); }
            }

            public static OleDbParameter IpAddress
            {
                get { return new OleDbParameter("@NSS_IP_ADDRESS", OleDbType.VarWChar, 20); }
            }

            public static OleDbParameter Message
            {
                get { return new OleDbParameter("@NSS_MESSAGE", OleDbType.VarWChar, 254); }
            }

            public static OleDbParameter State
            {
                get { return new OleDbParameter("@NSS_STATE", OleDbType.Integer); }
            }

            public static OleDbParameter Status
            {
                get { return new OleDbParameter("@NSS_STATUS", OleDbType.Integer); }
            }

        }
        #endregion

        #region OParameters Struct
        /// <summary>
        /// Oracle counterparts of Parameters, using Int32 for the integer columns and NVarchar2
        /// with lengths 20 and 254 for the text ones. A new instance is returned on every read.
        /// </summary>
        [CLSCompliant(false)]
        protected class ParametersOracle
        {

            public static OracleParameter App
            {
                get { return new OracleParameter("@NSS_APP", OracleDbType.Int32); }
            }

            public static OracleParameter IpAddress
            {
                get { return new OracleParameter("@NSS_IP_ADDRESS", OracleDbType.NVarchar2, 20); }
            }

            public static OracleParameter Message
            {
                get { return new OracleParameter("@NSS_MESSAGE", OracleDbType.NVarchar2, 254); }
            }

            public static OracleParameter State
            {
                get { return new OracleParameter("@NSS_STATE", OracleDbType.Int32); }
            }

            public static OracleParameter Status
            {
                get { return new OracleParameter("@NSS_STATUS", OracleDbType.Int32); }
            }

        }
        #endregion
    
      #region Codes Struct
        /// <summary>
        /// Declares no properties, so any reflection lookup of a column here finds nothing and
        /// GetCodeColumn returns an empty dictionary.
        /// </summary>
        public class _NcipServerStatusCodes
        { }
        #endregion

        #region Codes Code Values Class
        /// <summary>
        /// Created by GetCodeColumnData through reflection with the four-string constructor, and
        /// read through properties named after columns. None are declared here, so no column's code
        /// data can be found on it.
        /// </summary>
        public class _NcipServerStatusCodeValues : DataEntityCodes
        {
            string db = string.Empty;

            public _NcipServerStatusCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings in the DataEntityCodes base properties, one per
            /// database, so code lookups can reach whichever database a column's codes live in.
            /// </summary>
            public _NcipServerStatusCodeValues(string connectionStringCAT,
                string connectionStringLIB,
                string connectionStringLOCAL,
                string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;

            }

        }
        #endregion

    }

}
