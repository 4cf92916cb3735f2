/*
 * Maps the RESERVATION table onto a DataEntity with typed properties, OleDb and Oracle command
 * builders, and fluent where, aggregate and having clauses. Three static maps are kept in step:
 * ColumnNames (property to column), ColumnDBNames (column to property) and
 * Parameters/ParametersOracle (property to typed parameter). The first three are also read by
 * reflection with the property name as key. Insert, update and delete use positional markers and
 * take the key from the row's Original values. With CodeColumns on, SetCodeColumns renames loaded
 * columns and fills Desc columns for the two location codes from LIB_LOCATIONS lookups.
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
	/// Data entity for the RESERVATION table, keyed by the reservation number RES_NUMBER and the item RES_ITEM_NO.
	/// </summary>
	public abstract class _Reservation : DataEntity
	{
		public _Reservation()
		{
			base.Table = @"RESERVATION";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			// CodeColumns true is the switch checked by GetCodeColumn, GetCodeColumnData and
			// SetCodeColumns. With it false, the first two return empty results and SetCodeColumns
			// only renames columns.
			base.CodeColumns = true;
			// RES_NUMBER is handed to the base class both as the unique id column and as the
			// column within RES_SYSTAB.
			base.UniqueIdColumn = @"RES_NUMBER";
			base.SystabTable = @"RES_SYSTAB";
			base.SystabColumn = @"RES_NUMBER";
		}
		/// <summary>
		/// Each typed property reads and writes one column through the base class's Get/Set
		/// helpers, keyed by the database name from ColumnNames. Id uses RES_NUMBER, and its int?
		/// type lets null be passed in and returned.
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
		public string AllSameTitle
		{
			get
			{
				return GetString(ColumnNames.AllSameTitle);
			}
			set
			{
				SetString(ColumnNames.AllSameTitle, value);
			}
		}
		public string AllorFirst
		{
			get
			{
				return GetString(ColumnNames.AllorFirst);
			}
			set
			{
				SetString(ColumnNames.AllorFirst, value);
			}
		}
		public string Booking
		{
			get
			{
				return GetString(ColumnNames.Booking);
			}
			set
			{
				SetString(ColumnNames.Booking, value);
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
		/// <summary>
		/// Date and ReserveExpiryDate go through the DateTime helpers; their parameters are
		/// DBTimeStamp under OleDb and Date under Oracle.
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
		public string PlacedLocationCode
		{
			get
			{
				return GetString(ColumnNames.PlacedLocationCode);
			}
			set
			{
				SetString(ColumnNames.PlacedLocationCode, value);
			}
		}
		public int? Priority
		{
			get
			{
				return GetInt(ColumnNames.Priority);
			}
			set
			{
				SetInt(ColumnNames.Priority, value);
			}
		}
		public DateTime? ReserveExpiryDate
		{
			get
			{
				return GetDateTime(ColumnNames.ReserveExpiryDate);
			}
			set
			{
				SetDateTime(ColumnNames.ReserveExpiryDate, value);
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
		/// <summary>
		/// StockitemBarcode is stored in RES_ITEM_NO, the second key column. Together with Id, it
		/// picks the row that the update and delete commands target.
		/// </summary>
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
		/// User maps to RES_OPER, a 25-character column in both parameter sets.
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
		/// Created on first read and cached in whereClause. Every read returns the same
		/// WhereClause, and so the same per-column cached parameters, until FlushData clears it.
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
		/// Lazily created and cached like Where, so repeated reads share one AggregateClause and
		/// its cached parameters.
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
		/// Lazily created and cached like Where and Aggregate; FlushData is the only place shown
		/// that resets it.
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
		/// Drops the three cached clause objects before the base flush. The next Where, Aggregate
		/// or Having read then builds a fresh clause with empty caches instead of handing back
		/// parameters made for the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Looks up a static property of ColumnDBNames by name, mapping a database column name back
		/// to its property name: "RES_DATE" gives "Date". The match is case-sensitive, and an
		/// unknown name gives an empty string rather than an exception.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			// The property is static, so GetValue needs no instance and takes null as its target.
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Does the reverse through ColumnNames: "Date" gives "RES_DATE". A name with no matching
		/// property gives an empty string, which GetTable passes on as the column name.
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
		/// Returns the lookup description from _ReservationCodes for a property name, such as the
		/// LIB_LOCATIONS entry for CollectionLocationCode. For any other name, or with CodeColumns
		/// off, the result is an empty dictionary, never null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_ReservationCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the entity's columns without touching the database. Each property of
		/// Parameters yields one Column: its DB name comes from ColumnNames, and its type, length,
		/// precision and scale come from a freshly built OleDbParameter.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Columns follow the order in which reflection returns the properties of Parameters.
			// Parameters is a protected class, but its properties are public, which GetProperties
			// needs in order to find them.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// DbType is derived from the OleDbType set in Parameters, so VarWChar reports
					// String and Integer reports Int32. BorrowerBarcode, for example, yields
					// RES_BOR_NO, String, length 25.
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// Every column gets an empty CodeValues here; only GetTableAndCodeValues fills
					// them, and that means running the lookups.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The Table carries the entity and table names plus the LIB database, the same
			// database the constructor sets as DatabaseValue.
			Table selectSch = new Table("Reservation", "RESERVATION", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Walks the columns the same way as GetTable, but each column's code values come from
		/// GetCodeColumnData. The two location columns therefore run lookups on the LOCAL
		/// connection string, while the rest get empty CodeValues.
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
			Table selectSch = new Table("Reservation", "RESERVATION", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Builds the CodeValues for one column. Only when CodeColumns is on and codes is non-empty
		/// does it build a _ReservationCodeValues and read its property named colName, whose getter
		/// runs the lookup. codes must not be null while CodeColumns is on.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					// The nested type is found by name and built through its four-string
					// constructor, the one that stores the connection strings; the parameterless
					// constructor leaves them unset.
					Type parent = typeof(_Reservation);
					Type childType = parent.GetNestedType("_ReservationCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					// A new instance is made on every call, so each column runs its own lookup,
					// even though both location columns read LIB_LOCATIONS.
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// colName must name a property of _ReservationCodeValues whenever codes is
					// non-empty. The names that get a non-empty dictionary from GetCodeColumn are
					// the two location properties, which this class also declares.
					PropertyInfo propInfo = typeof(_ReservationCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty lookup result adds nothing, leaving the CodeValues as empty as for
					// a column without codes.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares the loaded DataTable for display. It first renames columns from database names
		/// to property names. Then, when CodeColumns and addCodes are both set, it adds a string
		/// Desc column beside each code column whose codes and descriptions differ and fills it row
		/// by row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// This renaming runs whatever addCodes says: RES_COLL_LOC becomes
			// CollectionLocationCode. A name not found in ColumnDBNames, including one already
			// renamed, is left as it is.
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
					// A caller may pass a Table from an earlier GetTableAndCodeValues call to
					// reuse its lookups; passing null makes this call run them.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// Contains is matched against the renamed column names, so this step
						// relies on the renaming loop having run first. A column with no codes, or
						// one absent from the result set, gets no Desc column.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// If every code equals its own description, a Desc column would only
							// repeat the code. One is added only when at least one pair differs.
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
								// DataColumnCollection.Add rejects a name already present, so the
								// table must not yet hold this Desc column.
								// CollectionLocationCode, for example, gets
								// CollectionLocationCodeDesc.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								// The recorded CodeValues is keyed by the Desc column's name, and
								// the row loop below finds it again through CodeColumn.
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					if(codeValuesColumns.Count > 0)
					{
						// Every row visits every column, but only columns ending in Desc that
						// match a recorded CodeValues are filled. The match is case-insensitive
						// because both sides go through ToUpper.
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
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Cutting the four-character Desc suffix recovers the code
										// column: CollectionLocationCodeDesc (26 characters)
										// becomes CollectionLocationCode (22).
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// A row whose code is "C1" gets Codes["C1"] in its Desc
										// column. A DBNull that fails the string cast, or a code
										// absent from Codes, lands in the catch, which copies the
										// raw value so the Desc column shows the code itself.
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
			// Returns the number of rows in the DataTable, which this method never changes,
			// whichever branches ran.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb uses unnamed ? markers bound strictly in the order parameters are added, so the
		/// thirteen Adds below must follow the column list. The 12th marker fills RES_ITEM_NO and
		/// is therefore fed by StockitemBarcode.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(RES_NUMBER, RES_ALL_SAME, RES_ALL_OR_FIRST, RES_BOOKING, RES_BOR_NO, RES_COLL_LOC, RES_DATE, RES_PLACED_LOC, RES_PRIORITY, RES_EXPIRY, RES_STATUS, RES_ITEM_NO, RES_OPER)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// parameter object can belong to only one parameter collection at a time.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AllSameTitle);
			param.SourceColumn = ColumnNames.AllSameTitle;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AllorFirst);
			param.SourceColumn = ColumnNames.AllorFirst;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Booking);
			param.SourceColumn = ColumnNames.Booking;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PlacedLocationCode);
			param.SourceColumn = ColumnNames.PlacedLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Priority);
			param.SourceColumn = ColumnNames.Priority;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReserveExpiryDate);
			param.SourceColumn = ColumnNames.ReserveExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The SET list takes the thirteen Current values; the WHERE then takes Id and
		/// StockitemBarcode again from their Original versions, fifteen markers in all. A row
		/// loaded with RES_NUMBER 7 and edited to 8 is written as SET RES_NUMBER = 8 WHERE
		/// RES_NUMBER = 7, so key edits still find the stored row.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("RES_NUMBER = ?,");
			sqlBuilder.AppendLine("RES_ALL_SAME = ?,");
			sqlBuilder.AppendLine("RES_ALL_OR_FIRST = ?,");
			sqlBuilder.AppendLine("RES_BOOKING = ?,");
			sqlBuilder.AppendLine("RES_BOR_NO = ?,");
			sqlBuilder.AppendLine("RES_COLL_LOC = ?,");
			sqlBuilder.AppendLine("RES_DATE = ?,");
			sqlBuilder.AppendLine("RES_PLACED_LOC = ?,");
			sqlBuilder.AppendLine("RES_PRIORITY = ?,");
			sqlBuilder.AppendLine("RES_EXPIRY = ?,");
			sqlBuilder.AppendLine("RES_STATUS = ?,");
			sqlBuilder.AppendLine("RES_ITEM_NO = ?,");
			sqlBuilder.AppendLine("RES_OPER = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("RES_NUMBER = ?");
			sqlBuilder.AppendLine("and RES_ITEM_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AllSameTitle);
			param.SourceColumn = ColumnNames.AllSameTitle;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AllorFirst);
			param.SourceColumn = ColumnNames.AllorFirst;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Booking);
			param.SourceColumn = ColumnNames.Booking;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PlacedLocationCode);
			param.SourceColumn = ColumnNames.PlacedLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Priority);
			param.SourceColumn = ColumnNames.Priority;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReserveExpiryDate);
			param.SourceColumn = ColumnNames.ReserveExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			// These two extra Adds feed the 14th and 15th markers. The same column can be bound
			// twice because each getter returns a separate parameter object.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by both key columns using Original values only. A deleted DataRow keeps no
		/// Current version, so Current could not be read here.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("RES_NUMBER = ?");
			sqlBuilder.AppendLine("and RES_ITEM_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Uses the same column list and Add order as CreateInsertCommand, with :1 to :13 in place
		/// of ? markers. The parameter names start with @ and do not match the markers, so values
		/// land by position, which ODP.NET uses unless BindByName is set.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(RES_NUMBER, RES_ALL_SAME, RES_ALL_OR_FIRST, RES_BOOKING, RES_BOR_NO, RES_COLL_LOC, RES_DATE, RES_PLACED_LOC, RES_PRIORITY, RES_EXPIRY, RES_STATUS, RES_ITEM_NO, RES_OPER)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AllSameTitle);
			param.SourceColumn = ColumnNames.AllSameTitle;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AllorFirst);
			param.SourceColumn = ColumnNames.AllorFirst;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Booking);
			param.SourceColumn = ColumnNames.Booking;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PlacedLocationCode);
			param.SourceColumn = ColumnNames.PlacedLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Priority);
			param.SourceColumn = ColumnNames.Priority;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ReserveExpiryDate);
			param.SourceColumn = ColumnNames.ReserveExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Mirrors CreateUpdateCommand: :1 to :13 take Current values, and :14 and :15 take the
		/// Original RES_NUMBER and RES_ITEM_NO, so a key changed in memory still matches the stored
		/// row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("RES_NUMBER = :1,");
			sqlBuilder.AppendLine("RES_ALL_SAME = :2,");
			sqlBuilder.AppendLine("RES_ALL_OR_FIRST = :3,");
			sqlBuilder.AppendLine("RES_BOOKING = :4,");
			sqlBuilder.AppendLine("RES_BOR_NO = :5,");
			sqlBuilder.AppendLine("RES_COLL_LOC = :6,");
			sqlBuilder.AppendLine("RES_DATE = :7,");
			sqlBuilder.AppendLine("RES_PLACED_LOC = :8,");
			sqlBuilder.AppendLine("RES_PRIORITY = :9,");
			sqlBuilder.AppendLine("RES_EXPIRY = :10,");
			sqlBuilder.AppendLine("RES_STATUS = :11,");
			sqlBuilder.AppendLine("RES_ITEM_NO = :12,");
			sqlBuilder.AppendLine("RES_OPER = :13");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("RES_NUMBER = :14");
			sqlBuilder.AppendLine("and RES_ITEM_NO = :15");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AllSameTitle);
			param.SourceColumn = ColumnNames.AllSameTitle;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AllorFirst);
			param.SourceColumn = ColumnNames.AllorFirst;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Booking);
			param.SourceColumn = ColumnNames.Booking;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CollectionLocationCode);
			param.SourceColumn = ColumnNames.CollectionLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PlacedLocationCode);
			param.SourceColumn = ColumnNames.PlacedLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Priority);
			param.SourceColumn = ColumnNames.Priority;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ReserveExpiryDate);
			param.SourceColumn = ColumnNames.ReserveExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Status);
			param.SourceColumn = ColumnNames.Status;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateDeleteCommand, with :1 and :2 bound to the Original key
		/// values in the same order.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("RES_NUMBER = :1");
			sqlBuilder.AppendLine("and RES_ITEM_NO = :2");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Gives fluent access to WHERE conditions on the owning entity. Each column property hands
		/// back one WhereParameter, registered on the entity's Query the first time it is read and
		/// cached afterwards. Reading Where.Status twice therefore yields one condition, not two.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter id = null;
			private WhereParameter allSameTitle = null;
			private WhereParameter allorFirst = null;
			private WhereParameter booking = null;
			private WhereParameter borrowerBarcode = null;
			private WhereParameter collectionLocationCode = null;
			private WhereParameter date = null;
			private WhereParameter placedLocationCode = null;
			private WhereParameter priority = null;
			private WhereParameter reserveExpiryDate = null;
			private WhereParameter status = null;
			private WhereParameter stockitemBarcode = null;
			private WhereParameter user = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter Id
			{
				get
				{
					// The first read goes through TearOff, which builds and registers the
					// parameter; later reads return the cached one without touching the query
					// again.
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter AllSameTitle
			{
				get
				{
					if(allSameTitle == null)
						allSameTitle = TearOff.AllSameTitle;
					return allSameTitle;
				}
			}
			public WhereParameter AllorFirst
			{
				get
				{
					if(allorFirst == null)
						allorFirst = TearOff.AllorFirst;
					return allorFirst;
				}
			}
			public WhereParameter Booking
			{
				get
				{
					if(booking == null)
						booking = TearOff.Booking;
					return booking;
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
			public WhereParameter CollectionLocationCode
			{
				get
				{
					if(collectionLocationCode == null)
						collectionLocationCode = TearOff.CollectionLocationCode;
					return collectionLocationCode;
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
			public WhereParameter PlacedLocationCode
			{
				get
				{
					if(placedLocationCode == null)
						placedLocationCode = TearOff.PlacedLocationCode;
					return placedLocationCode;
				}
			}
			public WhereParameter Priority
			{
				get
				{
					if(priority == null)
						priority = TearOff.Priority;
					return priority;
				}
			}
			public WhereParameter ReserveExpiryDate
			{
				get
				{
					if(reserveExpiryDate == null)
						reserveExpiryDate = TearOff.ReserveExpiryDate;
					return reserveExpiryDate;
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
			public WhereParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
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
			/// Built once per clause. The tear-off itself registers a new parameter on every read,
			/// unlike the cached properties above: reading TearOff.Status twice adds two separate
			/// conditions on RES_STATUS, which is how a column can appear more than once.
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
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// The provider is chosen from the connection string at the moment of the
						// read: one containing CONNECT_DATA= gets the Oracle parameter, any other
						// gets the OleDb one. The connection string must be set before conditions
						// are built, and a parameter cached by WhereClause keeps the provider
						// chosen at that time.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registering here is the side effect that makes the condition part of the
						// entity's query; merely creating a WhereParameter would not.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AllSameTitle
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AllSameTitle, ParametersOracle.AllSameTitle);
						else
							param = new WhereParameter(ColumnNames.AllSameTitle, Parameters.AllSameTitle);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AllorFirst
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AllorFirst, ParametersOracle.AllorFirst);
						else
							param = new WhereParameter(ColumnNames.AllorFirst, Parameters.AllorFirst);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Booking
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Booking, ParametersOracle.Booking);
						else
							param = new WhereParameter(ColumnNames.Booking, Parameters.Booking);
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
				public WhereParameter PlacedLocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.PlacedLocationCode, ParametersOracle.PlacedLocationCode);
						else
							param = new WhereParameter(ColumnNames.PlacedLocationCode, Parameters.PlacedLocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Priority
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Priority, ParametersOracle.Priority);
						else
							param = new WhereParameter(ColumnNames.Priority, Parameters.Priority);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ReserveExpiryDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ReserveExpiryDate, ParametersOracle.ReserveExpiryDate);
						else
							param = new WhereParameter(ColumnNames.ReserveExpiryDate, Parameters.ReserveExpiryDate);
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
				public WhereParameter StockitemBarcode
				{
					get
					{
						WhereParameter param;
						// Like every tear-off property, this builds and registers a fresh
						// parameter on each read, here for RES_ITEM_NO.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
						else
							param = new WhereParameter(ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);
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
		/// Follows the same caching pattern as WhereClause, for aggregate columns. The cached
		/// properties register one AggregateParameter per column per clause, while TearOff
		/// registers a new one on each read.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameter allSameTitle = null;
			private AggregateParameter allorFirst = null;
			private AggregateParameter booking = null;
			private AggregateParameter borrowerBarcode = null;
			private AggregateParameter collectionLocationCode = null;
			private AggregateParameter date = null;
			private AggregateParameter placedLocationCode = null;
			private AggregateParameter priority = null;
			private AggregateParameter reserveExpiryDate = null;
			private AggregateParameter status = null;
			private AggregateParameter stockitemBarcode = null;
			private AggregateParameter user = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Id
			{
				get
				{
					// The first read asks TearOff for a new AggregateParameter, which also
					// registers it; after that the cached one is returned with no further
					// registration.
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public AggregateParameter AllSameTitle
			{
				get
				{
					if(allSameTitle == null)
						allSameTitle = TearOff.AllSameTitle;
					return allSameTitle;
				}
			}
			public AggregateParameter AllorFirst
			{
				get
				{
					if(allorFirst == null)
						allorFirst = TearOff.AllorFirst;
					return allorFirst;
				}
			}
			public AggregateParameter Booking
			{
				get
				{
					if(booking == null)
						booking = TearOff.Booking;
					return booking;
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
			public AggregateParameter CollectionLocationCode
			{
				get
				{
					if(collectionLocationCode == null)
						collectionLocationCode = TearOff.CollectionLocationCode;
					return collectionLocationCode;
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
			public AggregateParameter PlacedLocationCode
			{
				get
				{
					if(placedLocationCode == null)
						placedLocationCode = TearOff.PlacedLocationCode;
					return placedLocationCode;
				}
			}
			public AggregateParameter Priority
			{
				get
				{
					if(priority == null)
						priority = TearOff.Priority;
					return priority;
				}
			}
			public AggregateParameter ReserveExpiryDate
			{
				get
				{
					if(reserveExpiryDate == null)
						reserveExpiryDate = TearOff.ReserveExpiryDate;
					return reserveExpiryDate;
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
			public AggregateParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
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
				public AggregateParameter Id
				{
					get
					{
						// Aggregate parameters carry only the database column name, so unlike the
						// where tear-off there is no provider choice and the connection string is
						// not read.
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter AllSameTitle
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AllSameTitle);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter AllorFirst
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AllorFirst);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Booking
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Booking);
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
				public AggregateParameter CollectionLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CollectionLocationCode);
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
				public AggregateParameter PlacedLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.PlacedLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Priority
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Priority);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ReserveExpiryDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ReserveExpiryDate);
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
				public AggregateParameter StockitemBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StockitemBarcode);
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
		/// The HAVING counterpart of AggregateClause. It caches one HavingParameter per column and
		/// registers it on the entity's Query when the parameter is first read.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameter allSameTitle = null;
			private HavingParameter allorFirst = null;
			private HavingParameter booking = null;
			private HavingParameter borrowerBarcode = null;
			private HavingParameter collectionLocationCode = null;
			private HavingParameter date = null;
			private HavingParameter placedLocationCode = null;
			private HavingParameter priority = null;
			private HavingParameter reserveExpiryDate = null;
			private HavingParameter status = null;
			private HavingParameter stockitemBarcode = null;
			private HavingParameter user = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Id
			{
				get
				{
					// The first read registers through TearOff; later reads reuse the cached
					// parameter.
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public HavingParameter AllSameTitle
			{
				get
				{
					if(allSameTitle == null)
						allSameTitle = TearOff.AllSameTitle;
					return allSameTitle;
				}
			}
			public HavingParameter AllorFirst
			{
				get
				{
					if(allorFirst == null)
						allorFirst = TearOff.AllorFirst;
					return allorFirst;
				}
			}
			public HavingParameter Booking
			{
				get
				{
					if(booking == null)
						booking = TearOff.Booking;
					return booking;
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
			public HavingParameter CollectionLocationCode
			{
				get
				{
					if(collectionLocationCode == null)
						collectionLocationCode = TearOff.CollectionLocationCode;
					return collectionLocationCode;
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
			public HavingParameter PlacedLocationCode
			{
				get
				{
					if(placedLocationCode == null)
						placedLocationCode = TearOff.PlacedLocationCode;
					return placedLocationCode;
				}
			}
			public HavingParameter Priority
			{
				get
				{
					if(priority == null)
						priority = TearOff.Priority;
					return priority;
				}
			}
			public HavingParameter ReserveExpiryDate
			{
				get
				{
					if(reserveExpiryDate == null)
						reserveExpiryDate = TearOff.ReserveExpiryDate;
					return reserveExpiryDate;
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
			public HavingParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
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
				public HavingParameter Id
				{
					get
					{
						// As with aggregates, only the column name is passed. The same column can
						// be registered again through TearOff.
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter AllSameTitle
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AllSameTitle);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter AllorFirst
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AllorFirst);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Booking
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Booking);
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
				public HavingParameter CollectionLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CollectionLocationCode);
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
				public HavingParameter PlacedLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.PlacedLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Priority
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Priority);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ReserveExpiryDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ReserveExpiryDate);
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
				public HavingParameter StockitemBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StockitemBarcode);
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
		/// Maps each property name to its RESERVATION column. GetColumnDBName reads it by
		/// reflection using names taken from Parameters, so every Parameters property needs a
		/// ColumnNames property of the same name, or GetTable gets an empty column name.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "RES_NUMBER";}
			}
			public static string AllSameTitle
			{
				get{return "RES_ALL_SAME";}
			}
			public static string AllorFirst
			{
				get{return "RES_ALL_OR_FIRST";}
			}
			public static string Booking
			{
				get{return "RES_BOOKING";}
			}
			public static string BorrowerBarcode
			{
				get{return "RES_BOR_NO";}
			}
			public static string CollectionLocationCode
			{
				get{return "RES_COLL_LOC";}
			}
			public static string Date
			{
				get{return "RES_DATE";}
			}
			public static string PlacedLocationCode
			{
				get{return "RES_PLACED_LOC";}
			}
			public static string Priority
			{
				get{return "RES_PRIORITY";}
			}
			public static string ReserveExpiryDate
			{
				get{return "RES_EXPIRY";}
			}
			public static string Status
			{
				get{return "RES_STATUS";}
			}
			public static string StockitemBarcode
			{
				get{return "RES_ITEM_NO";}
			}
			public static string User
			{
				get{return "RES_OPER";}
			}
		}
		/// <summary>
		/// The inverse of ColumnNames, used through GetColumnFriendlyName when SetCodeColumns
		/// renames DataTable columns. Each entry must stay the exact reverse of its ColumnNames
		/// pair, or a renamed column carries a name different from its property.
		/// </summary>
		public class ColumnDBNames
		{
			public static string RES_NUMBER
			{
				get {return "Id";}
			}
			public static string RES_ALL_SAME
			{
				get {return "AllSameTitle";}
			}
			public static string RES_ALL_OR_FIRST
			{
				get {return "AllorFirst";}
			}
			public static string RES_BOOKING
			{
				get {return "Booking";}
			}
			public static string RES_BOR_NO
			{
				get {return "BorrowerBarcode";}
			}
			public static string RES_COLL_LOC
			{
				get {return "CollectionLocationCode";}
			}
			public static string RES_DATE
			{
				get {return "Date";}
			}
			public static string RES_PLACED_LOC
			{
				get {return "PlacedLocationCode";}
			}
			public static string RES_PRIORITY
			{
				get {return "Priority";}
			}
			public static string RES_EXPIRY
			{
				get {return "ReserveExpiryDate";}
			}
			public static string RES_STATUS
			{
				get {return "Status";}
			}
			public static string RES_ITEM_NO
			{
				get {return "StockitemBarcode";}
			}
			public static string RES_OPER
			{
				get {return "User";}
			}
		}
		/// <summary>
		/// OleDb parameter definitions keyed by property name. Each getter returns a new object, so
		/// commands can add the same column twice and GetTable can inspect them freely. The lengths
		/// here (1, 15, 20, 25) are also the lengths GetTable reports.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@RES_NUMBER", OleDbType.Integer);}
			}
			public static OleDbParameter AllSameTitle
			{
				get { return new OleDbParameter("@RES_ALL_SAME", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter AllorFirst
			{
				get { return new OleDbParameter("@RES_ALL_OR_FIRST", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Booking
			{
				get { return new OleDbParameter("@RES_BOOKING", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@RES_BOR_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter CollectionLocationCode
			{
				get { return new OleDbParameter("@RES_COLL_LOC", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@RES_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter PlacedLocationCode
			{
				get { return new OleDbParameter("@RES_PLACED_LOC", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter Priority
			{
				get { return new OleDbParameter("@RES_PRIORITY", OleDbType.Integer);}
			}
			public static OleDbParameter ReserveExpiryDate
			{
				get { return new OleDbParameter("@RES_EXPIRY", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter Status
			{
				get { return new OleDbParameter("@RES_STATUS", OleDbType.VarWChar, 15);}
			}
			public static OleDbParameter StockitemBarcode
			{
				get { return new OleDbParameter("@RES_ITEM_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@RES_OPER", OleDbType.VarWChar, 25);}
			}
		}
		/// <summary>
		/// Oracle equivalents of Parameters, with the same lengths; dates use OracleDbType.Date.
		/// The numbered markers in the Oracle commands do not use these @ names, so the order of
		/// the Adds is what pairs each value with its column.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				// Id is Int32 here and Integer under OleDb, both matching the int? Id property.
				get { return new OracleParameter("@RES_NUMBER", OracleDbType.Int32);}
			}
			public static OracleParameter AllSameTitle
			{
				get { return new OracleParameter("@RES_ALL_SAME", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter AllorFirst
			{
				get { return new OracleParameter("@RES_ALL_OR_FIRST", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Booking
			{
				get { return new OracleParameter("@RES_BOOKING", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@RES_BOR_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter CollectionLocationCode
			{
				get { return new OracleParameter("@RES_COLL_LOC", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@RES_DATE", OracleDbType.Date);}
			}
			public static OracleParameter PlacedLocationCode
			{
				get { return new OracleParameter("@RES_PLACED_LOC", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter Priority
			{
				get { return new OracleParameter("@RES_PRIORITY", OracleDbType.Int32);}
			}
			public static OracleParameter ReserveExpiryDate
			{
				get { return new OracleParameter("@RES_EXPIRY", OracleDbType.Date);}
			}
			public static OracleParameter Status
			{
				get { return new OracleParameter("@RES_STATUS", OracleDbType.NVarchar2, 15);}
			}
			public static OracleParameter StockitemBarcode
			{
				get { return new OracleParameter("@RES_ITEM_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@RES_OPER", OracleDbType.NVarchar2, 25);}
			}
		}
		/// <summary>
		/// Records where each code column's descriptions live. GetCodeColumn finds entries by
		/// property name, so only these two columns get code lookups. Both point at LIB_LOCATIONS
		/// in the LOCAL database, with LL_CODE as the code and LL_NAME as the description, and each
		/// read builds a new dictionary.
		/// </summary>
		public class _ReservationCodes
		{
			public static Dictionary<string, string> CollectionLocationCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
			public static Dictionary<string, string> PlacedLocationCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
		}
		/// <summary>
		/// Loads and caches the code-to-description pairs for the two location columns.
		/// GetCodeColumnData builds one instance through the four-string constructor and reads one
		/// property; that property's getter runs its query only on first use.
		/// </summary>
		public class _ReservationCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			private Dictionary<object, object> collectionLocationCodeValues;
			private Dictionary<object, object> placedLocationCodeValues;
			public _ReservationCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// The four connection strings go into the DataEntityCodes base; the lookups below ask
			/// GetConnectString for "LOCAL".
			/// </summary>
			public _ReservationCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
					// A non-null result is kept, so later reads on the same instance return it
					// without querying again.
					if(collectionLocationCodeValues == null)
					{
						_Reservation_CodesLookup lookup = new _Reservation_CodesLookup("LIB_LOCATIONS");
						// GetLookup receives the LOCAL connection string and the LL_CODE and
						// LL_NAME column names from _ReservationCodes, for the LIB_LOCATIONS table
						// named when the lookup is built.
						collectionLocationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _ReservationCodes.CollectionLocationCode["ColumnDb"], _ReservationCodes.CollectionLocationCode["ColumnDescDb"]);
					}
					return collectionLocationCodeValues;
				}
			}
			public Dictionary<object, object> PlacedLocationCode
			{
				get
				{
					// Runs the same lookup as CollectionLocationCode but caches it separately, so
					// one instance that reads both properties queries LIB_LOCATIONS twice.
					if(placedLocationCodeValues == null)
					{
						_Reservation_CodesLookup lookup = new _Reservation_CodesLookup("LIB_LOCATIONS");
						placedLocationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _ReservationCodes.PlacedLocationCode["ColumnDb"], _ReservationCodes.PlacedLocationCode["ColumnDescDb"]);
					}
					return placedLocationCodeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for Where, Aggregate and Having: null until first read, and set back to
		/// null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
