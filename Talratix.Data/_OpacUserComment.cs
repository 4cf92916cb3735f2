/*
 * Maps the OPACUSERCOMMENT table onto typed properties, each reading or writing one column through
 * the base class's Get/Set helpers under the DB names in ColumnNames. Insert, update and delete
 * commands are built twice: for OleDb with ? markers and for Oracle with :n markers. Both versions
 * bind parameters by position to DataRow columns. Where, Aggregate and Having return lazily built
 * clause objects whose column properties register parameters on the entity's Query when read, and
 * FlushData drops them. Reflection over the nested name and parameter classes yields a Table
 * schema, and SetCodeColumns renames loaded columns to property names and adds translated
 * LocationCode descriptions.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
namespace Talratix.Data
{
	/// <summary>
	/// Data entity for the OPACUSERCOMMENT table (interlibrary loan and purchase requests made from the OPAC).
	/// </summary>
	public abstract class _OpacUserComment : DataEntity
	{
		/// <summary>
		/// Configures the base entity for OPACUSERCOMMENT in the LIB database. Setting CodeColumns
		/// to true opens the lookup branches in GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns; with false those return empty results and SetCodeColumns only renames
		/// columns. OUC_NO is named as the unique id column, and the OPEN_SYSTAB table and
		/// OPACUSERCOMMENTID column are handed to the base class, which is where they are used.
		/// </summary>
		public _OpacUserComment()
		{
			base.Table = @"OPACUSERCOMMENT";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = true;
			base.UniqueIdColumn = @"OUC_NO";
			base.SystabTable = @"OPEN_SYSTAB";
			base.SystabColumn = @"OPACUSERCOMMENTID";
		}
		/// <summary>
		/// Nullable wrapper over OUC_NO, the key matched in the WHERE clause of the update and
		/// delete commands; its OleDb parameter is typed Integer and its Oracle parameter Int32.
		/// </summary>
		public int? Id
		{
			get
			{
				return GetInt(ColumnNames.Id);
			}
			set
			{
				SetInt(ColumnNames.Id, value);
			}
		}
		/// <summary>
		/// Reads and writes OUC_ACCEPT_COST as text; both parameter sets declare this column with
		/// size 1, so a single character is expected.
		/// </summary>
		public string AcceptCost
		{
			get
			{
				return GetString(ColumnNames.AcceptCost);
			}
			set
			{
				SetString(ColumnNames.AcceptCost, value);
			}
		}
		/// <summary>
		/// Backs OUC_BORROWER, declared with 25 characters in both parameter sets.
		/// </summary>
		public string BorrowerBarcode
		{
			get
			{
				return GetString(ColumnNames.BorrowerBarcode);
			}
			set
			{
				SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		/// <summary>
		/// Backs OUC_DATE; OleDb sends it as DBTimeStamp and Oracle as Date.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				return GetDateTime(ColumnNames.Date);
			}
			set
			{
				SetDateTime(ColumnNames.Date, value);
			}
		}
		/// <summary>
		/// Backs OUC_EST_COST; the parameters declare precision 10 and scale 2, so a value holds at
		/// most eight digits before the decimal point, e.g. 12345678.99.
		/// </summary>
		public decimal? EstimatedCost
		{
			get
			{
				return GetDecimal(ColumnNames.EstimatedCost);
			}
			set
			{
				SetDecimal(ColumnNames.EstimatedCost, value);
			}
		}
		/// <summary>
		/// Backs OUC_ISBN as text of up to 25 characters.
		/// </summary>
		public string ISBN
		{
			get
			{
				return GetString(ColumnNames.ISBN);
			}
			set
			{
				SetString(ColumnNames.ISBN, value);
			}
		}
		/// <summary>
		/// Backs OUC_LIBDATE, typed like Date: DBTimeStamp for OleDb and Date for Oracle.
		/// </summary>
		public DateTime? LibraryDate
		{
			get
			{
				return GetDateTime(ColumnNames.LibraryDate);
			}
			set
			{
				SetDateTime(ColumnNames.LibraryDate, value);
			}
		}
		/// <summary>
		/// Line1 to Line6 back OUC_LINE1 to OUC_LINE6, each declared with 250 characters in both
		/// parameter sets.
		/// </summary>
		public string Line1
		{
			get
			{
				return GetString(ColumnNames.Line1);
			}
			set
			{
				SetString(ColumnNames.Line1, value);
			}
		}
		public string Line2
		{
			get
			{
				return GetString(ColumnNames.Line2);
			}
			set
			{
				SetString(ColumnNames.Line2, value);
			}
		}
		public string Line3
		{
			get
			{
				return GetString(ColumnNames.Line3);
			}
			set
			{
				SetString(ColumnNames.Line3, value);
			}
		}
		public string Line4
		{
			get
			{
				return GetString(ColumnNames.Line4);
			}
			set
			{
				SetString(ColumnNames.Line4, value);
			}
		}
		public string Line5
		{
			get
			{
				return GetString(ColumnNames.Line5);
			}
			set
			{
				SetString(ColumnNames.Line5, value);
			}
		}
		public string Line6
		{
			get
			{
				return GetString(ColumnNames.Line6);
			}
			set
			{
				SetString(ColumnNames.Line6, value);
			}
		}
		/// <summary>
		/// Backs OUC_LOCATION, 20 characters. It is the one property listed in
		/// _OpacUserCommentCodes, so in schemas built by this class it is the only column with code
		/// values, and the one that can receive a LocationCodeDesc column in SetCodeColumns.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return GetString(ColumnNames.LocationCode);
			}
			set
			{
				SetString(ColumnNames.LocationCode, value);
			}
		}
		/// <summary>
		/// Backs OUC_NOTES, up to 250 characters.
		/// </summary>
		public string Notes
		{
			get
			{
				return GetString(ColumnNames.Notes);
			}
			set
			{
				SetString(ColumnNames.Notes, value);
			}
		}
		/// <summary>
		/// Backs OUC_RESPONSE, declared as a single character.
		/// </summary>
		public string Response
		{
			get
			{
				return GetString(ColumnNames.Response);
			}
			set
			{
				SetString(ColumnNames.Response, value);
			}
		}
		/// <summary>
		/// Backs OUC_SHOW_OPAC, declared as a single character.
		/// </summary>
		public string ShowInOpac
		{
			get
			{
				return GetString(ColumnNames.ShowInOpac);
			}
			set
			{
				SetString(ColumnNames.ShowInOpac, value);
			}
		}
		/// <summary>
		/// Backs OUC_TYPE, declared as a single character.
		/// </summary>
		public string Type
		{
			get
			{
				return GetString(ColumnNames.Type);
			}
			set
			{
				SetString(ColumnNames.Type, value);
			}
		}
		/// <summary>
		/// The property name differs from its column: User reads and writes OUC_OPER, and
		/// ColumnDBNames maps OUC_OPER back to User.
		/// </summary>
		public string User
		{
			get
			{
				return GetString(ColumnNames.User);
			}
			set
			{
				SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// Built on first read and then reused, so conditions added through it accumulate on the
		/// same entity Query; FlushData clears the cache so the next read builds a fresh clause.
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
		/// Same lazy caching as Where; the clause adds aggregate parameters to the entity Query.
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
		/// Same lazy caching as Where; the clause adds having parameters to the entity Query.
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
		/// Nulls the three clause caches before the base flush. The next read of Where, Aggregate
		/// or Having then builds a new clause object, and its column properties register parameters
		/// afresh instead of handing back ones cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Finds a static property of ColumnDBNames named after the DB column and returns its
		/// value, e.g. OUC_OPER gives User and OUC_NO gives Id. The reflection lookup is
		/// case-sensitive, so ouc_no, or any column not in this table, yields an empty string,
		/// which SetCodeColumns reads as "keep the current name".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Inverse of GetColumnFriendlyName, reading ColumnNames by property name: LocationCode
		/// gives OUC_LOCATION, while an unknown or wrongly cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Returns the lookup description for a property name from _OpacUserCommentCodes; for
		/// LocationCode that is the seven entries Db, Table, Column, ColumnDesc, TableDb, ColumnDb
		/// and ColumnDescDb. Any other name, or CodeColumns false, gives a new empty dictionary
		/// rather than null, so callers can test Count directly.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			// With codes disabled the lookup class is not consulted at all.
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_OpacUserCommentCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds a schema description without touching the database: one Column per property of
		/// Parameters. Each getter hands back a fresh parameter, from which type, size, precision
		/// and scale are read. Code values stay empty here; GetTableAndCodeValues fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					// The Parameters property name links the nested classes: the same name must
					// exist in ColumnNames for GetColumnDBName and, for looked-up columns, in
					// _OpacUserCommentCodes.
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// DbType is derived from the OleDbType set in Parameters, e.g. VarWChar
					// becomes String and Integer becomes Int32. Size is 0 where no length was
					// given, as for Id, Date and EstimatedCost.
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					// Empty for every column except LocationCode.
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// An empty CodeValues keeps this variant free of database queries.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The schema is labelled with the class-level name, the physical table and the name of
			// the LIB database taken from the enum.
			Table selectSch = new Table("OpacUserComment", "OPACUSERCOMMENT", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same schema walk as GetTable, but each column also gets its lookup values from
		/// GetCodeColumnData, which queries with the given connection strings for columns that have
		/// code metadata. For this entity that means one lookup, for LocationCode.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// Columns without metadata come back with an empty CodeValues, so only
					// LocationCode triggers a query here.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("OpacUserComment", "OPACUSERCOMMENT", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Returns an empty CodeValues unless codes are enabled and the column has metadata.
		/// Otherwise it finds the nested _OpacUserCommentCodeValues type by name, builds it through
		/// its four-string constructor and reads the property named colName, whose getter runs the
		/// lookup. A new instance is made on each call, so the value cached inside one instance is
		/// not shared between calls.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					// GetNestedType matches the exact name of a public nested type, so the values
					// class must keep the name _OpacUserCommentCodeValues for this reflection to
					// find it.
					Type parent = typeof(_OpacUserComment);
					Type childType = parent.GetNestedType("_OpacUserCommentCodeValues");
					// The order CAT, LIB, LOCAL, STATS must match the constructor's parameter
					// order, since all four are strings and nothing else tells them apart.
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					// The type array selects the four-string constructor rather than the
					// parameterless one.
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// The property read on the values class must carry the same name as the entity
					// property passed in, e.g. LocationCode.
					PropertyInfo propInfo = typeof(_OpacUserCommentCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty lookup result leaves the returned CodeValues empty, so the column
					// is then handled like one without codes.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Post-processes the loaded DataTable in place and returns its row count, which this
		/// method does not change. First, every column named after a DB column is renamed to its
		/// property name. Then, when codes are enabled and addCodes is set, a string column
		/// "&lt;Name&gt;Desc" is added for each looked-up column, and each row's code is translated
		/// into it. A caller can pass a table from an earlier GetTableAndCodeValues to avoid
		/// repeating the lookup; null makes the method fetch one.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming runs first because the later Contains check and the Desc column names use
			// property names: after this loop OUC_LOCATION is called LocationCode. Columns with no
			// entry in ColumnDBNames, such as computed ones, keep their names.
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{
						// A schema is built here only when the caller gave none, and building it
						// queries the lookup tables.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A column is considered only if its lookup returned entries and the
						// loaded table actually has that column, so a query that selected a subset
						// of columns gets no Desc columns for the rest.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// If every code equals its own description, a Desc column would just
							// repeat the code, so none is added; one differing entry is enough to
							// add it.
							foreach(KeyValuePair<string, string> entry in selColumn.CodeValues.Codes)
							{
								if(!entry.Key.Equals(entry.Value))
								{
									isDiff = true;
									break;
								}
							}
							if(isDiff)
							{
								// Names the new column by appending Desc, e.g. LocationCode gives
								// LocationCodeDesc, typed as string.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								// Keyed by the Desc column name so the row loop below can find the
								// codes from the column name alone.
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// Rows are walked only when at least one Desc column was added.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// Any column ending in Desc is a candidate, but only those matched
								// case-insensitively to a CodeValues entry added above are filled;
								// others keep their loaded values.
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Drops the four-character suffix to get the source
										// column, e.g. LocationCodeDesc back to LocationCode.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// If reading the code or resolving it through Codes
										// throws, for example when the cast meets a DBNull value,
										// the catch copies the raw value into the Desc column. An
										// unresolvable code X9 therefore shows as X9, and a null
										// code stays null.
										try
										{
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb binds ? markers by position, not by the @ names, so the 19 Add calls must stay in
		/// the same order as the 19 columns in the INSERT list. Each parameter takes its value from
		/// the row's Current version through SourceColumn, which uses the OUC_ column names; the
		/// DataTable must carry those names, not the property names that SetCodeColumns gives it.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			// OUC_NO is part of the insert list, so the row must hold its key value before the
			// insert runs.
			sqlBuilder.AppendLine("(OUC_NO, OUC_ACCEPT_COST, OUC_BORROWER, OUC_DATE, OUC_EST_COST, OUC_ISBN, OUC_LIBDATE, OUC_LINE1, OUC_LINE2, OUC_LINE3, OUC_LINE4, OUC_LINE5, OUC_LINE6, OUC_LOCATION, OUC_NOTES, OUC_RESPONSE, OUC_SHOW_OPAC, OUC_TYPE, OUC_OPER)");
			sqlBuilder.AppendLine("Values");
			// Nineteen markers, one per listed column.
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter, which matters because one
			// parameter object cannot sit in two command collections.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AcceptCost);
			param.SourceColumn = ColumnNames.AcceptCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.EstimatedCost);
			param.SourceColumn = ColumnNames.EstimatedCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ISBN);
			param.SourceColumn = ColumnNames.ISBN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryDate);
			param.SourceColumn = ColumnNames.LibraryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Notes);
			param.SourceColumn = ColumnNames.Notes;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Response);
			param.SourceColumn = ColumnNames.Response;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Rewrites all 19 columns from the row's Current values and finds the row by OUC_NO; the
		/// same positional rule applies, with one extra parameter for the WHERE clause.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			// Because OUC_NO itself is in the SET list, a key edited in memory is written back,
			// while the WHERE clause still matches the old key.
			sqlBuilder.AppendLine("OUC_NO = ?,");
			sqlBuilder.AppendLine("OUC_ACCEPT_COST = ?,");
			sqlBuilder.AppendLine("OUC_BORROWER = ?,");
			sqlBuilder.AppendLine("OUC_DATE = ?,");
			sqlBuilder.AppendLine("OUC_EST_COST = ?,");
			sqlBuilder.AppendLine("OUC_ISBN = ?,");
			sqlBuilder.AppendLine("OUC_LIBDATE = ?,");
			sqlBuilder.AppendLine("OUC_LINE1 = ?,");
			sqlBuilder.AppendLine("OUC_LINE2 = ?,");
			sqlBuilder.AppendLine("OUC_LINE3 = ?,");
			sqlBuilder.AppendLine("OUC_LINE4 = ?,");
			sqlBuilder.AppendLine("OUC_LINE5 = ?,");
			sqlBuilder.AppendLine("OUC_LINE6 = ?,");
			sqlBuilder.AppendLine("OUC_LOCATION = ?,");
			sqlBuilder.AppendLine("OUC_NOTES = ?,");
			sqlBuilder.AppendLine("OUC_RESPONSE = ?,");
			sqlBuilder.AppendLine("OUC_SHOW_OPAC = ?,");
			sqlBuilder.AppendLine("OUC_TYPE = ?,");
			sqlBuilder.AppendLine("OUC_OPER = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OUC_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AcceptCost);
			param.SourceColumn = ColumnNames.AcceptCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.EstimatedCost);
			param.SourceColumn = ColumnNames.EstimatedCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ISBN);
			param.SourceColumn = ColumnNames.ISBN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryDate);
			param.SourceColumn = ColumnNames.LibraryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Notes);
			param.SourceColumn = ColumnNames.Notes;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Response);
			param.SourceColumn = ColumnNames.Response;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			// This 20th parameter reads the Original version of OUC_NO, so a row whose key changed
			// in memory still updates the stored row it was loaded from.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Uses the Original version of OUC_NO because a row marked deleted has no Current version
		/// to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OUC_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand with markers :1 to :19. ODP.NET binds by
		/// position unless BindByName is set, and it is not set here, so the Add order must again
		/// follow the column list, and the @ names play no part.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(OUC_NO, OUC_ACCEPT_COST, OUC_BORROWER, OUC_DATE, OUC_EST_COST, OUC_ISBN, OUC_LIBDATE, OUC_LINE1, OUC_LINE2, OUC_LINE3, OUC_LINE4, OUC_LINE5, OUC_LINE6, OUC_LOCATION, OUC_NOTES, OUC_RESPONSE, OUC_SHOW_OPAC, OUC_TYPE, OUC_OPER)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AcceptCost);
			param.SourceColumn = ColumnNames.AcceptCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.EstimatedCost);
			param.SourceColumn = ColumnNames.EstimatedCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ISBN);
			param.SourceColumn = ColumnNames.ISBN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryDate);
			param.SourceColumn = ColumnNames.LibraryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Notes);
			param.SourceColumn = ColumnNames.Notes;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Response);
			param.SourceColumn = ColumnNames.Response;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateUpdateCommand; :20 in the WHERE clause is bound to the
		/// Original OUC_NO that is added last.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("OUC_NO = :1,");
			sqlBuilder.AppendLine("OUC_ACCEPT_COST = :2,");
			sqlBuilder.AppendLine("OUC_BORROWER = :3,");
			sqlBuilder.AppendLine("OUC_DATE = :4,");
			sqlBuilder.AppendLine("OUC_EST_COST = :5,");
			sqlBuilder.AppendLine("OUC_ISBN = :6,");
			sqlBuilder.AppendLine("OUC_LIBDATE = :7,");
			sqlBuilder.AppendLine("OUC_LINE1 = :8,");
			sqlBuilder.AppendLine("OUC_LINE2 = :9,");
			sqlBuilder.AppendLine("OUC_LINE3 = :10,");
			sqlBuilder.AppendLine("OUC_LINE4 = :11,");
			sqlBuilder.AppendLine("OUC_LINE5 = :12,");
			sqlBuilder.AppendLine("OUC_LINE6 = :13,");
			sqlBuilder.AppendLine("OUC_LOCATION = :14,");
			sqlBuilder.AppendLine("OUC_NOTES = :15,");
			sqlBuilder.AppendLine("OUC_RESPONSE = :16,");
			sqlBuilder.AppendLine("OUC_SHOW_OPAC = :17,");
			sqlBuilder.AppendLine("OUC_TYPE = :18,");
			sqlBuilder.AppendLine("OUC_OPER = :19");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OUC_NO = :20");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AcceptCost);
			param.SourceColumn = ColumnNames.AcceptCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.EstimatedCost);
			param.SourceColumn = ColumnNames.EstimatedCost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ISBN);
			param.SourceColumn = ColumnNames.ISBN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryDate);
			param.SourceColumn = ColumnNames.LibraryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Notes);
			param.SourceColumn = ColumnNames.Notes;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Response);
			param.SourceColumn = ColumnNames.Response;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle delete, keyed by the Original OUC_NO like the OleDb version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OUC_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Exposes one WhereParameter per column. The first read of a column goes through TearOff,
		/// which creates the parameter and registers it on the entity's Query. The result is cached
		/// in the matching field, so reading Where.Id twice adds one condition, not two.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owning entity, reached through the tear-off for its connection string and Query.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// One cache field per column, null until the matching property is first read.
			/// </summary>
			private WhereParameter id = null;
			private WhereParameter acceptCost = null;
			private WhereParameter borrowerBarcode = null;
			private WhereParameter date = null;
			private WhereParameter estimatedCost = null;
			private WhereParameter iSBN = null;
			private WhereParameter libraryDate = null;
			private WhereParameter line1 = null;
			private WhereParameter line2 = null;
			private WhereParameter line3 = null;
			private WhereParameter line4 = null;
			private WhereParameter line5 = null;
			private WhereParameter line6 = null;
			private WhereParameter locationCode = null;
			private WhereParameter notes = null;
			private WhereParameter response = null;
			private WhereParameter showInOpac = null;
			private WhereParameter type = null;
			private WhereParameter user = null;
			/// <summary>
			/// Created on first use by the TearOff property.
			/// </summary>
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter AcceptCost
			{
				get
				{
					if(acceptCost == null)
						acceptCost = TearOff.AcceptCost;
					return acceptCost;
				}
			}
			public WhereParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
						borrowerBarcode = TearOff.BorrowerBarcode;
					return borrowerBarcode;
				}
			}
			public WhereParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public WhereParameter EstimatedCost
			{
				get
				{
					if(estimatedCost == null)
						estimatedCost = TearOff.EstimatedCost;
					return estimatedCost;
				}
			}
			public WhereParameter ISBN
			{
				get
				{
					if(iSBN == null)
						iSBN = TearOff.ISBN;
					return iSBN;
				}
			}
			public WhereParameter LibraryDate
			{
				get
				{
					if(libraryDate == null)
						libraryDate = TearOff.LibraryDate;
					return libraryDate;
				}
			}
			public WhereParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public WhereParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public WhereParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public WhereParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public WhereParameter Line5
			{
				get
				{
					if(line5 == null)
						line5 = TearOff.Line5;
					return line5;
				}
			}
			public WhereParameter Line6
			{
				get
				{
					if(line6 == null)
						line6 = TearOff.Line6;
					return line6;
				}
			}
			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public WhereParameter Notes
			{
				get
				{
					if(notes == null)
						notes = TearOff.Notes;
					return notes;
				}
			}
			public WhereParameter Response
			{
				get
				{
					if(response == null)
						response = TearOff.Response;
					return response;
				}
			}
			public WhereParameter ShowInOpac
			{
				get
				{
					if(showInOpac == null)
						showInOpac = TearOff.ShowInOpac;
					return showInOpac;
				}
			}
			public WhereParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public WhereParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			/// <summary>
			/// Reading a column through TearOff directly skips the per-column cache, so each read
			/// registers one more parameter on the Query; this is how one column can carry several
			/// conditions.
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
			/// <summary>
			/// Factory whose column properties build a new WhereParameter on every read and add it
			/// to the entity Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Holds the clause this factory serves; a nested class may read the clause's
				/// private entity field through it.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				/// <summary>
				/// Pattern shared by every column here: with an Oracle connection the parameter
				/// comes from ParametersOracle (Int32 for Id), otherwise from Parameters (Integer
				/// for Id), both tied to OUC_NO by the column name.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// An Oracle connection string is recognised by the CONNECT_DATA= part of a
						// TNS descriptor, matched case-sensitively. The provider is chosen when
						// the parameter is built, so the connection string has to be set before
						// the first read, and a cached parameter keeps its provider until
						// FlushData.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registration is a side effect of the getter, so merely reading the
						// property adds a condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AcceptCost
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AcceptCost, ParametersOracle.AcceptCost);
						else
							param = new WhereParameter(ColumnNames.AcceptCost, Parameters.AcceptCost);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
						else
							param = new WhereParameter(ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Date
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						else
							param = new WhereParameter(ColumnNames.Date, Parameters.Date);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter EstimatedCost
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.EstimatedCost, ParametersOracle.EstimatedCost);
						else
							param = new WhereParameter(ColumnNames.EstimatedCost, Parameters.EstimatedCost);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ISBN
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ISBN, ParametersOracle.ISBN);
						else
							param = new WhereParameter(ColumnNames.ISBN, Parameters.ISBN);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LibraryDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LibraryDate, ParametersOracle.LibraryDate);
						else
							param = new WhereParameter(ColumnNames.LibraryDate, Parameters.LibraryDate);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line1
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line1, ParametersOracle.Line1);
						else
							param = new WhereParameter(ColumnNames.Line1, Parameters.Line1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line2, ParametersOracle.Line2);
						else
							param = new WhereParameter(ColumnNames.Line2, Parameters.Line2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line3
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line3, ParametersOracle.Line3);
						else
							param = new WhereParameter(ColumnNames.Line3, Parameters.Line3);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line4
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line4, ParametersOracle.Line4);
						else
							param = new WhereParameter(ColumnNames.Line4, Parameters.Line4);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line5
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line5, ParametersOracle.Line5);
						else
							param = new WhereParameter(ColumnNames.Line5, Parameters.Line5);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line6
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line6, ParametersOracle.Line6);
						else
							param = new WhereParameter(ColumnNames.Line6, Parameters.Line6);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
						else
							param = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Notes
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Notes, ParametersOracle.Notes);
						else
							param = new WhereParameter(ColumnNames.Notes, Parameters.Notes);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Response
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Response, ParametersOracle.Response);
						else
							param = new WhereParameter(ColumnNames.Response, Parameters.Response);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ShowInOpac
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ShowInOpac, ParametersOracle.ShowInOpac);
						else
							param = new WhereParameter(ColumnNames.ShowInOpac, Parameters.ShowInOpac);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Type
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						else
							param = new WhereParameter(ColumnNames.Type, Parameters.Type);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter User
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						else
							param = new WhereParameter(ColumnNames.User, Parameters.User);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Per-column AggregateParameter accessors with the same first-read caching as WhereClause.
		/// These parameters carry only the column name, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			/// <summary>
			/// One cache field per column, null until the matching property is first read.
			/// </summary>
			private AggregateParameter id = null;
			private AggregateParameter acceptCost = null;
			private AggregateParameter borrowerBarcode = null;
			private AggregateParameter date = null;
			private AggregateParameter estimatedCost = null;
			private AggregateParameter iSBN = null;
			private AggregateParameter libraryDate = null;
			private AggregateParameter line1 = null;
			private AggregateParameter line2 = null;
			private AggregateParameter line3 = null;
			private AggregateParameter line4 = null;
			private AggregateParameter line5 = null;
			private AggregateParameter line6 = null;
			private AggregateParameter locationCode = null;
			private AggregateParameter notes = null;
			private AggregateParameter response = null;
			private AggregateParameter showInOpac = null;
			private AggregateParameter type = null;
			private AggregateParameter user = null;
			/// <summary>
			/// Created on first use by the TearOff property; reading TearOff directly bypasses the
			/// caches above.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public AggregateParameter AcceptCost
			{
				get
				{
					if(acceptCost == null)
						acceptCost = TearOff.AcceptCost;
					return acceptCost;
				}
			}
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
						borrowerBarcode = TearOff.BorrowerBarcode;
					return borrowerBarcode;
				}
			}
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public AggregateParameter EstimatedCost
			{
				get
				{
					if(estimatedCost == null)
						estimatedCost = TearOff.EstimatedCost;
					return estimatedCost;
				}
			}
			public AggregateParameter ISBN
			{
				get
				{
					if(iSBN == null)
						iSBN = TearOff.ISBN;
					return iSBN;
				}
			}
			public AggregateParameter LibraryDate
			{
				get
				{
					if(libraryDate == null)
						libraryDate = TearOff.LibraryDate;
					return libraryDate;
				}
			}
			public AggregateParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public AggregateParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public AggregateParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public AggregateParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public AggregateParameter Line5
			{
				get
				{
					if(line5 == null)
						line5 = TearOff.Line5;
					return line5;
				}
			}
			public AggregateParameter Line6
			{
				get
				{
					if(line6 == null)
						line6 = TearOff.Line6;
					return line6;
				}
			}
			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public AggregateParameter Notes
			{
				get
				{
					if(notes == null)
						notes = TearOff.Notes;
					return notes;
				}
			}
			public AggregateParameter Response
			{
				get
				{
					if(response == null)
						response = TearOff.Response;
					return response;
				}
			}
			public AggregateParameter ShowInOpac
			{
				get
				{
					if(showInOpac == null)
						showInOpac = TearOff.ShowInOpac;
					return showInOpac;
				}
			}
			public AggregateParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public AggregateParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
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
			/// <summary>
			/// Each column property builds a new AggregateParameter from the DB column name and
			/// adds it to the entity Query on every read.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Example for all columns: each read of Id here adds one more aggregate on OUC_NO,
				/// while AggregateClause.Id caches the first one.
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
				public AggregateParameter AcceptCost
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AcceptCost);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerBarcode);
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
				public AggregateParameter EstimatedCost
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.EstimatedCost);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ISBN
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ISBN);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LibraryDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LibraryDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line3);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line4);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line5
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line5);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line6
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line6);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Notes
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Notes);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Response
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Response);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ShowInOpac
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ShowInOpac);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Type);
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
			}
		}
		/// <summary>
		/// Per-column HavingParameter accessors with the same first-read caching as WhereClause,
		/// keyed by column name only.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			/// <summary>
			/// One cache field per column, null until the matching property is first read.
			/// </summary>
			private HavingParameter id = null;
			private HavingParameter acceptCost = null;
			private HavingParameter borrowerBarcode = null;
			private HavingParameter date = null;
			private HavingParameter estimatedCost = null;
			private HavingParameter iSBN = null;
			private HavingParameter libraryDate = null;
			private HavingParameter line1 = null;
			private HavingParameter line2 = null;
			private HavingParameter line3 = null;
			private HavingParameter line4 = null;
			private HavingParameter line5 = null;
			private HavingParameter line6 = null;
			private HavingParameter locationCode = null;
			private HavingParameter notes = null;
			private HavingParameter response = null;
			private HavingParameter showInOpac = null;
			private HavingParameter type = null;
			private HavingParameter user = null;
			/// <summary>
			/// Created on first use by the TearOff property; reading TearOff directly bypasses the
			/// caches above.
			/// </summary>
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public HavingParameter AcceptCost
			{
				get
				{
					if(acceptCost == null)
						acceptCost = TearOff.AcceptCost;
					return acceptCost;
				}
			}
			public HavingParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
						borrowerBarcode = TearOff.BorrowerBarcode;
					return borrowerBarcode;
				}
			}
			public HavingParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public HavingParameter EstimatedCost
			{
				get
				{
					if(estimatedCost == null)
						estimatedCost = TearOff.EstimatedCost;
					return estimatedCost;
				}
			}
			public HavingParameter ISBN
			{
				get
				{
					if(iSBN == null)
						iSBN = TearOff.ISBN;
					return iSBN;
				}
			}
			public HavingParameter LibraryDate
			{
				get
				{
					if(libraryDate == null)
						libraryDate = TearOff.LibraryDate;
					return libraryDate;
				}
			}
			public HavingParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public HavingParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public HavingParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public HavingParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public HavingParameter Line5
			{
				get
				{
					if(line5 == null)
						line5 = TearOff.Line5;
					return line5;
				}
			}
			public HavingParameter Line6
			{
				get
				{
					if(line6 == null)
						line6 = TearOff.Line6;
					return line6;
				}
			}
			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public HavingParameter Notes
			{
				get
				{
					if(notes == null)
						notes = TearOff.Notes;
					return notes;
				}
			}
			public HavingParameter Response
			{
				get
				{
					if(response == null)
						response = TearOff.Response;
					return response;
				}
			}
			public HavingParameter ShowInOpac
			{
				get
				{
					if(showInOpac == null)
						showInOpac = TearOff.ShowInOpac;
					return showInOpac;
				}
			}
			public HavingParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public HavingParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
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
			/// <summary>
			/// Each read creates a HavingParameter for the column and adds it to the entity Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				/// <summary>
				/// Example for all columns: each read of Id here adds one more having parameter on
				/// OUC_NO, while HavingClause.Id caches the first one.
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
				public HavingParameter AcceptCost
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AcceptCost);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter EstimatedCost
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.EstimatedCost);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ISBN
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ISBN);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LibraryDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LibraryDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line3
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line3);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line4
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line4);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line5
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line5);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line6
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line6);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Notes
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Notes);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Response
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Response);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ShowInOpac
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ShowInOpac);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Type
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Type);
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
			}
		}
		/// <summary>
		/// Map from property name to DB column. It supplies the SourceColumn of the save commands,
		/// the column key for the typed properties and clause parameters, and, through reflection
		/// in GetColumnDBName, the names used in schema building. Its property names must stay
		/// equal to those of Parameters.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "OUC_NO";}
			}
			public static string AcceptCost
			{
				get{return "OUC_ACCEPT_COST";}
			}
			public static string BorrowerBarcode
			{
				get{return "OUC_BORROWER";}
			}
			public static string Date
			{
				get{return "OUC_DATE";}
			}
			public static string EstimatedCost
			{
				get{return "OUC_EST_COST";}
			}
			public static string ISBN
			{
				get{return "OUC_ISBN";}
			}
			public static string LibraryDate
			{
				get{return "OUC_LIBDATE";}
			}
			public static string Line1
			{
				get{return "OUC_LINE1";}
			}
			public static string Line2
			{
				get{return "OUC_LINE2";}
			}
			public static string Line3
			{
				get{return "OUC_LINE3";}
			}
			public static string Line4
			{
				get{return "OUC_LINE4";}
			}
			public static string Line5
			{
				get{return "OUC_LINE5";}
			}
			public static string Line6
			{
				get{return "OUC_LINE6";}
			}
			public static string LocationCode
			{
				get{return "OUC_LOCATION";}
			}
			public static string Notes
			{
				get{return "OUC_NOTES";}
			}
			public static string Response
			{
				get{return "OUC_RESPONSE";}
			}
			public static string ShowInOpac
			{
				get{return "OUC_SHOW_OPAC";}
			}
			public static string Type
			{
				get{return "OUC_TYPE";}
			}
			public static string User
			{
				get{return "OUC_OPER";}
			}
		}
		/// <summary>
		/// Reverse map from DB column to property name, read by reflection in
		/// GetColumnFriendlyName; the property names here must spell the DB columns exactly, since
		/// that lookup is case-sensitive.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OUC_NO
			{
				get {return "Id";}
			}
			public static string OUC_ACCEPT_COST
			{
				get {return "AcceptCost";}
			}
			public static string OUC_BORROWER
			{
				get {return "BorrowerBarcode";}
			}
			public static string OUC_DATE
			{
				get {return "Date";}
			}
			public static string OUC_EST_COST
			{
				get {return "EstimatedCost";}
			}
			public static string OUC_ISBN
			{
				get {return "ISBN";}
			}
			public static string OUC_LIBDATE
			{
				get {return "LibraryDate";}
			}
			public static string OUC_LINE1
			{
				get {return "Line1";}
			}
			public static string OUC_LINE2
			{
				get {return "Line2";}
			}
			public static string OUC_LINE3
			{
				get {return "Line3";}
			}
			public static string OUC_LINE4
			{
				get {return "Line4";}
			}
			public static string OUC_LINE5
			{
				get {return "Line5";}
			}
			public static string OUC_LINE6
			{
				get {return "Line6";}
			}
			public static string OUC_LOCATION
			{
				get {return "LocationCode";}
			}
			public static string OUC_NOTES
			{
				get {return "Notes";}
			}
			public static string OUC_RESPONSE
			{
				get {return "Response";}
			}
			public static string OUC_SHOW_OPAC
			{
				get {return "ShowInOpac";}
			}
			public static string OUC_TYPE
			{
				get {return "Type";}
			}
			public static string OUC_OPER
			{
				get {return "User";}
			}
		}
		/// <summary>
		/// OleDb parameter definitions, one per column. Each getter returns a new instance, so
		/// every command and each GetTable call holds its own. The sizes here also become the
		/// MaxLength figures that GetTable reports.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				// No size is given, so GetTable reports 0 for this column.
				get { return new OleDbParameter("@OUC_NO", OleDbType.Integer);}
			}
			public static OleDbParameter AcceptCost
			{
				get { return new OleDbParameter("@OUC_ACCEPT_COST", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@OUC_BORROWER", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@OUC_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter EstimatedCost
			{
				// Precision 10 with scale 2 allows up to eight integer digits and two decimals.
				get { return new OleDbParameter("@OUC_EST_COST", OleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OleDbParameter ISBN
			{
				get { return new OleDbParameter("@OUC_ISBN", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter LibraryDate
			{
				get { return new OleDbParameter("@OUC_LIBDATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter Line1
			{
				get { return new OleDbParameter("@OUC_LINE1", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line2
			{
				get { return new OleDbParameter("@OUC_LINE2", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line3
			{
				get { return new OleDbParameter("@OUC_LINE3", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line4
			{
				get { return new OleDbParameter("@OUC_LINE4", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line5
			{
				get { return new OleDbParameter("@OUC_LINE5", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line6
			{
				get { return new OleDbParameter("@OUC_LINE6", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter LocationCode
			{
				get { return new OleDbParameter("@OUC_LOCATION", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter Notes
			{
				get { return new OleDbParameter("@OUC_NOTES", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Response
			{
				get { return new OleDbParameter("@OUC_RESPONSE", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter ShowInOpac
			{
				get { return new OleDbParameter("@OUC_SHOW_OPAC", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Type
			{
				get { return new OleDbParameter("@OUC_TYPE", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@OUC_OPER", OleDbType.VarWChar, 25);}
			}
		}
		/// <summary>
		/// Oracle definitions mirroring Parameters: DBTimeStamp becomes OracleDbType.Date, and
		/// VarWChar becomes NVarchar2 with the same lengths. GetTable reads only Parameters, so a
		/// size changed here must also be changed there for the schema to match.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get { return new OracleParameter("@OUC_NO", OracleDbType.Int32);}
			}
			public static OracleParameter AcceptCost
			{
				get { return new OracleParameter("@OUC_ACCEPT_COST", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@OUC_BORROWER", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@OUC_DATE", OracleDbType.Date);}
			}
			public static OracleParameter EstimatedCost
			{
				get { return new OracleParameter("@OUC_EST_COST", OracleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OracleParameter ISBN
			{
				get { return new OracleParameter("@OUC_ISBN", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter LibraryDate
			{
				get { return new OracleParameter("@OUC_LIBDATE", OracleDbType.Date);}
			}
			public static OracleParameter Line1
			{
				get { return new OracleParameter("@OUC_LINE1", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line2
			{
				get { return new OracleParameter("@OUC_LINE2", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line3
			{
				get { return new OracleParameter("@OUC_LINE3", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line4
			{
				get { return new OracleParameter("@OUC_LINE4", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line5
			{
				get { return new OracleParameter("@OUC_LINE5", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line6
			{
				get { return new OracleParameter("@OUC_LINE6", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter LocationCode
			{
				get { return new OracleParameter("@OUC_LOCATION", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter Notes
			{
				get { return new OracleParameter("@OUC_NOTES", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Response
			{
				get { return new OracleParameter("@OUC_RESPONSE", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter ShowInOpac
			{
				get { return new OracleParameter("@OUC_SHOW_OPAC", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Type
			{
				get { return new OracleParameter("@OUC_TYPE", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@OUC_OPER", OracleDbType.NVarchar2, 25);}
			}
		}
		/// <summary>
		/// Lookup metadata per code column, found by reflection under the entity property name;
		/// GetCodeColumnData acts on a column only when this dictionary is non-empty.
		/// </summary>
		public class _OpacUserCommentCodes
		{
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					// Describes the lookup under both naming styles: LibraryLocations with
					// Code/Name as entity names, and LIB_LOCATIONS with LL_CODE/LL_NAME as DB
					// names. The lookup is in the LOCAL database, not the LIB database of this
					// entity. The LocationCode getter of the values class reads ColumnDb and
					// ColumnDescDb from here.
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
		}
		/// <summary>
		/// Runs the lookups for code columns. GetCodeColumnData creates it through the four-string
		/// constructor found by reflection and reads a property named after the entity property, so
		/// that constructor signature and these property names must not change.
		/// </summary>
		public class _OpacUserCommentCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			private Dictionary<object, object> locationCodeValues;
			/// <summary>
			/// Sets no connection strings; GetCodeColumnData uses the other constructor.
			/// </summary>
			public _OpacUserCommentCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// Stores all four connection strings on the base class; each lookup picks one of them
			/// by name through GetConnectString.
			/// </summary>
			public _OpacUserCommentCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			/// <summary>
			/// The first read queries LIB_LOCATIONS on the LOCAL connection for LL_CODE to LL_NAME
			/// pairs. The result is kept for the life of this instance, so later reads return the
			/// same dictionary without another query.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						_OpacUserComment_CodesLookup lookup = new _OpacUserComment_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _OpacUserCommentCodes.LocationCode["ColumnDb"], _OpacUserCommentCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for the lazily built Where, Aggregate and Having clauses; each stays null
		/// until its property is first read and is reset by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
