/*
 * Maps the AREA table of the LIB database, whose two text columns are AREA_CODE and AREA_NAME,
 * onto an abstract DataEntity. Callers build queries through the lazily created Where, Aggregate
 * and Having builders, which register parameters on the entity's shared Query. Reflection over the
 * nested name and parameter classes translates between property names and database column names,
 * and describes the table as a Core.Table. SetCodeColumns then renames the loaded DataTable's
 * columns to property names and can add "Desc" columns holding looked-up descriptions. The command
 * factories build OleDb and Oracle insert, update and delete statements that locate rows by
 * AREA_CODE.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Base entity for AREA rows; the column names, parameter shapes and SQL text it uses are all
	/// fixed inside this class.
	/// </summary>
	public abstract class _BorrowerArea : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Each builder is created on first access and dropped again by FlushData.
		/// </summary>
		private _BorrowerArea.WhereClause whereClause;
		private _BorrowerArea.AggregateClause aggregateClause;
		private _BorrowerArea.HavingClause havingClause;

		public _BorrowerArea()
		{
			this.Table = "AREA";
			this.IsView = false;
			// Ties the entity to the LIB connection; GetTable and GetTableAndCodeValues report the
			// same database name.
			this.DatabaseValue = TalratixDatabase.LIB;
			// While this stays false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns.
			this.CodeColumns = false;
		}

		/// <summary>
		/// Reads and writes the AREA_CODE column of the current row through the base class
		/// accessors.
		/// </summary>
		public string Code
		{
			get
			{
				return this.GetString(ColumnNames.Code);
			}
			set
			{
				this.SetString(ColumnNames.Code, value);
			}
		}

		/// <summary>
		/// Reads and writes the AREA_NAME column of the current row.
		/// </summary>
		public string Name
		{
			get
			{
				return this.GetString(ColumnNames.Name);
			}
			set
			{
				this.SetString(ColumnNames.Name, value);
			}
		}

		/// <summary>
		/// Every access before the next FlushData returns the same builder, so parameters it has
		/// cached stay registered only once.
		/// </summary>
		public _BorrowerArea.WhereClause Where
		{
			get
			{
				if (this.whereClause == null) {
        this.whereClause = new _BorrowerArea.WhereClause(this);
    }
				return this.whereClause;
			}
		}

		public _BorrowerArea.AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null) {
        this.aggregateClause = new _BorrowerArea.AggregateClause(this);
    }
				return this.aggregateClause;
			}
		}

		public _BorrowerArea.HavingClause Having
		{
			get
			{
				if (this.havingClause == null) {
        this.havingClause = new _BorrowerArea.HavingClause(this);
    }
				return this.havingClause;
			}
		}

		/// <summary>
		/// Clearing the builders first means the next Where, Aggregate or Having access starts a
		/// new builder, which registers fresh parameters on the Query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Maps a database column name to its property name through the static properties of
		/// ColumnDBNames, e.g. "AREA_CODE" gives "Code". An unknown name gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(_BorrowerArea.ColumnDBNames).GetProperty(colName);
			if (property == null) {
    return string.Empty;
}
			else {
    return (string)property.GetValue(null, null);
}
		}

		/// <summary>
		/// Does the reverse of GetColumnFriendlyName through ColumnNames, e.g. "Name" gives
		/// "AREA_NAME". An unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(_BorrowerArea.ColumnNames).GetProperty(colName);
			if (property == null) {
    return string.Empty;
}
			else {
    return (string)property.GetValue(null, null);
}
		}

		/// <summary>
		/// Returns the code-to-description dictionary from the static property of
		/// _BorrowerAreaCodes named colName. Otherwise it returns a new empty dictionary, also when
		/// CodeColumns is false.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> result = new System.Collections.Generic.Dictionary<string, string>();
			if (this.CodeColumns) {
				System.Reflection.PropertyInfo property = typeof(_BorrowerArea._BorrowerAreaCodes).GetProperty(colName);
				if (property != null) {
    result = (System.Collections.Generic.Dictionary<string, string>)property.GetValue(null, null);
}
			}
			return result;
		}

		/// <summary>
		/// Describes the table without reading the database: one Column for each static property of
		/// Parameters, each with empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// Reflection does not promise any property order, so the column order in the result
			// follows whatever GetProperties returns.
			System.Reflection.PropertyInfo[] properties = typeof(_BorrowerArea.Parameters).GetProperties();
			if (properties.Length > 0) {
				for (int i = 0; i < properties.Length; i++) {
					string name = properties[i].Name;
					string dbName = this.GetColumnDBName(name);
					// Each getter builds a new OleDbParameter, so its DbType and Size describe the
					// column. For Code, VarWChar with size 10 gives DbType "String" and size 10.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(name);
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					// For the Code property this gives a Column with database name "AREA_CODE" and
					// friendly name "Code".
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, name, dataType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerArea", "AREA", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Same as GetTable, except that each column's CodeValues is loaded through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] properties = typeof(_BorrowerArea.Parameters).GetProperties();
			if (properties.Length > 0) {
				for (int i = 0; i < properties.Length; i++) {
					string name = properties[i].Name;
					string dbName = this.GetColumnDBName(name);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(name);
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, name, dataType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerArea", "AREA", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Produces a CodeValues entry keyed by colName, holding the data of the matching
		/// _BorrowerAreaCodeValues property. It stays empty unless CodeColumns is set and codes has
		/// entries.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codes1 = new Talratix.Data.Core.CodeValues();
			if (this.CodeColumns && codes.Count > 0) {
				System.Type type = typeof(_BorrowerArea);
				// The nested class is created through its four-string constructor, so the
				// connection strings reach its inherited ConnectString properties before the
				// property is read.
				System.Type nested = type.GetNestedType("_BorrowerAreaCodeValues");
				object[] parms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				System.Type[] parmTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				System.Reflection.ConstructorInfo ci = nested.GetConstructor(parmTypes);
				object instance = ci.Invoke(parms);
				System.Reflection.PropertyInfo pi = typeof(_BorrowerArea._BorrowerAreaCodeValues).GetProperty(colName);
				System.Collections.Generic.Dictionary<object, object> codeData = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(instance, null);
				// An empty result from the database adds nothing, so callers see Count 0 rather
				// than an empty entry.
				if (codeData.Count > 0) {
					codes1.Add(colName, codeData);
				}
			}
			return codes1;
		}

		/// <summary>
		/// Renames the loaded DataTable's columns and, when asked, adds description columns filled
		/// from code lookups. It returns the row count.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming comes first, because the later Contains checks and the Desc column names
			// use property names such as "Code", not "AREA_CODE". Columns with no mapping keep
			// their names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++) {
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName)) {
    this.DataTable.Columns[i].ColumnName = friendlyName;
}
			}
			if (this.CodeColumns) {
				if (addCodes) {
					// If the caller passes no table description, one is built here with code
					// values read from the databases.
					if (seletedTable == null) {
    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
}
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> addedCodes = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++) {
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool validCodes = false;
						// Only columns that have codes and are present in the DataTable after
						// renaming are considered.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
							validCodes = false;
							// A description column is useful only if some code differs from its
							// text. For example {"A":"A"} adds nothing, while {"N1":"North"} does.
							foreach (System.Collections.Generic.KeyValuePair<string, string> item in col.CodeValues.Codes) {
								if (!item.Key.Equals(item.Value)) {
									validCodes = true;
									break;
								}
							}
							if (validCodes) {
								// The new column is named after the property plus "Desc", e.g.
								// "CodeDesc", and the code map is stored under that same name for
								// the fill pass.
								System.Data.DataColumn dataColumn = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dataColumn);
								Talratix.Data.Core.CodeValues codes = new Talratix.Data.Core.CodeValues();
								codes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								addedCodes.Add(codes);
							}
						}
					}
					if (addedCodes.Count > 0) {
						// Fills every Desc column that has a stored code map, row by row.
						for (int i = 0; i < this.DataTable.Rows.Count; i++) {
							System.Data.DataRow dataRow = this.DataTable.Rows[i];
							string rowColName = string.Empty;
							string baseColName = string.Empty;
							string rowColData = string.Empty;
							for (int j = 0; j < this.DataTable.Columns.Count; j++) {
								rowColName = this.DataTable.Columns[j].ColumnName;
								if (rowColName.EndsWith("Desc")) {
									// The stored name is compared without regard to case, so a
									// column renamed in another case still finds its map.
									Talratix.Data.Core.CodeValues cd = addedCodes.Find(c => c.CodeColumn.ToUpper().Equals(rowColName.ToUpper()));
									if (cd != null) {
										// Removing the four-character suffix gives the source
										// column, e.g. "CodeDesc" becomes "Code".
										baseColName = rowColName.Remove(rowColName.Length - 4);
										try {
											rowColData = (string)dataRow[baseColName];
											dataRow[rowColName] = cd.Codes[rowColData];
										}
										catch {
											dataRow[rowColName] = dataRow[baseColName];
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

		/// <summary>
		/// OleDb binds '?' markers by position, so the parameters must be added in the same order
		/// as the column list.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sqlLine = new System.Text.StringBuilder();
			sqlLine.AppendLine("Insert Into " + this.Table);
			sqlLine.AppendLine("(AREA_CODE, AREA_NAME)");
			sqlLine.AppendLine("Values");
			sqlLine.AppendLine("(?, ?)");
			cmd.CommandText = sqlLine.ToString();
			System.Data.OleDb.OleDbParameter p = null;
			// Each Parameters getter returns a new object, so no parameter instance is shared
			// between commands.
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Updates the row that had the old code, so a row whose code was changed can still be
		/// found.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sqlLine = new System.Text.StringBuilder();
			sqlLine.AppendLine("Update " + this.Table);
			sqlLine.AppendLine("Set ");
			sqlLine.AppendLine("AREA_CODE = ?,");
			sqlLine.AppendLine("AREA_NAME = ?");
			sqlLine.AppendLine("Where");
			sqlLine.AppendLine("AREA_CODE = ?");
			cmd.CommandText = sqlLine.ToString();
			System.Data.OleDb.OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = System.Data.DataRowVersion.Current;
			// The key parameter reads the Original row version; the SET values above read the
			// Current version.
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}

		/// <summary>
		/// Deleted DataRows keep only their Original version, so the key is read from it.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sqlLine = new System.Text.StringBuilder();
			sqlLine.AppendLine("Delete From " + this.Table);
			sqlLine.AppendLine("Where");
			sqlLine.AppendLine("AREA_CODE = ?");
			cmd.CommandText = sqlLine.ToString();
			System.Data.OleDb.OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sqlLine = new System.Text.StringBuilder();
			sqlLine.AppendLine("Insert Into " + this.Table);
			sqlLine.AppendLine("(AREA_CODE, AREA_NAME)");
			sqlLine.AppendLine("Values");
			// The ":1, :2" markers are bound by position, as BindByName is left at its default, so
			// the "@" names on the parameters are not matched.
			sqlLine.AppendLine("(:1, :2)");
			cmd.CommandText = sqlLine.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[2];
			parms[0] = cmd.Parameters.Add(ParametersOracle.Code);
			parms[0].SourceColumn = ColumnNames.Code;
			parms[0].SourceVersion = System.Data.DataRowVersion.Current;
			parms[1] = cmd.Parameters.Add(ParametersOracle.Name);
			parms[1].SourceColumn = ColumnNames.Name;
			parms[1].SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sqlLine = new System.Text.StringBuilder();
			sqlLine.AppendLine("Update " + this.Table);
			sqlLine.AppendLine("Set ");
			sqlLine.AppendLine("AREA_CODE = :1,");
			sqlLine.AppendLine("AREA_NAME = :2");
			sqlLine.AppendLine("Where");
			sqlLine.AppendLine("AREA_CODE = :3");
			cmd.CommandText = sqlLine.ToString();
			// The array only keeps the added parameters so their source column and row version can
			// be set; the command's own collection is what gets bound.
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[3];
			parms[0] = cmd.Parameters.Add(ParametersOracle.Code);
			parms[0].SourceColumn = ColumnNames.Code;
			parms[0].SourceVersion = System.Data.DataRowVersion.Current;
			parms[1] = cmd.Parameters.Add(ParametersOracle.Name);
			parms[1].SourceColumn = ColumnNames.Name;
			parms[1].SourceVersion = System.Data.DataRowVersion.Current;
			// A second Code parameter for the WHERE key; like the OleDb version, it reads the
			// Original value.
			parms[2] = cmd.Parameters.Add(ParametersOracle.Code);
			parms[2].SourceColumn = ColumnNames.Code;
			parms[2].SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sqlLine = new System.Text.StringBuilder();
			sqlLine.AppendLine("Delete From " + this.Table);
			sqlLine.AppendLine("Where");
			sqlLine.AppendLine("AREA_CODE = :1");
			cmd.CommandText = sqlLine.ToString();
			// Binds the delete key from the Original version, as in the OleDb delete.
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
			parms[0] = cmd.Parameters.Add(ParametersOracle.Code);
			parms[0].SourceColumn = ColumnNames.Code;
			parms[0].SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}

		/// <summary>
		/// Per-entity WHERE builder. Each column property creates and registers its parameter once,
		/// then returns the cached instance.
		/// </summary>
		public class WhereClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter code;
			private Talratix.Data.Core.WhereParameter name;
			private _BorrowerArea.WhereClause.WhereParameterTearOff tearOff;

			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					// Without this cache, every read of Where.Code would go through the tear-off
					// and add another condition to the Query.
					if (this.code == null) {
        this.code = this.TearOff.Code;
    }
					return this.code;
				}
			}

			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{
					if (this.name == null) {
        this.name = this.TearOff.Name;
    }
					return this.name;
				}
			}

			public _BorrowerArea.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null) {
        this.tearOff = new _BorrowerArea.WhereClause.WhereParameterTearOff(this);
    }
					return this.tearOff;
				}
			}

			/// <summary>
			/// Creates parameters without caching. Each property read builds a new WhereParameter
			/// and adds it to the entity's Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;

				public WhereParameterTearOff(_BorrowerArea.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter Code
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						// A connection string containing "CONNECT_DATA=", as in an Oracle connect
						// descriptor, selects the Oracle parameter type; any other string selects
						// OleDb.
						if (true == this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, ParametersOracle.Code);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, Parameters.Code);
						}
						// Registration happens on every read, so calling TearOff.Code twice adds
						// two conditions.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (true == this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, ParametersOracle.Name);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, Parameters.Name);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}

		/// <summary>
		/// Per-entity aggregate builder with the same caching as WhereClause, but with no provider
		/// choice, as its parameters take only the column name.
		/// </summary>
		public class AggregateClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter code;
			private Talratix.Data.Core.AggregateParameter name;
			private _BorrowerArea.AggregateClause.AggregateParameterTearOff tearOff;

			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if (this.code == null) {
        this.code = this.TearOff.Code;
    }
					return this.code;
				}
			}

			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{
					if (this.name == null) {
        this.name = this.TearOff.Name;
    }
					return this.name;
				}
			}

			public _BorrowerArea.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null) {
        this.tearOff = new _BorrowerArea.AggregateClause.AggregateParameterTearOff(this);
    }
					return this.tearOff;
				}
			}

			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;

				public AggregateParameterTearOff(_BorrowerArea.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						// Each read registers a new aggregate parameter on the Query; only
						// AggregateClause caches it.
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}

		/// <summary>
		/// Per-entity HAVING builder with the same caching pattern as the aggregate builder.
		/// </summary>
		public class HavingClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter code;
			private Talratix.Data.Core.HavingParameter name;
			private _BorrowerArea.HavingClause.HavingParameterTearOff tearOff;

			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if (this.code == null) {
        this.code = this.TearOff.Code;
    }
					return this.code;
				}
			}

			public Talratix.Data.Core.HavingParameter Name
			{
				get
				{
					if (this.name == null) {
        this.name = this.TearOff.Name;
    }
					return this.name;
				}
			}

			public _BorrowerArea.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null) {
        this.tearOff = new _BorrowerArea.HavingClause.HavingParameterTearOff(this);
    }
					return this.tearOff;
				}
			}

			public class HavingParameterTearOff
			{
				private HavingClause havingClause;

				public HavingParameterTearOff(_BorrowerArea.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						// Each read registers a new having parameter; the HavingClause properties
						// keep the first one.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}

		/// <summary>
		/// Maps property names to database column names. GetColumnDBName and the commands resolve
		/// names here.
		/// </summary>
		public class ColumnNames
		{
			public static string Code
			{
				get
				{
					return "AREA_CODE";
				}
			}

			public static string Name
			{
				get
				{
					return "AREA_NAME";
				}
			}
		}

		/// <summary>
		/// Maps database column names back to property names; it is the reverse of ColumnNames and
		/// is used by GetColumnFriendlyName and SetCodeColumns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string AREA_CODE
			{
				get
				{
					return "Code";
				}
			}

			public static string AREA_NAME
			{
				get
				{
					return "Name";
				}
			}
		}

		/// <summary>
		/// Getters build a new parameter on each call, so the update command can add Code twice,
		/// and GetTable can read each column's type and size.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter Code
			{
				get
				{
					// Size 10 matches the Oracle Code parameter below; Name uses 25 in both
					// classes.
					return new System.Data.OleDb.OleDbParameter("@AREA_CODE", System.Data.OleDb.OleDbType.VarWChar, 10);
				}
			}

			public static System.Data.OleDb.OleDbParameter Name
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@AREA_NAME", System.Data.OleDb.OleDbType.VarWChar, 25);
				}
			}
		}

		/// <summary>
		/// Oracle counterparts of Parameters with the same names and sizes, used by the Oracle
		/// commands and by Oracle WHERE parameters.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Code
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@AREA_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Name
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@AREA_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
		}

		/// <summary>
		/// GetCodeColumn looks up code dictionaries by property name on this class.
		/// </summary>
		public class _BorrowerAreaCodes
		{
			public _BorrowerAreaCodes()
			{
			}
		}

		/// <summary>
		/// GetCodeColumnData creates this class by reflection and reads the property named after
		/// the column to get code data from the databases.
		/// </summary>
		public class _BorrowerAreaCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;

			public _BorrowerAreaCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// Copies the four connection strings into the inherited ConnectString properties,
			/// which the code data properties of DataEntityCodes can then use.
			/// </summary>
			public _BorrowerAreaCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
		}
	}
}
