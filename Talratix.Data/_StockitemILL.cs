/*
 * Maps rows of the STK_ILL table to a typed entity and builds the SQL and parameters the base
 * DataEntity needs to insert, update and delete them through either OLE DB or Oracle. Typed
 * properties read and write row values through the column names in ColumnNames, while
 * ColumnDBNames gives the reverse mapping used to rename DataTable columns to property names.
 * Where, Aggregate and Having hand out lazily created clause objects whose tear-offs create
 * parameters and register them with the entity's Query. Schema helpers reflect over Parameters to
 * describe each column, and for the two location columns load lookup values through
 * _StockitemILLCodeValues so SetCodeColumns can add description columns beside the codes.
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
	/// Data entity for the STK_ILL table, the interlibrary loan details of an ILL stock item.
	/// </summary>
	public abstract class _StockitemILL : DataEntity
	{
		/// <summary>
		/// Fixes the entity to the STK_ILL table in the LIB database and marks it as a table, not a
		/// view. GetTable and GetTableAndCodeValues repeat "STK_ILL" and LIB as literals instead of
		/// reading these fields, so a change here has to be made there too.
		/// </summary>
		public _StockitemILL()
		{
			base.Table = @"STK_ILL";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			// CodeColumns true switches on the lookup path: GetCodeColumn, GetCodeColumnData and
			// the description step of SetCodeColumns each check it first and return empty or skip
			// when it is false.
			base.CodeColumns = true;
		}
		/// <summary>
		/// Each typed property reads and writes the current row through GetString or SetString,
		/// keyed by the database column name from ColumnNames, so ItemBarcode goes to ILL_ITEM_NO.
		/// Changing a ColumnNames entry moves every property, command and clause that uses it at
		/// once.
		/// </summary>
		public string ItemBarcode
		{
			get
			{
				return GetString(ColumnNames.ItemBarcode);
			}
			set
			{
				SetString(ColumnNames.ItemBarcode, value);
			}
		}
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
		public string BorrowerName
		{
			get
			{
				return GetString(ColumnNames.BorrowerName);
			}
			set
			{
				SetString(ColumnNames.BorrowerName, value);
			}
		}
		public string CollectionLocationCode
		{
			get
			{
				return GetString(ColumnNames.CollectionLocationCode);
			}
			set
			{
				SetString(ColumnNames.CollectionLocationCode, value);
			}
		}
		public string CollectionLocationName
		{
			get
			{
				return GetString(ColumnNames.CollectionLocationName);
			}
			set
			{
				SetString(ColumnNames.CollectionLocationName, value);
			}
		}
		public string Comment
		{
			get
			{
				return GetString(ColumnNames.Comment);
			}
			set
			{
				SetString(ColumnNames.Comment, value);
			}
		}
		/// <summary>
		/// DateLast and StatusDate are the two date columns; they go through GetDateTime and
		/// SetDateTime as DateTime?, and are bound as DBTimeStamp for OLE DB and Date for Oracle.
		/// </summary>
		public DateTime? DateLast
		{
			get
			{
				return GetDateTime(ColumnNames.DateLast);
			}
			set
			{
				SetDateTime(ColumnNames.DateLast, value);
			}
		}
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
		public string LocationName
		{
			get
			{
				return GetString(ColumnNames.LocationName);
			}
			set
			{
				SetString(ColumnNames.LocationName, value);
			}
		}
		public string Status
		{
			get
			{
				return GetString(ColumnNames.Status);
			}
			set
			{
				SetString(ColumnNames.Status, value);
			}
		}
		public DateTime? StatusDate
		{
			get
			{
				return GetDateTime(ColumnNames.StatusDate);
			}
			set
			{
				SetDateTime(ColumnNames.StatusDate, value);
			}
		}
		/// <summary>
		/// Three supplier code columns, each sized 10 in both parameter sets; none of them has an
		/// entry in _StockitemILLCodes, so SetCodeColumns adds no description for them.
		/// </summary>
		public string Supplier1Code
		{
			get
			{
				return GetString(ColumnNames.Supplier1Code);
			}
			set
			{
				SetString(ColumnNames.Supplier1Code, value);
			}
		}
		public string Supplier2Code
		{
			get
			{
				return GetString(ColumnNames.Supplier2Code);
			}
			set
			{
				SetString(ColumnNames.Supplier2Code, value);
			}
		}
		public string Supplier3Code
		{
			get
			{
				return GetString(ColumnNames.Supplier3Code);
			}
			set
			{
				SetString(ColumnNames.Supplier3Code, value);
			}
		}
		/// <summary>
		/// User maps to the ILL_OPER column; the same pairing is the last Set item in both update
		/// commands and the last column of both inserts.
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
		/// Created on first use and then reused, so every condition added through Where on this
		/// entity goes to one WhereClause until FlushData clears it. The clause keeps a reference
		/// to this entity to reach its Query and ConnectionString.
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
		/// Same lazy pattern as Where, for aggregate parameters; one AggregateClause serves every
		/// caller until FlushData.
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
		/// Same lazy pattern for HAVING parameters. Each property of the returned clause registers
		/// its parameter with the entity's Query the first time it is read.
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
		/// Drops the three cached clause objects before the base flush. Their cached parameters
		/// were registered with the Query as they were created; clearing them makes the next Where,
		/// Aggregate or Having access build fresh ones that register again, rather than hand back
		/// parameters from the earlier query. The base call comes last, after the clauses are gone.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Turns a database column name into its property name by reflecting on ColumnDBNames:
		/// "ILL_LOC" gives "LocationCode". GetProperty matches case-sensitively, so "ill_loc", or a
		/// name already converted such as "LocationCode", finds no property and yields an empty
		/// string, which SetCodeColumns reads as leave this column name alone.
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
		/// The inverse lookup on ColumnNames: "LocationCode" gives "ILL_LOC", and an unknown name
		/// gives an empty string rather than null. GetTable passes Parameters property names here,
		/// so each one needs a ColumnNames property of the same name or its column gets an empty
		/// database name.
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
		/// Returns the lookup description for a code column, read from the static property of the
		/// same name on _StockitemILLCodes. Only CollectionLocationCode and LocationCode have one;
		/// for any other name, or when CodeColumns is false, the result is a new empty dictionary,
		/// never null, and callers test Count instead.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_StockitemILLCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table's schema without touching the database: one Column per property of
		/// Parameters, carrying the database name, property name, type, size, precision and scale
		/// of its OleDbParameter plus its lookup description. Code values are left empty, which is
		/// what sets it apart from GetTableAndCodeValues.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			// With no properties the loop body never runs and the Table is built with an empty
			// column list.
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					// Reading a Parameters property runs its getter, which builds a new
					// OleDbParameter each time, so nothing here touches the parameters the
					// commands use. The cast holds because every property on Parameters returns
					// OleDbParameter.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// DbType is derived from the OleDbType given in Parameters: VarWChar reads
					// back as String and DBTimeStamp as DateTime. For ItemBarcode this gives
					// dataType "String", maxLength 25, and precision and scale 0, since Parameters
					// sets neither.
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// An empty CodeValues, so building this schema runs no lookup query.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The friendly name, database name, database and view flag are written out here rather
			// than read from Table, DatabaseValue and IsView; ToString on the enum gives its
			// member name, "LIB".
			Table selectSch = new Table("StockitemILL", "STK_ILL", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same walk as GetTable, but each column's CodeValues is filled from the database through
		/// GetCodeColumnData using the four connection strings. Only the two location columns cause
		/// queries; the rest get an empty CodeValues.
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
					// For a column with no lookup entry codeColumn is empty and GetCodeColumnData
					// returns at once. Each call that does look up builds its own
					// _StockitemILLCodeValues, so the lazy caches inside it are not shared and
					// each location column runs its own query.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("StockitemILL", "STK_ILL", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Loads the lookup values for one column and wraps them in a CodeValues keyed by the
		/// column name. It returns an empty CodeValues when CodeColumns is false or codes is empty,
		/// which is how columns without a lookup are skipped.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_StockitemILL);
					// The nested type is found by name through reflection and built with its
					// four-string constructor, receiving the CAT, LIB, LOCAL and STATS connection
					// strings in that order.
					Type childType = parent.GetNestedType("_StockitemILLCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// The property is read by the column name, so a column's entry in
					// _StockitemILLCodes and its property here must share one name. With codes
					// taken from GetCodeColumn the name is always CollectionLocationCode or
					// LocationCode, both present here. Reading the property runs its lookup
					// against the LOCAL database.
					PropertyInfo propInfo = typeof(_StockitemILLCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty lookup result adds nothing, so the caller sees a CodeValues without
					// entries, just as for a column with no lookup.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First each column
		/// named by a database column is renamed to its property name; then, when CodeColumns and
		/// addCodes are both set, a string column named after the property plus "Desc" is added
		/// beside each code column whose lookup values differ from the codes, and filled row by
		/// row. A Table passed as seletedTable is used as is; null makes the method load one with
		/// GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				// Columns whose names have no match in ColumnDBNames, such as ones already renamed
				// or computed ones, keep their names, so ILL_LOC becomes LocationCode while other
				// columns are untouched.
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
					// Passing a Table already built by GetTableAndCodeValues spares the lookup
					// queries on repeated calls.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// Only columns with lookup values that are also present in the DataTable
						// under their FriendlyName are considered; the rename loop above runs
						// first, so columns carry property names by this point.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							foreach(KeyValuePair<string, string> entry in selColumn.CodeValues.Codes)
							{
								// A description column is added only if at least one code differs
								// from its looked-up value. With pairs "A1"→"A1" and "B2"→"B2"
								// nothing is added, because the description would repeat the code;
								// with "A1"→"Annex" the first unequal pair sets isDiff and ends
								// the scan.
								if(!entry.Key.Equals(entry.Value))
								{
									isDiff = true;
									break;
								}
							}
							if(isDiff)
							{
								// The new column is named FriendlyName plus "Desc", e.g.
								// LocationCodeDesc, and a CodeValues keyed by that same name
								// carries the lookup pairs, so the fill loop can find it by column
								// name.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// Filling runs only if some description column was added. For each row it
					// visits every column, and a column gets a value only when its name ends in
					// "Desc" and matches one of the CodeValues built above.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										// Both names are upper-cased before comparing, so the
										// match ignores case; a DataTable column that ends in
										// "Desc" but has no CodeValues here gets null and is
										// skipped below.
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Removing the last four characters drops the "Desc"
										// suffix and names the source column: LocationCodeDesc, 16
										// characters, becomes LocationCode.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										try
										{
											// With codes {"A1": "Annex"} a row holding "A1" gets
											// "Annex". A code not in the lookup, or a cell that is
											// not a string such as DBNull, throws here, and the
											// catch below then copies the raw value, so "Z9" stays
											// "Z9" and DBNull stays DBNull.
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
			// The count is of rows, not of changed columns, and is returned whether or not any
			// description column was added.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// The OLE DB insert for one STK_ILL row. Its 15 columns, 15 markers and 15 parameters line
		/// up only by position.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ILL_ITEM_NO, ILL_BOR_NO, ILL_BOR_NAME, ILL_COLL_LOC, ILL_COLL_LOC_NAME, ILL_COMMENT, ILL_DATE_LAST, ILL_LOC, ILL_LOC_NAME, ILL_STATUS, ILL_STATUS_DATE, ILL_SUPP1, ILL_SUPP2, ILL_SUPP3, ILL_OPER)");
			sqlBuilder.AppendLine("Values");
			// OLE DB "?" markers are positional: the first parameter added fills the first "?",
			// and so on, so the "@" names in Parameters play no part in matching. Adding a column
			// means adding it to the list, a "?" and an Add call at the same place.
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each Add returns the parameter it was given, so SourceColumn and SourceVersion are
			// set on it. SourceColumn is the database name, e.g. ILL_ITEM_NO, not the property
			// name, and Current takes the row's present value, the only version an added row has.
			param = cmd.Parameters.Add(Parameters.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CollectionLocationName);
			param.SourceColumn = ColumnNames.CollectionLocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Comment);
			param.SourceColumn = ColumnNames.Comment;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateLast);
			param.SourceColumn = ColumnNames.DateLast;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationName);
			param.SourceColumn = ColumnNames.LocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier1Code);
			param.SourceColumn = ColumnNames.Supplier1Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier2Code);
			param.SourceColumn = ColumnNames.Supplier2Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier3Code);
			param.SourceColumn = ColumnNames.Supplier3Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The OLE DB update sets all 15 columns from the row's Current values, the key ILL_ITEM_NO
		/// included. It takes 16 parameters: the 15 Set values in list order, then the key again
		/// for the WHERE marker.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("ILL_ITEM_NO = ?,");
			sqlBuilder.AppendLine("ILL_BOR_NO = ?,");
			sqlBuilder.AppendLine("ILL_BOR_NAME = ?,");
			sqlBuilder.AppendLine("ILL_COLL_LOC = ?,");
			sqlBuilder.AppendLine("ILL_COLL_LOC_NAME = ?,");
			sqlBuilder.AppendLine("ILL_COMMENT = ?,");
			sqlBuilder.AppendLine("ILL_DATE_LAST = ?,");
			sqlBuilder.AppendLine("ILL_LOC = ?,");
			sqlBuilder.AppendLine("ILL_LOC_NAME = ?,");
			sqlBuilder.AppendLine("ILL_STATUS = ?,");
			sqlBuilder.AppendLine("ILL_STATUS_DATE = ?,");
			sqlBuilder.AppendLine("ILL_SUPP1 = ?,");
			sqlBuilder.AppendLine("ILL_SUPP2 = ?,");
			sqlBuilder.AppendLine("ILL_SUPP3 = ?,");
			sqlBuilder.AppendLine("ILL_OPER = ?");
			sqlBuilder.AppendLine("Where");
			// The row is found by ILL_ITEM_NO alone; the other 14 columns are not compared.
			sqlBuilder.AppendLine("ILL_ITEM_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CollectionLocationName);
			param.SourceColumn = ColumnNames.CollectionLocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Comment);
			param.SourceColumn = ColumnNames.Comment;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateLast);
			param.SourceColumn = ColumnNames.DateLast;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationName);
			param.SourceColumn = ColumnNames.LocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier1Code);
			param.SourceColumn = ColumnNames.Supplier1Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier2Code);
			param.SourceColumn = ColumnNames.Supplier2Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier3Code);
			param.SourceColumn = ColumnNames.Supplier3Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			// The 16th parameter binds the WHERE marker and reads the Original version: if
			// ItemBarcode was changed from "B100" to "B200", the Set list writes "B200" while the
			// WHERE still finds the stored row by "B100".
			param = cmd.Parameters.Add(Parameters.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by item number only, with one parameter for its one marker.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ILL_ITEM_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			// Original is needed here: a deleted DataRow has no Current version, and its Original
			// value is the key the database still holds.
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of CreateInsertCommand: the same 15 columns in the same order, with
		/// numbered markers :1 to :15 and ParametersOracle types.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ILL_ITEM_NO, ILL_BOR_NO, ILL_BOR_NAME, ILL_COLL_LOC, ILL_COLL_LOC_NAME, ILL_COMMENT, ILL_DATE_LAST, ILL_LOC, ILL_LOC_NAME, ILL_STATUS, ILL_STATUS_DATE, ILL_SUPP1, ILL_SUPP2, ILL_SUPP3, ILL_OPER)");
			sqlBuilder.AppendLine("Values");
			// The markers bind by position, as BindByName is left at its default of false, so the
			// first Add fills :1 (ILL_ITEM_NO) and the fifteenth fills :15 (ILL_OPER); the "@"
			// names in ParametersOracle are not matched against them.
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CollectionLocationName);
			param.SourceColumn = ColumnNames.CollectionLocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Comment);
			param.SourceColumn = ColumnNames.Comment;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateLast);
			param.SourceColumn = ColumnNames.DateLast;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationName);
			param.SourceColumn = ColumnNames.LocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier1Code);
			param.SourceColumn = ColumnNames.Supplier1Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier2Code);
			param.SourceColumn = ColumnNames.Supplier2Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier3Code);
			param.SourceColumn = ColumnNames.Supplier3Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Oracle update with markers :1 to :16; as in the OLE DB form, the 16th parameter is
		/// ItemBarcode again, read from the Original version for the WHERE clause.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("ILL_ITEM_NO = :1,");
			sqlBuilder.AppendLine("ILL_BOR_NO = :2,");
			sqlBuilder.AppendLine("ILL_BOR_NAME = :3,");
			sqlBuilder.AppendLine("ILL_COLL_LOC = :4,");
			sqlBuilder.AppendLine("ILL_COLL_LOC_NAME = :5,");
			sqlBuilder.AppendLine("ILL_COMMENT = :6,");
			sqlBuilder.AppendLine("ILL_DATE_LAST = :7,");
			sqlBuilder.AppendLine("ILL_LOC = :8,");
			sqlBuilder.AppendLine("ILL_LOC_NAME = :9,");
			sqlBuilder.AppendLine("ILL_STATUS = :10,");
			sqlBuilder.AppendLine("ILL_STATUS_DATE = :11,");
			sqlBuilder.AppendLine("ILL_SUPP1 = :12,");
			sqlBuilder.AppendLine("ILL_SUPP2 = :13,");
			sqlBuilder.AppendLine("ILL_SUPP3 = :14,");
			sqlBuilder.AppendLine("ILL_OPER = :15");
			sqlBuilder.AppendLine("Where");
			// :16 is the key marker; with positional binding it has to stay after the 15 Set
			// markers, and its Add has to stay last.
			sqlBuilder.AppendLine("ILL_ITEM_NO = :16");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CollectionLocationName);
			param.SourceColumn = ColumnNames.CollectionLocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Comment);
			param.SourceColumn = ColumnNames.Comment;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateLast);
			param.SourceColumn = ColumnNames.DateLast;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationName);
			param.SourceColumn = ColumnNames.LocationName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier1Code);
			param.SourceColumn = ColumnNames.Supplier1Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier2Code);
			param.SourceColumn = ColumnNames.Supplier2Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Supplier3Code);
			param.SourceColumn = ColumnNames.Supplier3Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle delete with the single marker :1, bound from the Original ItemBarcode because a
		/// deleted row has no Current version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ILL_ITEM_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.ItemBarcode);
			param.SourceColumn = ColumnNames.ItemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Collects WHERE conditions for the owning entity. Each column property hands back one
		/// parameter per clause instance, created through the tear-off on first read and cached in
		/// the matching field, so reading Where.Status twice gives the same parameter and registers
		/// it with the Query only once.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter itemBarcode = null;
			private WhereParameter borrowerBarcode = null;
			private WhereParameter borrowerName = null;
			private WhereParameter collectionLocationCode = null;
			private WhereParameter collectionLocationName = null;
			private WhereParameter comment = null;
			private WhereParameter dateLast = null;
			private WhereParameter locationCode = null;
			private WhereParameter locationName = null;
			private WhereParameter status = null;
			private WhereParameter statusDate = null;
			private WhereParameter supplier1Code = null;
			private WhereParameter supplier2Code = null;
			private WhereParameter supplier3Code = null;
			private WhereParameter user = null;
			/// <summary>
			/// Created on first use by TearOff; the fields above stay null until their property is
			/// first read.
			/// </summary>
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The pattern every column property below repeats: a null field asks TearOff, which
			/// creates and registers a new parameter; later reads return the cached one.
			/// </summary>
			public WhereParameter ItemBarcode
			{
				get
				{
					if(itemBarcode == null)
						itemBarcode = TearOff.ItemBarcode;
					return itemBarcode;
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
			public WhereParameter BorrowerName
			{
				get
				{
					if(borrowerName == null)
						borrowerName = TearOff.BorrowerName;
					return borrowerName;
				}
			}
			public WhereParameter CollectionLocationCode
			{
				get
				{
					if(collectionLocationCode == null)
						collectionLocationCode = TearOff.CollectionLocationCode;
					return collectionLocationCode;
				}
			}
			public WhereParameter CollectionLocationName
			{
				get
				{
					if(collectionLocationName == null)
						collectionLocationName = TearOff.CollectionLocationName;
					return collectionLocationName;
				}
			}
			public WhereParameter Comment
			{
				get
				{
					if(comment == null)
						comment = TearOff.Comment;
					return comment;
				}
			}
			public WhereParameter DateLast
			{
				get
				{
					if(dateLast == null)
						dateLast = TearOff.DateLast;
					return dateLast;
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
			public WhereParameter LocationName
			{
				get
				{
					if(locationName == null)
						locationName = TearOff.LocationName;
					return locationName;
				}
			}
			public WhereParameter Status
			{
				get
				{
					if(status == null)
						status = TearOff.Status;
					return status;
				}
			}
			public WhereParameter StatusDate
			{
				get
				{
					if(statusDate == null)
						statusDate = TearOff.StatusDate;
					return statusDate;
				}
			}
			public WhereParameter Supplier1Code
			{
				get
				{
					if(supplier1Code == null)
						supplier1Code = TearOff.Supplier1Code;
					return supplier1Code;
				}
			}
			public WhereParameter Supplier2Code
			{
				get
				{
					if(supplier2Code == null)
						supplier2Code = TearOff.Supplier2Code;
					return supplier2Code;
				}
			}
			public WhereParameter Supplier3Code
			{
				get
				{
					if(supplier3Code == null)
						supplier3Code = TearOff.Supplier3Code;
					return supplier3Code;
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
			/// Public; reading a column through TearOff directly, e.g. Where.TearOff.Status,
			/// creates and registers a new parameter on every read, which is how a second condition
			/// on the same column can be added.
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
			/// Builds and registers parameters for WhereClause. It reaches the entity through the
			/// clause's private entity field, which the nesting inside WhereClause permits.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter ItemBarcode
				{
					get
					{
						WhereParameter param;
						// The provider is chosen from the connection string: one containing
						// "CONNECT_DATA=", the Oracle connect descriptor keyword, gets an
						// OracleParameter from ParametersOracle, any other an OleDbParameter from
						// Parameters. The test is case-sensitive, and when reached through Where
						// the choice is fixed by what ConnectionString holds on the first read,
						// since later reads return the cached parameter.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ItemBarcode, ParametersOracle.ItemBarcode);
						else
							param = new WhereParameter(ColumnNames.ItemBarcode, Parameters.ItemBarcode);
						// Registration happens inside the getter, so merely reading the property
						// adds the parameter to the entity's Query.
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
				public WhereParameter BorrowerName
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerName, ParametersOracle.BorrowerName);
						else
							param = new WhereParameter(ColumnNames.BorrowerName, Parameters.BorrowerName);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter CollectionLocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.CollectionLocationCode, ParametersOracle.CollectionLocationCode);
						else
							param = new WhereParameter(ColumnNames.CollectionLocationCode, Parameters.CollectionLocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter CollectionLocationName
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.CollectionLocationName, ParametersOracle.CollectionLocationName);
						else
							param = new WhereParameter(ColumnNames.CollectionLocationName, Parameters.CollectionLocationName);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Comment
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Comment, ParametersOracle.Comment);
						else
							param = new WhereParameter(ColumnNames.Comment, Parameters.Comment);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter DateLast
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.DateLast, ParametersOracle.DateLast);
						else
							param = new WhereParameter(ColumnNames.DateLast, Parameters.DateLast);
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
				public WhereParameter LocationName
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LocationName, ParametersOracle.LocationName);
						else
							param = new WhereParameter(ColumnNames.LocationName, Parameters.LocationName);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Status
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Status, ParametersOracle.Status);
						else
							param = new WhereParameter(ColumnNames.Status, Parameters.Status);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StatusDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StatusDate, ParametersOracle.StatusDate);
						else
							param = new WhereParameter(ColumnNames.StatusDate, Parameters.StatusDate);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Supplier1Code
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Supplier1Code, ParametersOracle.Supplier1Code);
						else
							param = new WhereParameter(ColumnNames.Supplier1Code, Parameters.Supplier1Code);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Supplier2Code
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Supplier2Code, ParametersOracle.Supplier2Code);
						else
							param = new WhereParameter(ColumnNames.Supplier2Code, Parameters.Supplier2Code);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Supplier3Code
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Supplier3Code, ParametersOracle.Supplier3Code);
						else
							param = new WhereParameter(ColumnNames.Supplier3Code, Parameters.Supplier3Code);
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
		/// Aggregate counterpart of WhereClause with the same caching: one AggregateParameter per
		/// column per clause, created and registered on first read, and a public TearOff for
		/// registering more.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter itemBarcode = null;
			private AggregateParameter borrowerBarcode = null;
			private AggregateParameter borrowerName = null;
			private AggregateParameter collectionLocationCode = null;
			private AggregateParameter collectionLocationName = null;
			private AggregateParameter comment = null;
			private AggregateParameter dateLast = null;
			private AggregateParameter locationCode = null;
			private AggregateParameter locationName = null;
			private AggregateParameter status = null;
			private AggregateParameter statusDate = null;
			private AggregateParameter supplier1Code = null;
			private AggregateParameter supplier2Code = null;
			private AggregateParameter supplier3Code = null;
			private AggregateParameter user = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter ItemBarcode
			{
				get
				{
					if(itemBarcode == null)
						itemBarcode = TearOff.ItemBarcode;
					return itemBarcode;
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
			public AggregateParameter BorrowerName
			{
				get
				{
					if(borrowerName == null)
						borrowerName = TearOff.BorrowerName;
					return borrowerName;
				}
			}
			public AggregateParameter CollectionLocationCode
			{
				get
				{
					if(collectionLocationCode == null)
						collectionLocationCode = TearOff.CollectionLocationCode;
					return collectionLocationCode;
				}
			}
			public AggregateParameter CollectionLocationName
			{
				get
				{
					if(collectionLocationName == null)
						collectionLocationName = TearOff.CollectionLocationName;
					return collectionLocationName;
				}
			}
			public AggregateParameter Comment
			{
				get
				{
					if(comment == null)
						comment = TearOff.Comment;
					return comment;
				}
			}
			public AggregateParameter DateLast
			{
				get
				{
					if(dateLast == null)
						dateLast = TearOff.DateLast;
					return dateLast;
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
			public AggregateParameter LocationName
			{
				get
				{
					if(locationName == null)
						locationName = TearOff.LocationName;
					return locationName;
				}
			}
			public AggregateParameter Status
			{
				get
				{
					if(status == null)
						status = TearOff.Status;
					return status;
				}
			}
			public AggregateParameter StatusDate
			{
				get
				{
					if(statusDate == null)
						statusDate = TearOff.StatusDate;
					return statusDate;
				}
			}
			public AggregateParameter Supplier1Code
			{
				get
				{
					if(supplier1Code == null)
						supplier1Code = TearOff.Supplier1Code;
					return supplier1Code;
				}
			}
			public AggregateParameter Supplier2Code
			{
				get
				{
					if(supplier2Code == null)
						supplier2Code = TearOff.Supplier2Code;
					return supplier2Code;
				}
			}
			public AggregateParameter Supplier3Code
			{
				get
				{
					if(supplier3Code == null)
						supplier3Code = TearOff.Supplier3Code;
					return supplier3Code;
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
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Unlike the WHERE tear-off, no provider test is made: an AggregateParameter is
				/// built from the column name alone, with no typed database parameter.
				/// </summary>
				public AggregateParameter ItemBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ItemBarcode);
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
				public AggregateParameter BorrowerName
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerName);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter CollectionLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CollectionLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter CollectionLocationName
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CollectionLocationName);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Comment
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Comment);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter DateLast
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.DateLast);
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
				public AggregateParameter LocationName
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationName);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Status
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Status);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StatusDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StatusDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Supplier1Code
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Supplier1Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Supplier2Code
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Supplier2Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Supplier3Code
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Supplier3Code);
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
		/// HAVING counterpart with the same caching and registration pattern as AggregateClause.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter itemBarcode = null;
			private HavingParameter borrowerBarcode = null;
			private HavingParameter borrowerName = null;
			private HavingParameter collectionLocationCode = null;
			private HavingParameter collectionLocationName = null;
			private HavingParameter comment = null;
			private HavingParameter dateLast = null;
			private HavingParameter locationCode = null;
			private HavingParameter locationName = null;
			private HavingParameter status = null;
			private HavingParameter statusDate = null;
			private HavingParameter supplier1Code = null;
			private HavingParameter supplier2Code = null;
			private HavingParameter supplier3Code = null;
			private HavingParameter user = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter ItemBarcode
			{
				get
				{
					if(itemBarcode == null)
						itemBarcode = TearOff.ItemBarcode;
					return itemBarcode;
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
			public HavingParameter BorrowerName
			{
				get
				{
					if(borrowerName == null)
						borrowerName = TearOff.BorrowerName;
					return borrowerName;
				}
			}
			public HavingParameter CollectionLocationCode
			{
				get
				{
					if(collectionLocationCode == null)
						collectionLocationCode = TearOff.CollectionLocationCode;
					return collectionLocationCode;
				}
			}
			public HavingParameter CollectionLocationName
			{
				get
				{
					if(collectionLocationName == null)
						collectionLocationName = TearOff.CollectionLocationName;
					return collectionLocationName;
				}
			}
			public HavingParameter Comment
			{
				get
				{
					if(comment == null)
						comment = TearOff.Comment;
					return comment;
				}
			}
			public HavingParameter DateLast
			{
				get
				{
					if(dateLast == null)
						dateLast = TearOff.DateLast;
					return dateLast;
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
			public HavingParameter LocationName
			{
				get
				{
					if(locationName == null)
						locationName = TearOff.LocationName;
					return locationName;
				}
			}
			public HavingParameter Status
			{
				get
				{
					if(status == null)
						status = TearOff.Status;
					return status;
				}
			}
			public HavingParameter StatusDate
			{
				get
				{
					if(statusDate == null)
						statusDate = TearOff.StatusDate;
					return statusDate;
				}
			}
			public HavingParameter Supplier1Code
			{
				get
				{
					if(supplier1Code == null)
						supplier1Code = TearOff.Supplier1Code;
					return supplier1Code;
				}
			}
			public HavingParameter Supplier2Code
			{
				get
				{
					if(supplier2Code == null)
						supplier2Code = TearOff.Supplier2Code;
					return supplier2Code;
				}
			}
			public HavingParameter Supplier3Code
			{
				get
				{
					if(supplier3Code == null)
						supplier3Code = TearOff.Supplier3Code;
					return supplier3Code;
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
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				/// <summary>
				/// Like the aggregate tear-off, each read builds a HavingParameter from the column
				/// name only and registers it through AddHavingParameter on the entity's Query.
				/// </summary>
				public HavingParameter ItemBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ItemBarcode);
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
				public HavingParameter BorrowerName
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerName);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter CollectionLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CollectionLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter CollectionLocationName
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CollectionLocationName);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Comment
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Comment);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter DateLast
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.DateLast);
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
				public HavingParameter LocationName
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LocationName);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Status
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Status);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StatusDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StatusDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Supplier1Code
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Supplier1Code);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Supplier2Code
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Supplier2Code);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Supplier3Code
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Supplier3Code);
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
		/// Property name to STK_ILL column name. Properties, commands and clauses all go through
		/// it, and GetColumnDBName reads it by reflection, so its property names must match those
		/// of Parameters, ParametersOracle and _StockitemILLCodes.
		/// </summary>
		public class ColumnNames
		{
			public static string ItemBarcode
			{
				get{return "ILL_ITEM_NO";}
			}
			public static string BorrowerBarcode
			{
				get{return "ILL_BOR_NO";}
			}
			public static string BorrowerName
			{
				get{return "ILL_BOR_NAME";}
			}
			public static string CollectionLocationCode
			{
				get{return "ILL_COLL_LOC";}
			}
			public static string CollectionLocationName
			{
				get{return "ILL_COLL_LOC_NAME";}
			}
			public static string Comment
			{
				get{return "ILL_COMMENT";}
			}
			public static string DateLast
			{
				get{return "ILL_DATE_LAST";}
			}
			public static string LocationCode
			{
				get{return "ILL_LOC";}
			}
			public static string LocationName
			{
				get{return "ILL_LOC_NAME";}
			}
			public static string Status
			{
				get{return "ILL_STATUS";}
			}
			public static string StatusDate
			{
				get{return "ILL_STATUS_DATE";}
			}
			public static string Supplier1Code
			{
				get{return "ILL_SUPP1";}
			}
			public static string Supplier2Code
			{
				get{return "ILL_SUPP2";}
			}
			public static string Supplier3Code
			{
				get{return "ILL_SUPP3";}
			}
			public static string User
			{
				get{return "ILL_OPER";}
			}
		}
		/// <summary>
		/// The reverse map, column name to property name, read by reflection in
		/// GetColumnFriendlyName. Each entry must mirror one in ColumnNames: ILL_LOC here returns
		/// LocationCode, which ColumnNames maps back to ILL_LOC.
		/// </summary>
		public class ColumnDBNames
		{
			public static string ILL_ITEM_NO
			{
				get {return "ItemBarcode";}
			}
			public static string ILL_BOR_NO
			{
				get {return "BorrowerBarcode";}
			}
			public static string ILL_BOR_NAME
			{
				get {return "BorrowerName";}
			}
			public static string ILL_COLL_LOC
			{
				get {return "CollectionLocationCode";}
			}
			public static string ILL_COLL_LOC_NAME
			{
				get {return "CollectionLocationName";}
			}
			public static string ILL_COMMENT
			{
				get {return "Comment";}
			}
			public static string ILL_DATE_LAST
			{
				get {return "DateLast";}
			}
			public static string ILL_LOC
			{
				get {return "LocationCode";}
			}
			public static string ILL_LOC_NAME
			{
				get {return "LocationName";}
			}
			public static string ILL_STATUS
			{
				get {return "Status";}
			}
			public static string ILL_STATUS_DATE
			{
				get {return "StatusDate";}
			}
			public static string ILL_SUPP1
			{
				get {return "Supplier1Code";}
			}
			public static string ILL_SUPP2
			{
				get {return "Supplier2Code";}
			}
			public static string ILL_SUPP3
			{
				get {return "Supplier3Code";}
			}
			public static string ILL_OPER
			{
				get {return "User";}
			}
		}
		/// <summary>
		/// OLE DB parameter definitions, one per column, giving the type and maximum size used both
		/// for binding and for the schema GetTable reports. Each getter returns a new instance,
		/// since one OleDbParameter cannot sit in two parameter collections at once.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter ItemBarcode
			{
				// Sizes count characters for the VarWChar columns: 25 here, 100 for BorrowerName,
				// 250 for Comment, 20 for the location codes, 50 for their names, 10 for Status
				// and the supplier codes.
				get { return new OleDbParameter("@ILL_ITEM_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@ILL_BOR_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter BorrowerName
			{
				get { return new OleDbParameter("@ILL_BOR_NAME", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter CollectionLocationCode
			{
				get { return new OleDbParameter("@ILL_COLL_LOC", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter CollectionLocationName
			{
				get { return new OleDbParameter("@ILL_COLL_LOC_NAME", OleDbType.VarWChar, 50);}
			}
			public static OleDbParameter Comment
			{
				get { return new OleDbParameter("@ILL_COMMENT", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter DateLast
			{
				// DBTimeStamp is given no size, so GetTable reports 0 as this column's maxLength.
				get { return new OleDbParameter("@ILL_DATE_LAST", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter LocationCode
			{
				get { return new OleDbParameter("@ILL_LOC", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter LocationName
			{
				get { return new OleDbParameter("@ILL_LOC_NAME", OleDbType.VarWChar, 50);}
			}
			public static OleDbParameter Status
			{
				get { return new OleDbParameter("@ILL_STATUS", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter StatusDate
			{
				get { return new OleDbParameter("@ILL_STATUS_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter Supplier1Code
			{
				get { return new OleDbParameter("@ILL_SUPP1", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter Supplier2Code
			{
				get { return new OleDbParameter("@ILL_SUPP2", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter Supplier3Code
			{
				get { return new OleDbParameter("@ILL_SUPP3", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@ILL_OPER", OleDbType.VarWChar, 25);}
			}
		}
		/// <summary>
		/// Oracle counterparts of Parameters with the same sizes, NVarchar2 where the OLE DB set
		/// uses VarWChar and Date where it uses DBTimeStamp. They feed the Oracle commands and the
		/// WHERE tear-off on an Oracle connection; GetTable reads only the OLE DB set.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter ItemBarcode
			{
				get { return new OracleParameter("@ILL_ITEM_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@ILL_BOR_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter BorrowerName
			{
				get { return new OracleParameter("@ILL_BOR_NAME", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter CollectionLocationCode
			{
				get { return new OracleParameter("@ILL_COLL_LOC", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter CollectionLocationName
			{
				get { return new OracleParameter("@ILL_COLL_LOC_NAME", OracleDbType.NVarchar2, 50);}
			}
			public static OracleParameter Comment
			{
				get { return new OracleParameter("@ILL_COMMENT", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter DateLast
			{
				// OracleDbType.Date holds date and time to the second, without fractional seconds.
				get { return new OracleParameter("@ILL_DATE_LAST", OracleDbType.Date);}
			}
			public static OracleParameter LocationCode
			{
				get { return new OracleParameter("@ILL_LOC", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter LocationName
			{
				get { return new OracleParameter("@ILL_LOC_NAME", OracleDbType.NVarchar2, 50);}
			}
			public static OracleParameter Status
			{
				get { return new OracleParameter("@ILL_STATUS", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter StatusDate
			{
				get { return new OracleParameter("@ILL_STATUS_DATE", OracleDbType.Date);}
			}
			public static OracleParameter Supplier1Code
			{
				get { return new OracleParameter("@ILL_SUPP1", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter Supplier2Code
			{
				get { return new OracleParameter("@ILL_SUPP2", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter Supplier3Code
			{
				get { return new OracleParameter("@ILL_SUPP3", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@ILL_OPER", OracleDbType.NVarchar2, 25);}
			}
		}
		/// <summary>
		/// Lookup descriptors read by GetCodeColumn through reflection, one static property per
		/// code column. Each getter returns a new dictionary, so a caller changing the result
		/// affects no other caller.
		/// </summary>
		public class _StockitemILLCodes
		{
			public static Dictionary<string, string> CollectionLocationCode
			{
				get
				{
					// Both location columns describe the same lookup: in the LOCAL database, table
					// LIB_LOCATIONS, code column LL_CODE, description LL_NAME, with Table, Column
					// and ColumnDesc giving the entity and property names. _StockitemILLCodeValues
					// takes ColumnDb and ColumnDescDb from here.
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
		}
		/// <summary>
		/// Loads the values behind each code column, one lazily filled dictionary per column and
		/// per instance. GetCodeColumnData builds a new instance for each call and reads one
		/// property by name.
		/// </summary>
		public class _StockitemILLCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			private Dictionary<object, object> collectionLocationCodeValues;
			private Dictionary<object, object> locationCodeValues;
			/// <summary>
			/// Does not set the base connection strings; GetCodeColumnData uses the four-string
			/// constructor below instead.
			/// </summary>
			public _StockitemILLCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// Stores the four connection strings on the base, from which the lookups below ask
			/// GetConnectString for "LOCAL".
			/// </summary>
			public _StockitemILLCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			public Dictionary<object, object> CollectionLocationCode
			{
				get
				{
					// The first read queries LIB_LOCATIONS for LL_CODE and LL_NAME pairs through
					// _StockitemILL_CodesLookup; later reads on the same instance return the
					// stored dictionary without a query. The table name is written here while the
					// column names come from _StockitemILLCodes, so a change to its TableDb entry
					// has to be repeated here.
					if(collectionLocationCodeValues == null)
					{
						_StockitemILL_CodesLookup lookup = new _StockitemILL_CodesLookup("LIB_LOCATIONS");
						collectionLocationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _StockitemILLCodes.CollectionLocationCode["ColumnDb"], _StockitemILLCodes.CollectionLocationCode["ColumnDescDb"]);
					}
					return collectionLocationCodeValues;
				}
			}
			/// <summary>
			/// Runs the same lookup as CollectionLocationCode but caches it in its own field, so
			/// reading both on one instance costs two queries.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						_StockitemILL_CodesLookup lookup = new _StockitemILL_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _StockitemILLCodes.LocationCode["ColumnDb"], _StockitemILLCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for Where, Aggregate and Having; null until first access and set back to
		/// null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
