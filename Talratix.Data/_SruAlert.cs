using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// This is the base generated class for _SruAlert.
	/// _SruAlert contains all the fields and methods for accessing the database SRU_ALERT.
	/// Please do not modify this class.
	/// </summary>
	public abstract class _SruAlert : DataEntity
	{
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Constructor
		/// </summary>
		public _SruAlert()
		{
			this.Table = "SRU_ALERT";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "SRU_SYSTAB";
            this.SystabColumn = "SRUALERTID";
		}

		/// <summary>
		/// Gets or sets the value EmailAddress.
		/// </summary>
		public String EmailAddress
		{
			get { return GetString(ColumnNames.EmailAddress); }
			set { SetString(ColumnNames.EmailAddress, value);}
		}

		/// <summary>
		/// Gets or sets the value Id.
		/// </summary>
		public System.Nullable<Int32> Id
		{
			get { return GetInt(ColumnNames.Id); }
			set { SetInt(ColumnNames.Id, value);}
		}

		/// <summary>
		/// Gets or sets the value Name.
		/// </summary>
		public String Name
		{
			get { return GetString(ColumnNames.Name); }
			set { SetString(ColumnNames.Name, value);}
		}

		/// <summary>
		/// Gets or sets the value SruTargetId.
		/// </summary>
		public System.Nullable<Int32> SruTargetId
		{
			get { return GetInt(ColumnNames.SruTargetId); }
			set { SetInt(ColumnNames.SruTargetId, value);}
		}

		/// <summary>
		/// Gets the Where Clause object for SruAlert
		/// </summary>
		/// <value>
		/// Example: <c>SruAlert.Where.LIBRARY.In("002","005","006")</c>.
		/// </value>
		public WhereClause Where
		{
            get
            {
                // Lazily created once per entity until FlushData. Every use of Where on this
                // instance shares the same clause and its cached parameters.
                if (this.whereClause == null)
                {
                    this.whereClause = new WhereClause(this);
                }

                return this.whereClause;
            }
		}

		/// <summary>
		/// Gets the Aggregate Clause object for SruAlert
		/// </summary>
		/// <value>
		/// Example: <c>SruAlert.Aggregate.VALUE.Sum()</c>.
		/// </value>
		public AggregateClause Aggregate
		{
            get
            {
                if (this.aggregateClause == null)
                {
                    this.aggregateClause = new AggregateClause(this);
                }

                return this.aggregateClause;
            }
		}

		/// <summary>
		/// Gets the Having Clause object for SruAlert
		/// </summary>
		/// <value>
		/// Example: <c>SruAlert.Having.VALUE.Sum() >= 10</c>.
		/// </value>
		public HavingClause Having
		{
            get
            {
                if (this.havingClause == null)
                {
                    this.havingClause = new HavingClause(this);
                }

                return this.havingClause;
            }
		}

		/// <summary>
		/// Clean up the existing data and objects in the class
		/// </summary>
		public override void FlushData()
		{
			// The clauses cache parameters already registered with the current query. They are
			// cleared so that after a flush new parameters are created and registered with the
			// fresh query, not reused from the old one.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			// Base data is flushed after the clause caches are dropped.
			base.FlushData();
		}

		#region Custom Code

        /// <summary>
        /// Used to get friendly name for DataColumn.
        /// </summary>
        /// <param name="colName">Database Column Name</param>
        /// <returns>string with friendly name for column, if not name was found returns string.empty</returns>
        /// <remarks>Used internaly</remarks>
        public String GetColumnFriendlyName(String colName)
        {
            // Properties are looked up by exact, case-sensitive name. The database name must be
            // given as in ColumnDBNames, e.g. "SRUTARGETID" gives "SruTargetId", while
            // "SruTargetId" gives String.Empty.
            Type nestedType = typeof(ColumnDBNames);
            PropertyInfo propInfo = nestedType.GetProperty(colName);

            if (propInfo == null)
            {
                return String.Empty;
            }
            else
            {
                // The properties are static, so no instance is passed.
                return (String)propInfo.GetValue(null, null);
            }
        }

        /// <summary>
        /// Used to get the database column name for a friendly name
        /// </summary>
        /// <param name="colName">Friendly Column Name</param>
        /// <returns>string with database name for column, if not name was found returns string.empty</returns>
        /// <remarks>Used internaly</remarks>
        public String GetColumnDBName(String colName)
        {
            Type nestedType = typeof(ColumnNames);
            // This is the reverse lookup through ColumnNames. "SruTargetId" gives "SRUTARGETID",
            // and any other spelling gives String.Empty.
            PropertyInfo propInfo = nestedType.GetProperty(colName);

            if (propInfo == null)
            {
                return String.Empty;
            }
            else
            {
                return (String)propInfo.GetValue(null, null);
            }
        }

        /// <summary>
        /// Used to get friendly name for DataColumn for Code Field
        /// </summary>
        /// <param name="colName">Database Column Name</param>
        /// <returns>Dictionary with code column, if not code column for column name found returns an empty Dictionary</returns>
        /// <remarks>Used internaly</remarks>
        public Dictionary<String, String> GetCodeColumn(String colName)
        {
            Dictionary<String, String> result = new Dictionary<String, String>();

            // CodeColumns is set to false in the constructor. Unless a derived class changes it,
            // this always returns an empty dictionary.
            if (this.CodeColumns)
            {
                Type nestedType = typeof(_SruAlertCodes);
                // _SruAlertCodes declares no properties, so even with CodeColumns on, this lookup
                // finds nothing for any column here.
                PropertyInfo propInfo = nestedType.GetProperty(colName);

                if (propInfo != null)
                {
                    result = (Dictionary<String, String>)propInfo.GetValue(null, null);
                }
            }

            return result;
        }

        /// <summary>
        /// Used to get a Table object from the class
        /// </summary>
        /// <returns>Table object containg information about this class</returns>
        /// <remarks>Used internaly</remarks>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // One Column is built for each property of Parameters. Each property read creates a
            // new OleDbParameter, used here only to read its type, size, precision and scale.
            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    String colFriendlyName = properties[i].Name;
                    // Parameters property names are the friendly names, so this maps them back to
                    // database names such as "EMAILADDRESS".
                    String colName = this.GetColumnDBName(colFriendlyName);
                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
                    String type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<String, String> codes = this.GetCodeColumn(colFriendlyName);
                    // Code values are left empty here; GetTableAndCodeValues is the variant that
                    // loads them from the databases.
                    CodeValues codeValues = new CodeValues();

                    Column colObject = new Column(colName, colFriendlyName, type, size, precision, scale, codes, codeValues);

                    columns.Add(colObject);
                }
            }

            Table table = new Table("SruAlert", "SRU_ALERT", TalratixDatabase.LOCAL.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Used to get a Table object from the class, with the CodeValues for Code Columns
        /// </summary>
        /// <returns>Table object containg information about this class</returns>
        /// <remarks>Used internaly</remarks>
        public Table GetTableAndCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    String colFriendlyName = properties[i].Name;
                    String colName = this.GetColumnDBName(colFriendlyName);
                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
                    String type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<String, String> codes = this.GetCodeColumn(colFriendlyName);
                    // This may open connections through _SruAlertCodeValues for each code column,
                    // so it costs far more than GetTable.
                    CodeValues codeValues = GetCodeColumnData(colFriendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column colObject = new Column(colName, colFriendlyName, type, size, precision, scale, codes, codeValues);

                    columns.Add(colObject);
                }
            }

            Table table = new Table("SruAlert", "SRU_ALERT", TalratixDatabase.LOCAL.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Used to get code data
        /// </summary>
        /// <param name="colName">Column Name with code values</param>
        /// <param name="codes">Codes defined for the column</param>
        /// <param name="connectionStringCAT">ConnectionString for CAT database</param>
        /// <param name="connectionStringLIB">ConnectionString for LIB database</param>
        /// <param name="connectionStringLOCAL">ConnectionString for LOCAL database</param>
        /// <param name="connectionStringSTATS">ConnectionString for STATS database</param>
        /// <returns>CodeValues object containg code values for requested column</returns>
        /// <remarks>Used internaly</remarks>
        public CodeValues GetCodeColumnData(String colName, Dictionary<String, String> codes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // Without code columns, or with no codes for this column, no code-values object is
            // built and the database is not touched.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type dataEntityType = typeof(_SruAlert);
                Type nestedType = dataEntityType.GetNestedType("_SruAlertCodeValues");
                Object[] args = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] types = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };

                // The nested type is built with the four connection strings. It must keep a public
                // (String, String, String, String) constructor, or GetConstructor returns null and
                // Invoke fails.
                Object obj = nestedType.GetConstructor(types).Invoke(args);

                // colName must name a property of _SruAlertCodeValues returning Dictionary<Object,
                // Object>. None is declared in this class, so only an inherited one can match.
                PropertyInfo propInfo = typeof(_SruAlertCodeValues).GetProperty(colName);
                Dictionary<Object, Object> codeData = (Dictionary<Object, Object>)propInfo.GetValue(obj, null);

                // An empty result adds nothing, so the caller sees no codes for the column.
                if (codeData.Count > 0)
                {
                    codeValues.Add(colName, codeData);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Used to set all descriptions for code columns on a DataTable
        /// </summary>
        /// <param name="seletedTable">Selected table object, could be null if addCodes is true</param>
        /// <param name="connectionStringCAT">ConnectionString for CAT database, could be null if addCodes is false and seletedTable is not null</param>
        /// <param name="connectionStringLIB">ConnectionString for LIB database, could be null if addCodes is false and seletedTable is not null</param>
        /// <param name="connectionStringLOCAL">ConnectionString for LOCAL database, could be null if addCodes is false and seletedTable is not null</param>
        /// <param name="connectionStringSTATS">ConnectionString for STATS database, could be null if addCodes is false and seletedTable is not null</param>
        /// <param name="addCodes">If we want to add codes or only rename the columns that should have codes</param>
        /// <returns>Total number of rows in DataTable</returns>
        /// <remarks>Used internaly</remarks>
        public int SetCodeColumns(Boolean addCodes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS, Table seletedTable)
        {
            String newColName = String.Empty;

            // Columns are first renamed from database names to friendly names, e.g. "SRUTARGETID"
            // to "SruTargetId". The code-column matching below uses FriendlyName, so the renaming
            // must come first. Columns with no friendly name keep their name.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                newColName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(newColName))
                {
                    this.DataTable.Columns[i].ColumnName = newColName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A null table is only accepted when codes are to be added, because it is then
                    // loaded from the databases with the given connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                                            
                    List<CodeValues> codeValues = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];

                        Boolean shouldAddColumn = false;

                        // A description column is only considered when the column has codes and is
                        // present in the result after renaming.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            shouldAddColumn = false;

                            foreach (KeyValuePair<string, string> keyValue in column.CodeValues.Codes)
                            {
                                // If every code equals its own description, a description column
                                // would only repeat the value, so none is added.
                                if (!keyValue.Key.Equals(keyValue.Value))
                                {
                                    shouldAddColumn = true;
                                    break;
                                }
                            }

                            if (shouldAddColumn)
                            {
                                // The new column is named friendly name plus "Desc", e.g.
                                // "SruTargetIdDesc". The row pass below depends on that suffix.
                                DataColumn newCol = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(newCol);

                                CodeValues codeVals = new CodeValues();
                                codeVals.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                codeValues.Add(codeVals);
                            }
                        }
                    }

                    if (codeValues.Count > 0)
                    {
                        String colName = String.Empty;
                        String colDesc = String.Empty;
                        String codeValue = String.Empty;

                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];

                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case. A selected column whose own name
                                    // ends in "Desc" but has no entry in codeValues is skipped.
                                    CodeValues cv = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (cv != null)
                                    {
                                        // This drops the four-character "Desc" suffix to cv the
                                        // source column, e.g. "SruTargetIdDesc" gives
                                        // "SruTargetId".
                                        colName = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The cast requires a string value. A DBNull, a
                                            // non-string value, or a code with no entry in the
                                            // dictionary all throw here.
                                            codeValue = (String)row[colName];
                                            row[colDesc] = cv.Codes[codeValue];
                                        }
                                        catch
                                        {
                                            // On any failure the raw value is copied, so the
                                            // description column never stays empty for a row with
                                            // a source value.
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count is returned whether or not codes were applied.
            return this.DataTable.Rows.Count;
        }
        #endregion

		#region Database Insert, Update and Delete
		/// <summary>
		/// Inserts a record to the SRU_ALERT database.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder query = new StringBuilder();
			// Column order here must match the order in which the parameters are added below,
			// because OLE DB binds "?" placeholders by position, not by name.
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(EMAILADDRESS, ID, NAME, SRUTARGETID)");
			query.AppendLine("Values");
			query.AppendLine("(?, ?, ?, ?)");

			cmd.CommandText = query.ToString();

			OleDbParameter param = null;

			// Each Parameters property returns a new OleDbParameter, so this command never shares
			// a parameter instance with another command; ADO.NET does not allow one parameter to
			// sit in two collections.
			param = cmd.Parameters.Add(Parameters.EmailAddress);
			param.SourceColumn = ColumnNames.EmailAddress;
			// Current takes the value as it is now in the DataRow, including any edits not yet
			// saved.
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.SruTargetId);
			param.SourceColumn = ColumnNames.SruTargetId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Updates a record to the SRU_ALERT database.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder query = new StringBuilder();
			// The five "?" placeholders are bound in the order the parameters are added: four for
			// the SET list, then the key for the WHERE clause.
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("EMAILADDRESS = ?,");
			query.AppendLine("ID = ?,");
			query.AppendLine("NAME = ?,");
			query.AppendLine("SRUTARGETID = ?");
			query.AppendLine("Where");
			query.AppendLine("ID = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.EmailAddress);
			param.SourceColumn = ColumnNames.EmailAddress;
			param.SourceVersion = DataRowVersion.Current;

			// ID is also in the SET list, so an update can change the key of a row.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.SruTargetId);
			param.SourceColumn = ColumnNames.SruTargetId;
			param.SourceVersion = DataRowVersion.Current;

			// ID is added a second time, with the Original row version, for the WHERE clause. If
			// the key was edited, the row is still found by its stored value. With Current here,
			// an edited key would match no row, or the wrong one.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deletes a record from the SRU_ALERT database.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			// Delete matches only on the key. Original is used because a deleted DataRow has no
			// Current version.
			query.AppendLine("ID = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Inserts a record to the SRU_ALERT database.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(EMAILADDRESS, ID, NAME, SRUTARGETID)");
			query.AppendLine("Values");
			// These are numbered positional placeholders, so the Oracle parameters must be added
			// in the same order as the columns. The "@" names in ParametersOracle do not match
			// ":1".."":4" and are not used for binding.
			query.AppendLine("(:1, :2, :3, :4)");

			cmd.CommandText = query.ToString();

			// The array only holds the added parameters so their source mapping can be set. The
			// command's own Parameters collection is what is sent.
			OracleParameter[] paramArray = new OracleParameter[4];

			paramArray[0] = cmd.Parameters.Add(ParametersOracle.EmailAddress);
			paramArray[0].SourceColumn = ColumnNames.EmailAddress;
			paramArray[0].SourceVersion = DataRowVersion.Current;

			paramArray[1] = cmd.Parameters.Add(ParametersOracle.Id);
			paramArray[1].SourceColumn = ColumnNames.Id;
			paramArray[1].SourceVersion = DataRowVersion.Current;

			paramArray[2] = cmd.Parameters.Add(ParametersOracle.Name);
			paramArray[2].SourceColumn = ColumnNames.Name;
			paramArray[2].SourceVersion = DataRowVersion.Current;

			paramArray[3] = cmd.Parameters.Add(ParametersOracle.SruTargetId);
			paramArray[3].SourceColumn = ColumnNames.SruTargetId;
			paramArray[3].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Updates a record to the SRU_ALERT database.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("EMAILADDRESS = :1,");
			query.AppendLine("ID = :2,");
			query.AppendLine("NAME = :3,");
			query.AppendLine("SRUTARGETID = :4");
			query.AppendLine("Where");
			// As in the OLE DB update, ":5" is the key before any edit (Original), while ":2"
			// writes the new key.
			query.AppendLine("ID = :5");

			cmd.CommandText = query.ToString();

			OracleParameter[] paramArray = new OracleParameter[5];

			paramArray[0] = cmd.Parameters.Add(ParametersOracle.EmailAddress);
			paramArray[0].SourceColumn = ColumnNames.EmailAddress;
			paramArray[0].SourceVersion = DataRowVersion.Current;

			paramArray[1] = cmd.Parameters.Add(ParametersOracle.Id);
			paramArray[1].SourceColumn = ColumnNames.Id;
			paramArray[1].SourceVersion = DataRowVersion.Current;

			paramArray[2] = cmd.Parameters.Add(ParametersOracle.Name);
			paramArray[2].SourceColumn = ColumnNames.Name;
			paramArray[2].SourceVersion = DataRowVersion.Current;

			paramArray[3] = cmd.Parameters.Add(ParametersOracle.SruTargetId);
			paramArray[3].SourceColumn = ColumnNames.SruTargetId;
			paramArray[3].SourceVersion = DataRowVersion.Current;

			// The fifth parameter binds the WHERE key from the Original row version, so a row
			// whose ID was edited is still found.
			paramArray[4] = cmd.Parameters.Add(ParametersOracle.Id);
			paramArray[4].SourceColumn = ColumnNames.Id;
			paramArray[4].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deletes a record from the SRU_ALERT database.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			// Only the original key identifies the row to delete.
			query.AppendLine("ID = :1");

			cmd.CommandText = query.ToString();

			OracleParameter[] paramArray = new OracleParameter[1];

			paramArray[0] = cmd.Parameters.Add(ParametersOracle.Id);
			paramArray[0].SourceColumn = ColumnNames.Id;
			paramArray[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		#endregion

		#region Where Clause
		/// <summary>
		/// Encapsulates the 'where' functionality of the API
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Public constructor WhereClause(DataEntity entity)
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Gets WhereParameter TearOff's.
			/// </summary>
			public WhereParameter EmailAddress
			{
				get
				{
                    // Only the first read goes to the tear-off. Later reads return the same
                    // parameter, so repeated use of Where.EmailAddress changes one condition and
                    // does not add another.
                    if (this.emailAddress == null)
                    {
                        this.emailAddress = TearOff.EmailAddress;
                    }
                    return emailAddress;
                }
			}

			/// <summary>
			/// Gets WhereParameter TearOff's.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
                    if (this.id == null)
                    {
                        this.id = TearOff.Id;
                    }
                    return id;
                }
			}

			/// <summary>
			/// Gets WhereParameter TearOff's.
			/// </summary>
			public WhereParameter Name
			{
				get
				{
                    if (this.name == null)
                    {
                        this.name = TearOff.Name;
                    }
                    return name;
                }
			}

			/// <summary>
			/// Gets WhereParameter TearOff's.
			/// </summary>
			public WhereParameter SruTargetId
			{
				get
				{
                    if (this.sruTargetId == null)
                    {
                        this.sruTargetId = TearOff.SruTargetId;
                    }
                    return sruTargetId;
                }
			}

			/// <summary>
			/// Created lazily and kept for the life of this WhereClause; FlushData on the entity
			/// drops the whole clause and so this tear-off too.
			/// </summary>
			private WhereParameterTearOff tearOff;

			/// <summary>
			/// TearOff's For WhereClause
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
			/// Encapsulates the access to the database
			/// 'where' processes by an easy
			/// IntelliSense enabled format
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Public constructor WhereParameterTearOff(WhereClause whereClause)
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// Gets a WhereParameter based o the ColumnName.EmailAddress
				/// </summary>
				public WhereParameter EmailAddress
				{
					get
					{
						WhereParameter param;

                        // The provider is chosen from the connection string: one containing
                        // "CONNECT_DATA=" gets Oracle parameter types, any other gets OLE DB
                        // types. The test is case-sensitive, and it runs on each access, so the
                        // entity's ConnectionString must be set before a filter is built.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.EmailAddress, ParametersOracle.EmailAddress);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.EmailAddress, Parameters.EmailAddress);
                        }

						// Each read of a tear-off property creates a new WhereParameter and
						// registers it with the query. Reading it twice adds two conditions. The
						// cached properties on WhereClause are the way to reach the same parameter
						// again.
						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a WhereParameter based o the ColumnName.Id
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
                        
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Id, Parameters.Id);
                        }

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a WhereParameter based o the ColumnName.Name
				/// </summary>
				public WhereParameter Name
				{
					get
					{
						WhereParameter param;
                        
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Name, Parameters.Name);
                        }

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a WhereParameter based o the ColumnName.SruTargetId
				/// </summary>
				public WhereParameter SruTargetId
				{
					get
					{
						WhereParameter param;
                        
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.SruTargetId, ParametersOracle.SruTargetId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.SruTargetId, Parameters.SruTargetId);
                        }

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				public WhereClause whereClause;
			}
			#endregion

			private DataEntity entity;
            private WhereParameter emailAddress;
            private WhereParameter id;
            private WhereParameter name;
            private WhereParameter sruTargetId;
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Encapsulates the 'Aggregate' functionality of the API
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Public constructor AggregateClause(DataEntity entity)
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Gets AggregateParameter TearOff's.
			/// </summary>
			public AggregateParameter EmailAddress
			{
				get 
				{
                    if (this.emailAddress == null)
                    {
                        this.emailAddress = TearOff.EmailAddress;
                    }
                    return emailAddress;
                }
			}

			/// <summary>
			/// Gets AggregateParameter TearOff's.
			/// </summary>
			public AggregateParameter Id
			{
				get 
				{
                    if (this.id == null)
                    {
                        this.id = TearOff.Id;
                    }
                    return id;
                }
			}

			/// <summary>
			/// Gets AggregateParameter TearOff's.
			/// </summary>
			public AggregateParameter Name
			{
				get 
				{
                    if (this.name == null)
                    {
                        this.name = TearOff.Name;
                    }
                    return name;
                }
			}

			/// <summary>
			/// Gets AggregateParameter TearOff's.
			/// </summary>
			public AggregateParameter SruTargetId
			{
				get 
				{
                    if (this.sruTargetId == null)
                    {
                        this.sruTargetId = TearOff.SruTargetId;
                    }
                    return sruTargetId;
                }
			}

			private AggregateParameterTearOff tearOff;

			/// <summary>
			/// TearOff's For AggregateClause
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

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Encapsulates the access to the database
			/// 'where' processes by an easy
			/// IntelliSense enabled format
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Public constructor AggregateParameterTearOff(AggregateClause aggregateClause)
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				/// <summary>
				/// Gets a AggregateParameter based o the ColumnName.EmailAddress
				/// </summary>
				public AggregateParameter EmailAddress
				{
					get
					{
						// Aggregate parameters carry only the column name. Unlike where
						// parameters, they need no provider-specific type, so no connection-string
						// check is made.
						AggregateParameter param = new AggregateParameter(ColumnNames.EmailAddress);

						// Registering happens on every read of the tear-off property. Go through
						// AggregateClause to reuse one aggregate per column.
						this.aggregateClause.entity.Query.AddAggregateParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a AggregateParameter based o the ColumnName.Id
				/// </summary>
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);

						this.aggregateClause.entity.Query.AddAggregateParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a AggregateParameter based o the ColumnName.Name
				/// </summary>
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Name);

						this.aggregateClause.entity.Query.AddAggregateParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a AggregateParameter based o the ColumnName.SruTargetId
				/// </summary>
				public AggregateParameter SruTargetId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SruTargetId);

						this.aggregateClause.entity.Query.AddAggregateParameter(param);

						return param;
					}
				}

				private AggregateClause aggregateClause;
			}
			#endregion

			private DataEntity entity;
            private AggregateParameter emailAddress;
            private AggregateParameter id;
            private AggregateParameter name;
            private AggregateParameter sruTargetId;
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Encapsulates the 'Having' functionality of the API
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Public constructor HavingClause(DataEntity entity)
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Gets HavingParameter TearOff's.
			/// </summary>
			public HavingParameter EmailAddress
			{
				get 
				{
                    if (this.emailAddress == null)
                    {
                        this.emailAddress = TearOff.EmailAddress;
                    }
                    return emailAddress;
                }
			}

			/// <summary>
			/// Gets HavingParameter TearOff's.
			/// </summary>
			public HavingParameter Id
			{
				get 
				{
                    if (this.id == null)
                    {
                        this.id = TearOff.Id;
                    }
                    return id;
                }
			}

			/// <summary>
			/// Gets HavingParameter TearOff's.
			/// </summary>
			public HavingParameter Name
			{
				get 
				{
                    if (this.name == null)
                    {
                        this.name = TearOff.Name;
                    }
                    return name;
                }
			}

			/// <summary>
			/// Gets HavingParameter TearOff's.
			/// </summary>
			public HavingParameter SruTargetId
			{
				get 
				{
                    if (this.sruTargetId == null)
                    {
                        this.sruTargetId = TearOff.SruTargetId;
                    }
                    return sruTargetId;
                }
			}

			private HavingParameterTearOff tearOff;

			/// <summary>
			/// TearOff's For HavingClause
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

			#region HavingParameterTearOff Class
			/// <summary>
			/// Encapsulates the access to the database
			/// 'where' processes by an easy
			/// IntelliSense enabled format
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Public constructor HavingParameterTearOff(HavingClause havingClause)
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				/// <summary>
				/// Gets a HavingParameter based o the ColumnName.EmailAddress
				/// </summary>
				public HavingParameter EmailAddress
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.EmailAddress);

						// As with the other tear-offs, each read adds another HAVING parameter to
						// the query.
						this.havingClause.entity.Query.AddHavingParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a HavingParameter based o the ColumnName.Id
				/// </summary>
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);

						this.havingClause.entity.Query.AddHavingParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a HavingParameter based o the ColumnName.Name
				/// </summary>
				public HavingParameter Name
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Name);

						this.havingClause.entity.Query.AddHavingParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Gets a HavingParameter based o the ColumnName.SruTargetId
				/// </summary>
				public HavingParameter SruTargetId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.SruTargetId);

						this.havingClause.entity.Query.AddHavingParameter(param);

						return param;
					}
				}

				private HavingClause havingClause;
			}
			#endregion

			private DataEntity entity;
            private HavingParameter emailAddress;
            private HavingParameter id;
            private HavingParameter name;
            private HavingParameter sruTargetId;
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Used internaly by the entity object
		/// </summary>
		public class ColumnNames
		{
			static public string EmailAddress
			{
				get { return "EMAILADDRESS"; }
			}

			static public string Id
			{
				get { return "ID"; }
			}

			static public string Name
			{
				get { return "NAME"; }
			}

			static public string SruTargetId
			{
				get { return "SRUTARGETID"; }
			}
		}

		/// <summary>
		/// Used internaly by the entity object
		/// </summary>
		public class ColumnDBNames
		{
			static public string EMAILADDRESS
			{
				get { return "EmailAddress"; }
			}

			static public string ID
			{
				get { return "Id"; }
			}

			static public string NAME
			{
				get { return "Name"; }
			}

			static public string SRUTARGETID
			{
				get { return "SruTargetId"; }
			}
		}

		/// <summary>
		/// Used internaly by the entity object
		/// </summary>
		protected class Parameters
		{
			static public OleDbParameter EmailAddress
			{
				get
				{
					// Each read builds a new parameter, so commands and where parameters never
					// share an instance. The size of 254 limits the text bound for EMAILADDRESS.
					OleDbParameter param = new OleDbParameter("@EMAILADDRESS", OleDbType.VarWChar, 254);
					return param;
				}
			}

			static public OleDbParameter Id
			{
				get
				{
					OleDbParameter param = new OleDbParameter("@ID", OleDbType.Integer);
					return param;
				}
			}

			static public OleDbParameter Name
			{
				get
				{
					OleDbParameter param = new OleDbParameter("@NAME", OleDbType.VarWChar, 254);
					return param;
				}
			}

			static public OleDbParameter SruTargetId
			{
				get
				{
					OleDbParameter param = new OleDbParameter("@SRUTARGETID", OleDbType.Integer);
					return param;
				}
			}
		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Used internaly by the entity object
		/// </summary>
		protected class ParametersOracle
		{
			static public OracleParameter EmailAddress
			{
				get
				{
					// Like the OLE DB set, a new parameter is built on each read. The name is not
					// used by the positional ":n" commands in this class.
					OracleParameter param = new OracleParameter("@EMAILADDRESS", OracleDbType.NVarchar2, 254);
					return param;
				}
			}

			static public OracleParameter Id
			{
				get
				{
					OracleParameter param = new OracleParameter("@ID", OracleDbType.Int32);
					return param;
				}
			}

			static public OracleParameter Name
			{
				get
				{
					OracleParameter param = new OracleParameter("@NAME", OracleDbType.NVarchar2, 254);
					return param;
				}
			}

			static public OracleParameter SruTargetId
			{
				get
				{
					OracleParameter param = new OracleParameter("@SRUTARGETID", OracleDbType.Int32);
					return param;
				}
			}
		}
		#endregion

		#region Nested Classes
		/// <summary>
		/// Used internaly by the entity object
		/// </summary>
		public class _SruAlertCodes
		{
			/// <summary>
			/// Public constructor _SruAlertCodes()
			/// </summary>
			public _SruAlertCodes()
			{
			}
		}

		/// <summary>
		/// Used internaly by the entity object
		/// </summary>
		public class _SruAlertCodeValues : DataEntityCodes
		{
			private String ConnectionString = String.Empty;
            /// <summary>
            /// Public constructor _SruAlertCodeValues()
            /// </summary>
            public _SruAlertCodeValues()
			{
                // This field is separate from any connection string in DataEntityCodes; the four
                // database connection strings go to the inherited ConnectString properties.
                this.ConnectionString = String.Empty;
			}

            /// <summary>
            /// Public constructor _SruAlertCodeValues(String, String, String, String)
            /// </summary>
            public _SruAlertCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
			{
                this.ConnectionString = String.Empty;

                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion

	}
}
