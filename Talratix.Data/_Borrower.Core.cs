/*
 * Maps the BORROWER table of the LIB database to typed properties and supplies the OLE DB insert,
 * update and delete commands plus an Oracle insert, each with one positional parameter per column.
 * Query clauses are created on first access and cached in private fields until FlushData clears
 * them. Reflection helpers turn the nested Parameters, ColumnNames, ColumnDBNames, _BorrowerCodes
 * and _BorrowerCodeValues types into a Table description, optionally loading code values through
 * four connection strings. SetCodeColumns then works on the loaded DataTable. It renames columns
 * to friendly names and, when asked, adds a Desc column beside each coded column whose codes
 * differ from their descriptions, filling it row by row.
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
	/// The core piece of the BORROWER table's data class: the constructor, the column properties,
	/// the clause accessors, the schema methods and the commands the other pieces do not hold.
	/// </summary>
	public abstract partial class _Borrower : DataEntity
	{
		/// <summary>
		/// Configures the base for BORROWER in LIB as a table, not a view, with CodeColumns on.
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns all check CodeColumns before doing
		/// any code work.
		/// </summary>
		public _Borrower()
		{
			base.Table = @"BORROWER";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = true;
			// BOR_NO is named the unique id column, and the update and delete commands below also
			// find rows by BOR_NO.
			base.UniqueIdColumn = @"BOR_NO";
			base.SystabTable = @"BO_SYSTAB";
			base.SystabColumn = @"BOR_NO";
		}
		/// <summary>
		/// Each property reads or writes the current row through the base GetX/SetX helper, keyed
		/// by the matching ColumnNames entry. The property type (int?, string, DateTime? or
		/// decimal?) follows the helper used.
		/// </summary>
		public int? Address1Id
		{
			get
			{
				return GetInt(ColumnNames.Address1Id);
			}
			set
			{
				SetInt(ColumnNames.Address1Id, value);
			}
		}
		/// <summary>
		/// Each address has a numeric column and a text column. They fill the first six insert
		/// positions in pairs, BOR_ADDR1_NO through BOR_ADDR3_TXT.
		/// </summary>
		public string Address1Text
		{
			get
			{
				return GetString(ColumnNames.Address1Text);
			}
			set
			{
				SetString(ColumnNames.Address1Text, value);
			}
		}
		public int? Address2Id
		{
			get
			{
				return GetInt(ColumnNames.Address2Id);
			}
			set
			{
				SetInt(ColumnNames.Address2Id, value);
			}
		}
		public string Address2Text
		{
			get
			{
				return GetString(ColumnNames.Address2Text);
			}
			set
			{
				SetString(ColumnNames.Address2Text, value);
			}
		}
		public int? Address3Id
		{
			get
			{
				return GetInt(ColumnNames.Address3Id);
			}
			set
			{
				SetInt(ColumnNames.Address3Id, value);
			}
		}
		public string Address3Text
		{
			get
			{
				return GetString(ColumnNames.Address3Text);
			}
			set
			{
				SetString(ColumnNames.Address3Text, value);
			}
		}
		public string Barcode
		{
			get
			{
				return GetString(ColumnNames.Barcode);
			}
			set
			{
				SetString(ColumnNames.Barcode, value);
			}
		}
		public string ClassCode
		{
			get
			{
				return GetString(ColumnNames.ClassCode);
			}
			set
			{
				SetString(ColumnNames.ClassCode, value);
			}
		}
		/// <summary>
		/// Date is the ninth value in the insert and the update, where it lines up with
		/// BOR_DATETIME.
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
		public DateTime? DateOfBirth
		{
			get
			{
				return GetDateTime(ColumnNames.DateOfBirth);
			}
			set
			{
				SetDateTime(ColumnNames.DateOfBirth, value);
			}
		}
		public string Email
		{
			get
			{
				return GetString(ColumnNames.Email);
			}
			set
			{
				SetString(ColumnNames.Email, value);
			}
		}
		public string GivenName
		{
			get
			{
				return GetString(ColumnNames.GivenName);
			}
			set
			{
				SetString(ColumnNames.GivenName, value);
			}
		}
		/// <summary>
		/// BorrowerGroupCode lines up with BOR_GROUP (13th) in the insert order, and
		/// LibraryGroupCode further down lines up with BOR_LIB_GROUP (16th).
		/// </summary>
		public string BorrowerGroupCode
		{
			get
			{
				return GetString(ColumnNames.BorrowerGroupCode);
			}
			set
			{
				SetString(ColumnNames.BorrowerGroupCode, value);
			}
		}
		public string Initials
		{
			get
			{
				return GetString(ColumnNames.Initials);
			}
			set
			{
				SetString(ColumnNames.Initials, value);
			}
		}
		public DateTime? LastActiveDate
		{
			get
			{
				return GetDateTime(ColumnNames.LastActiveDate);
			}
			set
			{
				SetDateTime(ColumnNames.LastActiveDate, value);
			}
		}
		public string LibraryGroupCode
		{
			get
			{
				return GetString(ColumnNames.LibraryGroupCode);
			}
			set
			{
				SetString(ColumnNames.LibraryGroupCode, value);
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
		/// <summary>
		/// Held as a string rather than a bool, it fills the BOR_MOB_USFN slot (18th).
		/// </summary>
		public string UseMobileForNotices
		{
			get
			{
				return GetString(ColumnNames.UseMobileForNotices);
			}
			set
			{
				SetString(ColumnNames.UseMobileForNotices, value);
			}
		}
		public string MobileTelephone
		{
			get
			{
				return GetString(ColumnNames.MobileTelephone);
			}
			set
			{
				SetString(ColumnNames.MobileTelephone, value);
			}
		}
		/// <summary>
		/// Id is the 20th insert value and fills BOR_NO, the unique id column. The update sets
		/// BOR_NO from the current Id and also uses the original Id in its Where clause.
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
		/// The five counters fill BOR_NO_LOANS through BOR_NO_VISITS, positions 21 to 25.
		/// </summary>
		public int? LoansCount
		{
			get
			{
				return GetInt(ColumnNames.LoansCount);
			}
			set
			{
				SetInt(ColumnNames.LoansCount, value);
			}
		}
		public int? OpacsCount
		{
			get
			{
				return GetInt(ColumnNames.OpacsCount);
			}
			set
			{
				SetInt(ColumnNames.OpacsCount, value);
			}
		}
		public int? RenewsCount
		{
			get
			{
				return GetInt(ColumnNames.RenewsCount);
			}
			set
			{
				SetInt(ColumnNames.RenewsCount, value);
			}
		}
		public int? ReservesCount
		{
			get
			{
				return GetInt(ColumnNames.ReservesCount);
			}
			set
			{
				SetInt(ColumnNames.ReservesCount, value);
			}
		}
		public int? VisitsCount
		{
			get
			{
				return GetInt(ColumnNames.VisitsCount);
			}
			set
			{
				SetInt(ColumnNames.VisitsCount, value);
			}
		}
		/// <summary>
		/// User fills BOR_OPER, position 26.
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
		/// Read through GetDecimal, it fills BOR_OWING at position 27.
		/// </summary>
		public decimal? AmountOwing
		{
			get
			{
				return GetDecimal(ColumnNames.AmountOwing);
			}
			set
			{
				SetDecimal(ColumnNames.AmountOwing, value);
			}
		}
		public string PIN
		{
			get
			{
				return GetString(ColumnNames.PIN);
			}
			set
			{
				SetString(ColumnNames.PIN, value);
			}
		}
		public string Reference1
		{
			get
			{
				return GetString(ColumnNames.Reference1);
			}
			set
			{
				SetString(ColumnNames.Reference1, value);
			}
		}
		public string Reference2
		{
			get
			{
				return GetString(ColumnNames.Reference2);
			}
			set
			{
				SetString(ColumnNames.Reference2, value);
			}
		}
		public DateTime? RegistrationDate
		{
			get
			{
				return GetDateTime(ColumnNames.RegistrationDate);
			}
			set
			{
				SetDateTime(ColumnNames.RegistrationDate, value);
			}
		}
		/// <summary>
		/// SecurityLevel fills BOR_SECURITY, the 32nd value.
		/// </summary>
		public int? SecurityLevel
		{
			get
			{
				return GetInt(ColumnNames.SecurityLevel);
			}
			set
			{
				SetInt(ColumnNames.SecurityLevel, value);
			}
		}
		public string Sex
		{
			get
			{
				return GetString(ColumnNames.Sex);
			}
			set
			{
				SetString(ColumnNames.Sex, value);
			}
		}
		/// <summary>
		/// Soundex and SurnameKey fill BOR_SOUNDEX (34th) and BOR_SURNAME_KEY (39th). Both are
		/// plain settable strings, and nothing here derives them from Surname.
		/// </summary>
		public string Soundex
		{
			get
			{
				return GetString(ColumnNames.Soundex);
			}
			set
			{
				SetString(ColumnNames.Soundex, value);
			}
		}
		public string StartLocationCode
		{
			get
			{
				return GetString(ColumnNames.StartLocationCode);
			}
			set
			{
				SetString(ColumnNames.StartLocationCode, value);
			}
		}
		public DateTime? StartMembershipDate
		{
			get
			{
				return GetDateTime(ColumnNames.StartMembershipDate);
			}
			set
			{
				SetDateTime(ColumnNames.StartMembershipDate, value);
			}
		}
		public string StatusCode
		{
			get
			{
				return GetString(ColumnNames.StatusCode);
			}
			set
			{
				SetString(ColumnNames.StatusCode, value);
			}
		}
		public string Surname
		{
			get
			{
				return GetString(ColumnNames.Surname);
			}
			set
			{
				SetString(ColumnNames.Surname, value);
			}
		}
		public string SurnameKey
		{
			get
			{
				return GetString(ColumnNames.SurnameKey);
			}
			set
			{
				SetString(ColumnNames.SurnameKey, value);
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
		public string TypeCode
		{
			get
			{
				return GetString(ColumnNames.TypeCode);
			}
			set
			{
				SetString(ColumnNames.TypeCode, value);
			}
		}
		/// <summary>
		/// UseEmailForNotices, ExcludeFromDebtCollection, StatusDate and AllowSmartPhoneNotices are
		/// the last four values, positions 42 to 45.
		/// </summary>
		public string UseEmailForNotices
		{
			get
			{
				return GetString(ColumnNames.UseEmailForNotices);
			}
			set
			{
				SetString(ColumnNames.UseEmailForNotices, value);
			}
		}
		public string ExcludeFromDebtCollection
		{
			get
			{
				return GetString(ColumnNames.ExcludeFromDebtCollection);
			}
			set
			{
				SetString(ColumnNames.ExcludeFromDebtCollection, value);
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
		public string AllowSmartPhoneNotices
		{
			get
			{
				return GetString(ColumnNames.AllowSmartPhoneNotices);
			}
			set
			{
				SetString(ColumnNames.AllowSmartPhoneNotices, value);
			}
		}
		/// <summary>
		/// Created with this entity on first access and reused after that, until FlushData drops it
		/// and the next access makes a new one. Aggregate and Having below follow the same pattern.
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
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}
		/// <summary>
		/// Clears the three cached clauses before the base flush. Where, Aggregate and Having then
		/// create new clause objects on their next access instead of returning the ones made before
		/// the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Finds a public static property named exactly colName on ColumnDBNames (GetProperty
		/// matches case-sensitively by default) and returns its string. An unknown name gives
		/// string.Empty, which SetCodeColumns treats as leaving the column name unchanged.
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
		/// Same lookup against ColumnNames: it turns a property name into the string that
		/// ColumnNames property returns. Unknown names give string.Empty rather than an exception.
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
		/// Returns the dictionary from the static _BorrowerCodes property named colName. It returns
		/// a new empty dictionary when CodeColumns is off or no such property exists, and callers
		/// test Count to decide whether the column is coded.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_BorrowerCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds the column schema from a new OleDbParameter for each public property of
		/// Parameters. The property name becomes the member name and the ColumnNames string the
		/// column name. Type, size, precision and scale are read from the parameter, and CodeValues
		/// is left empty; GetTableAndCodeValues is the variant that fills it.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Parameters drives the schema, so a property there with no ColumnNames entry still
			// becomes a column, with an empty column name. With no properties, the Table is built
			// with an empty column list.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// DbType is derived from the OleDbType the parameter was built with; for
					// example, Integer gives Int32 and VarWChar gives String. The enum name is
					// stored as text.
					string dataType = parameter.DbType.ToString();
					// Size is the declared maximum length for text parameters and 0 where none was
					// given. Precision and Scale stay 0 unless the parameter set them.
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					// The code dictionary comes from _BorrowerCodes under the same member name and
					// is empty when there is none.
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The Table is labelled Borrower and BORROWER, with the LIB database name as text.
			Table selectSch = new Table("Borrower", "BORROWER", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same walk as GetTable, but each column also gets its code values through
		/// GetCodeColumnData and the four connection strings. Columns without codes end up with an
		/// empty CodeValues.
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
					// GetCodeColumnData returns an empty CodeValues at once for a column with no
					// codes, so only coded columns construct _BorrowerCodeValues.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("Borrower", "BORROWER", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// For a coded column, creates a _BorrowerCodeValues instance by reflection from the four
		/// connection strings. It reads that instance's property named colName as a
		/// Dictionary&lt;object, object&gt; and adds a non-empty result under colName. A new
		/// instance is made for every coded column during a GetTableAndCodeValues walk.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_Borrower);
					// GetNestedType without binding flags finds public nested types only, and the
					// constructor is chosen by its four string parameter types.
					Type childType = parent.GetNestedType("_BorrowerCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					// Any exception thrown by that constructor reaches the caller, since nothing
					// here catches it.
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// A coded column needs a property of the same name here that returns
					// Dictionary<object, object>. The value is read from the instance just made,
					// not from a static.
					PropertyInfo propInfo = typeof(_BorrowerCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty lookup leaves CodeValues empty, the same result as a column without
					// codes.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Works on the rows already loaded into the base DataTable and returns its row count. A
		/// Table built earlier can be passed as seletedTable and reused. When seletedTable is null,
		/// the Table is built here with code values, which needs the connection strings.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// First step: each column whose name has a ColumnDBNames property is renamed to that
			// property's value, and other columns keep their names. This runs before the Desc step
			// because that step finds columns by FriendlyName.
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			// With CodeColumns false, only the renaming happens, whatever addCodes says.
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// Built only when none was passed in, so a caller already holding a Table
					// avoids loading codes again. A Table whose columns carry no codes adds no
					// Desc columns.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A column qualifies only if it has codes and the DataTable, after
						// renaming, holds a column of its FriendlyName. Columns absent from this
						// result set are skipped.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// isDiff turns true at the first code whose description differs from
							// the code itself. For example, codes {A: Adult, J: Junior} qualify at
							// A, while {A: A, J: J} never do, because a Desc column would only
							// repeat the codes.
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
								// The new string column is named FriendlyName plus Desc, so a
								// column named TypeCode gets TypeCodeDesc. Its CodeValues copy is
								// added under that same name.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// Second pass, only when at least one Desc column was added: it visits every
					// row and every column whose name ends in Desc.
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
									// Picks the CodeValues whose CodeColumn equals the column
									// name, ignoring case. A column ending in Desc with no
									// matching entry gives null and is left as it is.
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Strips the four letters of Desc to get the source
										// column, so TypeCodeDesc becomes TypeCode.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// The source value is cast to string and looked up in the
										// codes. If either step throws, for instance because the
										// cell holds DBNull, the raw source value is copied
										// instead, so a matched Desc cell is always written.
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
			// Returns the number of rows, not the number of Desc columns added, so the result is
			// the same whether or not codes were applied.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OLE DB insert of all 45 columns. The '?' markers are positional, so the 45 Add calls
		/// must follow the column list exactly. BOR_NO is the 20th column and is filled from the
		/// row's own Id.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(BOR_ADDR1_NO, BOR_ADDR1_TXT, BOR_ADDR2_NO, BOR_ADDR2_TXT, BOR_ADDR3_NO, BOR_ADDR3_TXT, BOR_BAR_NO, BOR_CLASS, BOR_DATETIME, BOR_DOB, BOR_EMAIL, BOR_GIVEN, BOR_GROUP, BOR_INIT, BOR_LASTACTIVE, BOR_LIB_GROUP, BOR_LOCATION, BOR_MOB_USFN, BOR_MOBILE_TEL, BOR_NO, BOR_NO_LOANS, BOR_NO_OPACS, BOR_NO_RENEWS, BOR_NO_RESERVES, BOR_NO_VISITS, BOR_OPER, BOR_OWING, BOR_PIN, BOR_REF1, BOR_REF2, BOR_REGDATE, BOR_SECURITY, BOR_SEX, BOR_SOUNDEX, BOR_START_LOCATION, BOR_START_MSHIP, BOR_STATUS, BOR_SURNAME, BOR_SURNAME_KEY, BOR_TITLE, BOR_TYPE, BOR_USE_EMAIL, BOR_DC_EXCLUDE, BOR_STATUS_DATE, BOR_ALLOW_SP_NOTICES)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// When an adapter runs the command, each parameter takes the row's Current value of
			// the column named by its SourceColumn.
			param = cmd.Parameters.Add(Parameters.Address1Id);
			param.SourceColumn = ColumnNames.Address1Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address1Text);
			param.SourceColumn = ColumnNames.Address1Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address2Id);
			param.SourceColumn = ColumnNames.Address2Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address2Text);
			param.SourceColumn = ColumnNames.Address2Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address3Id);
			param.SourceColumn = ColumnNames.Address3Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address3Text);
			param.SourceColumn = ColumnNames.Address3Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ClassCode);
			param.SourceColumn = ColumnNames.ClassCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateOfBirth);
			param.SourceColumn = ColumnNames.DateOfBirth;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Email);
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.GivenName);
			param.SourceColumn = ColumnNames.GivenName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerGroupCode);
			param.SourceColumn = ColumnNames.BorrowerGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Initials);
			param.SourceColumn = ColumnNames.Initials;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.UseMobileForNotices);
			param.SourceColumn = ColumnNames.UseMobileForNotices;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.MobileTelephone);
			param.SourceColumn = ColumnNames.MobileTelephone;
			param.SourceVersion = DataRowVersion.Current;
			// Id fills BOR_NO, so the row must already hold its key, and nothing in this command
			// generates one.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LoansCount);
			param.SourceColumn = ColumnNames.LoansCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OpacsCount);
			param.SourceColumn = ColumnNames.OpacsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RenewsCount);
			param.SourceColumn = ColumnNames.RenewsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReservesCount);
			param.SourceColumn = ColumnNames.ReservesCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.VisitsCount);
			param.SourceColumn = ColumnNames.VisitsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AmountOwing);
			param.SourceColumn = ColumnNames.AmountOwing;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PIN);
			param.SourceColumn = ColumnNames.PIN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Reference1);
			param.SourceColumn = ColumnNames.Reference1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Reference2);
			param.SourceColumn = ColumnNames.Reference2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RegistrationDate);
			param.SourceColumn = ColumnNames.RegistrationDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.SecurityLevel);
			param.SourceColumn = ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Sex);
			param.SourceColumn = ColumnNames.Sex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StartLocationCode);
			param.SourceColumn = ColumnNames.StartLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StartMembershipDate);
			param.SourceColumn = ColumnNames.StartMembershipDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatusCode);
			param.SourceColumn = ColumnNames.StatusCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Surname);
			param.SourceColumn = ColumnNames.Surname;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.SurnameKey);
			param.SourceColumn = ColumnNames.SurnameKey;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TypeCode);
			param.SourceColumn = ColumnNames.TypeCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.UseEmailForNotices);
			param.SourceColumn = ColumnNames.UseEmailForNotices;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ExcludeFromDebtCollection);
			param.SourceColumn = ColumnNames.ExcludeFromDebtCollection;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AllowSmartPhoneNotices);
			param.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Updates every column of the row found by BOR_NO. The Set list has 45 markers and the
		/// Where clause one more, so 46 parameters are added, matched by position.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("BOR_ADDR1_NO = ?,");
			sqlBuilder.AppendLine("BOR_ADDR1_TXT = ?,");
			sqlBuilder.AppendLine("BOR_ADDR2_NO = ?,");
			sqlBuilder.AppendLine("BOR_ADDR2_TXT = ?,");
			sqlBuilder.AppendLine("BOR_ADDR3_NO = ?,");
			sqlBuilder.AppendLine("BOR_ADDR3_TXT = ?,");
			sqlBuilder.AppendLine("BOR_BAR_NO = ?,");
			sqlBuilder.AppendLine("BOR_CLASS = ?,");
			sqlBuilder.AppendLine("BOR_DATETIME = ?,");
			sqlBuilder.AppendLine("BOR_DOB = ?,");
			sqlBuilder.AppendLine("BOR_EMAIL = ?,");
			sqlBuilder.AppendLine("BOR_GIVEN = ?,");
			sqlBuilder.AppendLine("BOR_GROUP = ?,");
			sqlBuilder.AppendLine("BOR_INIT = ?,");
			sqlBuilder.AppendLine("BOR_LASTACTIVE = ?,");
			sqlBuilder.AppendLine("BOR_LIB_GROUP = ?,");
			sqlBuilder.AppendLine("BOR_LOCATION = ?,");
			sqlBuilder.AppendLine("BOR_MOB_USFN = ?,");
			sqlBuilder.AppendLine("BOR_MOBILE_TEL = ?,");
			// BOR_NO is also in the Set list, fed from the Current Id, while the Where clause uses
			// the Original Id. A row whose Id changed is found under its old key and given the new
			// one: Original 100 with Current 205 sets BOR_NO from 100 to 205.
			sqlBuilder.AppendLine("BOR_NO = ?,");
			sqlBuilder.AppendLine("BOR_NO_LOANS = ?,");
			sqlBuilder.AppendLine("BOR_NO_OPACS = ?,");
			sqlBuilder.AppendLine("BOR_NO_RENEWS = ?,");
			sqlBuilder.AppendLine("BOR_NO_RESERVES = ?,");
			sqlBuilder.AppendLine("BOR_NO_VISITS = ?,");
			sqlBuilder.AppendLine("BOR_OPER = ?,");
			sqlBuilder.AppendLine("BOR_OWING = ?,");
			sqlBuilder.AppendLine("BOR_PIN = ?,");
			sqlBuilder.AppendLine("BOR_REF1 = ?,");
			sqlBuilder.AppendLine("BOR_REF2 = ?,");
			sqlBuilder.AppendLine("BOR_REGDATE = ?,");
			sqlBuilder.AppendLine("BOR_SECURITY = ?,");
			sqlBuilder.AppendLine("BOR_SEX = ?,");
			sqlBuilder.AppendLine("BOR_SOUNDEX = ?,");
			sqlBuilder.AppendLine("BOR_START_LOCATION = ?,");
			sqlBuilder.AppendLine("BOR_START_MSHIP = ?,");
			sqlBuilder.AppendLine("BOR_STATUS = ?,");
			sqlBuilder.AppendLine("BOR_SURNAME = ?,");
			sqlBuilder.AppendLine("BOR_SURNAME_KEY = ?,");
			sqlBuilder.AppendLine("BOR_TITLE = ?,");
			sqlBuilder.AppendLine("BOR_TYPE = ?,");
			sqlBuilder.AppendLine("BOR_USE_EMAIL = ?,");
			sqlBuilder.AppendLine("BOR_DC_EXCLUDE = ?,");
			sqlBuilder.AppendLine("BOR_STATUS_DATE = ?,");
			// The last Set item has no trailing comma. A column added after it needs a comma here
			// and a matching Add placed before the Where parameter.
			sqlBuilder.AppendLine("BOR_ALLOW_SP_NOTICES = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BOR_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Address1Id);
			param.SourceColumn = ColumnNames.Address1Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address1Text);
			param.SourceColumn = ColumnNames.Address1Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address2Id);
			param.SourceColumn = ColumnNames.Address2Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address2Text);
			param.SourceColumn = ColumnNames.Address2Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address3Id);
			param.SourceColumn = ColumnNames.Address3Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Address3Text);
			param.SourceColumn = ColumnNames.Address3Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ClassCode);
			param.SourceColumn = ColumnNames.ClassCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateOfBirth);
			param.SourceColumn = ColumnNames.DateOfBirth;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Email);
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.GivenName);
			param.SourceColumn = ColumnNames.GivenName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerGroupCode);
			param.SourceColumn = ColumnNames.BorrowerGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Initials);
			param.SourceColumn = ColumnNames.Initials;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.UseMobileForNotices);
			param.SourceColumn = ColumnNames.UseMobileForNotices;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.MobileTelephone);
			param.SourceColumn = ColumnNames.MobileTelephone;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LoansCount);
			param.SourceColumn = ColumnNames.LoansCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OpacsCount);
			param.SourceColumn = ColumnNames.OpacsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RenewsCount);
			param.SourceColumn = ColumnNames.RenewsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReservesCount);
			param.SourceColumn = ColumnNames.ReservesCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.VisitsCount);
			param.SourceColumn = ColumnNames.VisitsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AmountOwing);
			param.SourceColumn = ColumnNames.AmountOwing;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PIN);
			param.SourceColumn = ColumnNames.PIN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Reference1);
			param.SourceColumn = ColumnNames.Reference1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Reference2);
			param.SourceColumn = ColumnNames.Reference2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RegistrationDate);
			param.SourceColumn = ColumnNames.RegistrationDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.SecurityLevel);
			param.SourceColumn = ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Sex);
			param.SourceColumn = ColumnNames.Sex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StartLocationCode);
			param.SourceColumn = ColumnNames.StartLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StartMembershipDate);
			param.SourceColumn = ColumnNames.StartMembershipDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatusCode);
			param.SourceColumn = ColumnNames.StatusCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Surname);
			param.SourceColumn = ColumnNames.Surname;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.SurnameKey);
			param.SourceColumn = ColumnNames.SurnameKey;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TypeCode);
			param.SourceColumn = ColumnNames.TypeCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.UseEmailForNotices);
			param.SourceColumn = ColumnNames.UseEmailForNotices;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ExcludeFromDebtCollection);
			param.SourceColumn = ColumnNames.ExcludeFromDebtCollection;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AllowSmartPhoneNotices);
			param.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			param.SourceVersion = DataRowVersion.Current;
			// The 46th parameter feeds the Where clause, and Original makes it the key as first
			// loaded rather than any edited value.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by BOR_NO using the Original Id, the only version a deleted DataRow still holds.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("BOR_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle insert with :1 to :45, bound by position in the order of the Add calls, which
		/// repeats the OLE DB insert's order. Under the default positional binding, the "@" names
		/// from ParametersOracle are not matched against the markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(BOR_ADDR1_NO, BOR_ADDR1_TXT, BOR_ADDR2_NO, BOR_ADDR2_TXT, BOR_ADDR3_NO, BOR_ADDR3_TXT, BOR_BAR_NO, BOR_CLASS, BOR_DATETIME, BOR_DOB, BOR_EMAIL, BOR_GIVEN, BOR_GROUP, BOR_INIT, BOR_LASTACTIVE, BOR_LIB_GROUP, BOR_LOCATION, BOR_MOB_USFN, BOR_MOBILE_TEL, BOR_NO, BOR_NO_LOANS, BOR_NO_OPACS, BOR_NO_RENEWS, BOR_NO_RESERVES, BOR_NO_VISITS, BOR_OPER, BOR_OWING, BOR_PIN, BOR_REF1, BOR_REF2, BOR_REGDATE, BOR_SECURITY, BOR_SEX, BOR_SOUNDEX, BOR_START_LOCATION, BOR_START_MSHIP, BOR_STATUS, BOR_SURNAME, BOR_SURNAME_KEY, BOR_TITLE, BOR_TYPE, BOR_USE_EMAIL, BOR_DC_EXCLUDE, BOR_STATUS_DATE, BOR_ALLOW_SP_NOTICES)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27, :28, :29, :30, :31, :32, :33, :34, :35, :36, :37, :38, :39, :40, :41, :42, :43, :44, :45)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Address1Id);
			param.SourceColumn = ColumnNames.Address1Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Address1Text);
			param.SourceColumn = ColumnNames.Address1Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Address2Id);
			param.SourceColumn = ColumnNames.Address2Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Address2Text);
			param.SourceColumn = ColumnNames.Address2Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Address3Id);
			param.SourceColumn = ColumnNames.Address3Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Address3Text);
			param.SourceColumn = ColumnNames.Address3Text;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ClassCode);
			param.SourceColumn = ColumnNames.ClassCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateOfBirth);
			param.SourceColumn = ColumnNames.DateOfBirth;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Email);
			param.SourceColumn = ColumnNames.Email;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.GivenName);
			param.SourceColumn = ColumnNames.GivenName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerGroupCode);
			param.SourceColumn = ColumnNames.BorrowerGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Initials);
			param.SourceColumn = ColumnNames.Initials;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.UseMobileForNotices);
			param.SourceColumn = ColumnNames.UseMobileForNotices;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.MobileTelephone);
			param.SourceColumn = ColumnNames.MobileTelephone;
			param.SourceVersion = DataRowVersion.Current;
			// Again the 20th value, which feeds BOR_NO.
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LoansCount);
			param.SourceColumn = ColumnNames.LoansCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.OpacsCount);
			param.SourceColumn = ColumnNames.OpacsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.RenewsCount);
			param.SourceColumn = ColumnNames.RenewsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ReservesCount);
			param.SourceColumn = ColumnNames.ReservesCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.VisitsCount);
			param.SourceColumn = ColumnNames.VisitsCount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AmountOwing);
			param.SourceColumn = ColumnNames.AmountOwing;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PIN);
			param.SourceColumn = ColumnNames.PIN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Reference1);
			param.SourceColumn = ColumnNames.Reference1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Reference2);
			param.SourceColumn = ColumnNames.Reference2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.RegistrationDate);
			param.SourceColumn = ColumnNames.RegistrationDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.SecurityLevel);
			param.SourceColumn = ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Sex);
			param.SourceColumn = ColumnNames.Sex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StartLocationCode);
			param.SourceColumn = ColumnNames.StartLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StartMembershipDate);
			param.SourceColumn = ColumnNames.StartMembershipDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StatusCode);
			param.SourceColumn = ColumnNames.StatusCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Surname);
			param.SourceColumn = ColumnNames.Surname;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.SurnameKey);
			param.SourceColumn = ColumnNames.SurnameKey;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TypeCode);
			param.SourceColumn = ColumnNames.TypeCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.UseEmailForNotices);
			param.SourceColumn = ColumnNames.UseEmailForNotices;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ExcludeFromDebtCollection);
			param.SourceColumn = ColumnNames.ExcludeFromDebtCollection;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StatusDate);
			param.SourceColumn = ColumnNames.StatusDate;
			param.SourceVersion = DataRowVersion.Current;
			// The last of the 45 values, matching :45 and BOR_ALLOW_SP_NOTICES.
			param = cmd.Parameters.Add(ParametersOracle.AllowSmartPhoneNotices);
			param.SourceColumn = ColumnNames.AllowSmartPhoneNotices;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#region Private Data

		/// <summary>
		/// Cached clause objects, null until first accessed through Where, Aggregate or Having, and
		/// set back to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
