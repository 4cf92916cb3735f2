/*
 * Maps the BOR_HISTORY table in the LIB database onto a DataEntity. Typed properties read and
 * write the current row, and command builders produce insert, update and delete statements for
 * OleDb (positional ? markers) and for Oracle (numbered :N markers). Rows are identified by the
 * three key columns BH_BOR_NO, BH_STK_ITEM_NO and BH_DATE, whose Original values drive the WHERE
 * of update and delete. The Where, Aggregate and Having properties start a fluent query: reading a
 * column property on them builds a parameter and registers it with the entity's Query. Reflection
 * joins the name maps by property name: ColumnNames turns a property-style name into a database
 * column, ColumnDBNames does the reverse, and Parameters supplies types and lengths. GetTable,
 * SetCodeColumns and the code-value lookups therefore work only while these classes keep matching
 * property names.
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
	/// Data entity for the BOR_HISTORY table, the reading history of borrowers.
	/// </summary>
	public abstract class _BorrowerHistory : DataEntity
	{
		/// <summary>
		/// Sets the table name, marks it as a table rather than a view, picks the LIB database and
		/// turns code columns off. While CodeColumns stays false, GetCodeColumn and
		/// GetCodeColumnData return empty results and SetCodeColumns only renames columns.
		/// </summary>
		public _BorrowerHistory()
		{
			base.Table = @"BOR_HISTORY";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
		/// <summary>
		/// Each column property goes through the base accessors keyed by the ColumnNames value, so
		/// every database column name is written in one place only.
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
		public string StockitemBarcode
		{
			get
			{
				return GetString(ColumnNames.StockitemBarcode);
			}
			set
			{
				SetString(ColumnNames.StockitemBarcode, value);
			}
		}
		/// <summary>
		/// Nullable to match the type used by the base date accessors GetDateTime and SetDateTime.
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
		public string Title
		{
			get
			{
				return GetString(ColumnNames.Title);
			}
			set
			{
				SetString(ColumnNames.Title, value);
			}
		}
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
		/// Built on first read and then cached, so every use of Where between flushes adds to the
		/// same clause object; FlushData drops the cache.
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
		/// Uses the same lazy caching as Where, for aggregate parameters registered on the entity's
		/// Query.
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
		/// Uses the same lazy caching as Where, for HAVING parameters.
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
		/// Nulls the three cached clauses before the base flush. The next Where, Aggregate or
		/// Having read then builds a new clause with empty per-column caches, instead of handing
		/// back parameters from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Looks up a static property of ColumnDBNames named after the database column and returns
		/// its value, the property-style name: "BH_DATE" gives "Date". The match is case-sensitive.
		/// An unknown name gives an empty string, which SetCodeColumns reads as "leave this
		/// column's name alone".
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
		/// The inverse lookup through ColumnNames: "Date" gives "BH_DATE", and an unknown name
		/// gives an empty string.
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
		/// Starts from a new empty dictionary and replaces it only when CodeColumns is on and
		/// _BorrowerHistoryCodes has a static property named colName. That property's value must be
		/// a Dictionary&lt;string, string&gt;. Because of the empty starting dictionary, callers
		/// never receive null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_BorrowerHistoryCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table by reflecting over the properties of Parameters. Each property name
		/// serves as the column's property-style name, ColumnNames gives its database name, and the
		/// OleDbParameter from the getter supplies type, length, precision and scale. For example,
		/// the Title entry yields column BH_TITLE, type String, length 100. Column order follows
		/// whatever order GetProperties returns.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					// The cast holds because every property of Parameters returns an
					// OleDbParameter; a property of any other type added there would throw here.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// Code values stay empty in this method; GetTableAndCodeValues is the variant
					// that loads them.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("BorrowerHistory", "BOR_HISTORY", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Walks the columns the same way as GetTable, but loads each column's CodeValues through
		/// GetCodeColumnData, passing on the four connection strings.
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
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("BorrowerHistory", "BOR_HISTORY", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and codes is non-empty. Callers
		/// pass the dictionary that GetCodeColumn returned for the same column, so that dictionary
		/// decides whether the column has code values at all.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					// Constructs _BorrowerHistoryCodeValues through reflection with its
					// four-string constructor. The connection strings are handed over in CAT, LIB,
					// LOCAL, STATS order, which is the order that constructor takes them.
					Type parent = typeof(_BorrowerHistory);
					Type childType = parent.GetNestedType("_BorrowerHistoryCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// colName must name a property of _BorrowerHistoryCodeValues that returns
					// Dictionary<object, object>; its value is read from the instance just built.
					PropertyInfo propInfo = typeof(_BorrowerHistoryCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty result adds nothing, so a column with no stored codes gets an empty
					// CodeValues.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, every column
		/// whose database name is known is renamed to its property-style name. Then, only when
		/// CodeColumns and addCodes are both true, a "Desc" column is added beside each coded
		/// column and filled with the description of each row's code. The rename runs on every call
		/// and is harmless to repeat: after the first pass a column is already called "Date",
		/// ColumnDBNames has no property of that name, and the column stays unchanged.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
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
					// When the caller passes no schema, one is built here with its code values
					// loaded, using the connection strings.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A schema column takes part only if it has codes and the renamed
						// DataTable has a column under its friendly name, so this check relies on
						// the rename loop above having run first.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// If every code maps to itself, a description column would only repeat
							// the code, so none is added; a single differing entry is enough to
							// add one.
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
								// The new column is named FriendlyName plus "Desc" (Title gives
								// "TitleDesc") and holds strings. The same name is recorded with
								// the code map so the row pass can find the map again.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// Every column whose name ends in "Desc" is checked, but only
								// those with a recorded map are filled; a column that merely ends
								// in Desc is left alone.
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										// Both names are upper-cased, so the match ignores case.
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Dropping the four characters of "Desc" gives the source
										// column: "TitleDesc" gives "Title".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										try
										{
											// The source value is cast to string and looked up in
											// the map. For a map with K1 mapped to First, a row
											// holding K1 gets First. Any exception from the cast
											// or the lookup, such as a DBNull value, sends control
											// to the catch, which copies the raw source value into
											// the description column instead.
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
			// Returns the row count whether or not any description was filled.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb ? markers are positional, so the five parameters are added in the same order as
		/// the column list. All of them read the Current version of the row being inserted.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(BH_BOR_NO, BH_STK_ITEM_NO, BH_DATE, BH_TITLE, BH_TYPE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Eight markers: the first five set the new values from the Current row version, and the
		/// last three find the row by the Original values of the three key columns. A row loaded
		/// with BH_DATE d1 and edited to d2 therefore runs SET BH_DATE = d2 WHERE BH_DATE = d1,
		/// which lets the key columns themselves be changed.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("BH_BOR_NO = ?,");
			sqlBuilder.AppendLine("BH_STK_ITEM_NO = ?,");
			sqlBuilder.AppendLine("BH_DATE = ?,");
			sqlBuilder.AppendLine("BH_TITLE = ?,");
			sqlBuilder.AppendLine("BH_TYPE = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BH_BOR_NO = ?");
			sqlBuilder.AppendLine("and BH_STK_ITEM_NO = ?");
			sqlBuilder.AppendLine("and BH_DATE = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			// From here the key columns are added again with DataRowVersion.Original. Each getter
			// call returns a new parameter object, which is why the same column can appear twice
			// in one collection.
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Matches on the Original key values, which is the version a deleted DataRow still
		/// exposes.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BH_BOR_NO = ?");
			sqlBuilder.AppendLine("and BH_STK_ITEM_NO = ?");
			sqlBuilder.AppendLine("and BH_DATE = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of CreateInsertCommand, with :1 to :5 in place of ?. ParametersOracle
		/// supplies the Oracle types, and the Add order must still follow the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(BH_BOR_NO, BH_STK_ITEM_NO, BH_DATE, BH_TITLE, BH_TYPE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of CreateUpdateCommand: :1 to :5 take Current values for SET, and :6 to
		/// :8 take Original key values for WHERE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("BH_BOR_NO = :1,");
			sqlBuilder.AppendLine("BH_STK_ITEM_NO = :2,");
			sqlBuilder.AppendLine("BH_DATE = :3,");
			sqlBuilder.AppendLine("BH_TITLE = :4,");
			sqlBuilder.AppendLine("BH_TYPE = :5");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BH_BOR_NO = :6");
			sqlBuilder.AppendLine("and BH_STK_ITEM_NO = :7");
			sqlBuilder.AppendLine("and BH_DATE = :8");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle form of CreateDeleteCommand, with :1 to :3 bound to the Original key values.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BH_BOR_NO = :1");
			sqlBuilder.AppendLine("and BH_STK_ITEM_NO = :2");
			sqlBuilder.AppendLine("and BH_DATE = :3");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Per-column WHERE access for a query on this entity. Each column property keeps the first
		/// parameter it gets from TearOff, so repeated reads of Where.Date return and register one
		/// parameter. Reading TearOff.Date directly registers a new parameter every time, which
		/// allows more than one condition on a column.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter borrowerBarcode = null;
			private WhereParameter stockitemBarcode = null;
			private WhereParameter date = null;
			private WhereParameter title = null;
			private WhereParameter type = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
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
			public WhereParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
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
			public WhereParameter Title
			{
				get
				{
					if(title == null)
						title = TearOff.Title;
					return title;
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
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter param;
						// A connection string containing CONNECT_DATA=, the keyword of an Oracle
						// connect descriptor, gets a parameter built from ParametersOracle; any
						// other connection string gets the OleDb one. The test runs on every read,
						// so it follows the connection string current at that moment.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
						else
							param = new WhereParameter(ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
						// Registration happens inside the getter, so merely reading this property
						// adds a condition to the entity's Query.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StockitemBarcode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
						else
							param = new WhereParameter(ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);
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
				public WhereParameter Title
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Title, ParametersOracle.Title);
						else
							param = new WhereParameter(ColumnNames.Title, Parameters.Title);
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
			}
		}
		/// <summary>
		/// Uses the same caching scheme as WhereClause. Aggregate parameters carry only the
		/// database column name, so no provider choice is needed.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter borrowerBarcode = null;
			private AggregateParameter stockitemBarcode = null;
			private AggregateParameter date = null;
			private AggregateParameter title = null;
			private AggregateParameter type = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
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
			public AggregateParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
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
			public AggregateParameter Title
			{
				get
				{
					if(title == null)
						title = TearOff.Title;
					return title;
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
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						// Every read creates and registers a new aggregate parameter; the caching
						// in AggregateClause is what keeps repeated reads to one.
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StockitemBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StockitemBarcode);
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
				public AggregateParameter Title
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Title);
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
			}
		}
		/// <summary>
		/// Uses the same caching scheme for HAVING parameters, which also carry only the column
		/// name.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter borrowerBarcode = null;
			private HavingParameter stockitemBarcode = null;
			private HavingParameter date = null;
			private HavingParameter title = null;
			private HavingParameter type = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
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
			public HavingParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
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
			public HavingParameter Title
			{
				get
				{
					if(title == null)
						title = TearOff.Title;
					return title;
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
				public HavingParameter BorrowerBarcode
				{
					get
					{
						// Every read creates and registers a new HAVING parameter on the entity's
						// Query.
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StockitemBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StockitemBarcode);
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
				public HavingParameter Title
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Title);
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
			}
		}
		/// <summary>
		/// A static map from property-style name to database column. The property names here must
		/// match those of Parameters and ParametersOracle and the values returned by ColumnDBNames,
		/// since GetTable and GetColumnDBName join them by name.
		/// </summary>
		public class ColumnNames
		{
			public static string BorrowerBarcode
			{
				get{return "BH_BOR_NO";}
			}
			public static string StockitemBarcode
			{
				get{return "BH_STK_ITEM_NO";}
			}
			public static string Date
			{
				get{return "BH_DATE";}
			}
			public static string Title
			{
				get{return "BH_TITLE";}
			}
			public static string Type
			{
				get{return "BH_TYPE";}
			}
		}
		/// <summary>
		/// The reverse map: property names are the database columns and the values are the
		/// property-style names. GetColumnFriendlyName uses it to rename DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string BH_BOR_NO
			{
				get {return "BorrowerBarcode";}
			}
			public static string BH_STK_ITEM_NO
			{
				get {return "StockitemBarcode";}
			}
			public static string BH_DATE
			{
				get {return "Date";}
			}
			public static string BH_TITLE
			{
				get {return "Title";}
			}
			public static string BH_TYPE
			{
				get {return "Type";}
			}
		}
		/// <summary>
		/// Each getter returns a new OleDbParameter with the column's type and length, so every Add
		/// in the command builders gets its own object, since a parameter object can belong to only
		/// one collection. GetTable also reads the type and length from these.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@BH_BOR_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter StockitemBarcode
			{
				get { return new OleDbParameter("@BH_STK_ITEM_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@BH_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter Title
			{
				get { return new OleDbParameter("@BH_TITLE", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Type
			{
				get { return new OleDbParameter("@BH_TYPE", OleDbType.VarWChar, 8);}
			}
		}
		/// <summary>
		/// The Oracle counterparts, with the same lengths. The commands bind them by position, so
		/// the order of Add, not the names given here, decides which marker each one fills.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@BH_BOR_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter StockitemBarcode
			{
				get { return new OracleParameter("@BH_STK_ITEM_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@BH_DATE", OracleDbType.Date);}
			}
			public static OracleParameter Title
			{
				get { return new OracleParameter("@BH_TITLE", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Type
			{
				get { return new OracleParameter("@BH_TYPE", OracleDbType.NVarchar2, 8);}
			}
		}
		/// <summary>
		/// Meant to hold one static Dictionary&lt;string, string&gt; per coded column, which
		/// GetCodeColumn finds by property name. With no properties declared here, no column of
		/// this entity gets codes.
		/// </summary>
		public class _BorrowerHistoryCodes
		{
		}
		/// <summary>
		/// Created by GetCodeColumnData through reflection. The four-string constructor must keep
		/// that exact signature because it is found by its parameter types, and the property read
		/// afterwards must be named after the column.
		/// </summary>
		public class _BorrowerHistoryCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _BorrowerHistoryCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// Passes the four connection strings to the base DataEntityCodes properties in CAT,
			/// LIB, LOCAL, STATS order.
			/// </summary>
			public _BorrowerHistoryCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for the Where, Aggregate and Having properties: null until first read,
		/// and reset to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
