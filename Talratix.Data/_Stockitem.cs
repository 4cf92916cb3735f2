/*
 * Maps the STK_ITEM table onto a DataEntity subclass whose typed properties read and write the
 * current row through the base GetX/SetX helpers, keyed by the database names held in ColumnNames.
 * Insert, update and delete commands are built twice, once for OleDb with positional ?
 * placeholders and once for Oracle with :n placeholders, and each binds its parameters from the
 * DataRow's Current values plus the Original key. Where, Aggregate and Having hand out per-column
 * parameter objects that are registered with the entity's Query on first access and are dropped by
 * FlushData. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes drives
 * schema export (GetTable), translation between database and friendly column names, and the
 * optional code-to-description columns that SetCodeColumns appends to a loaded DataTable.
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
	/// Data entity for the STK_ITEM table (one row per stock item), keyed by UNIQUE_ITEM_NO.
	/// </summary>
	public abstract class _Stockitem : DataEntity
	{
		/// <summary>
		/// Sets the table metadata the base class works from: the physical table, that it is not a
		/// view, the database (TalratixDatabase.LIB), the key column and a system table and column
		/// pair. Leaving CodeColumns false makes GetCodeColumn and GetCodeColumnData return empty
		/// collections and makes SetCodeColumns skip its code branch, unless CodeColumns is set to
		/// true after construction.
		/// </summary>
		public _Stockitem()
		{
			// The Create*Command methods read this value back through this.Table and concatenate
			// it into their SQL, so all six statements target whatever table name is set here.
			base.Table = @"STK_ITEM";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
			// UNIQUE_ITEM_NO is the same column that ColumnNames.Id returns, and it is the only
			// column the update and delete statements filter on.
			base.UniqueIdColumn = @"UNIQUE_ITEM_NO";
			// Both systab values name UNIQUE_ITEM_NO-related metadata for the base class; no
			// member of this class reads them again.
			base.SystabTable = @"STK_SYSTAB";
			base.SystabColumn = @"UNIQUE_ITEM_NO";
		}
		/// <summary>
		/// Nullable int over UNIQUE_ITEM_NO. The value is bound as a Current parameter in both
		/// insert commands and as the Original parameter in every update and delete WHERE clause,
		/// so changing it on a row that already exists moves that row to the new key when the
		/// update runs.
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
		/// Stored in STK_ITEM_NO rather than in a column named after barcodes; both parameter
		/// classes size it at 25 characters, and it is the second column in every insert and update
		/// statement.
		/// </summary>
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
		/// <summary>
		/// Stored in STK_BOR_NO, 25 characters in both providers, the same width as Barcode.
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
		/// Stored in STK_BOR_NAME, sized at 100 characters in both parameter classes.
		/// </summary>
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
		/// <summary>
		/// Integer column STK_CAT_REF, bound as OleDbType.Integer or OracleDbType.Int32 depending
		/// on the provider.
		/// </summary>
		public int? CatalogueId
		{
			get
			{
				return GetInt(ColumnNames.CatalogueId);
			}
			set
			{
				SetInt(ColumnNames.CatalogueId, value);
			}
		}
		/// <summary>
		/// Free-text column STK_CONVERT_VALUE, up to 50 characters in both providers.
		/// </summary>
		public string ConvertValue
		{
			get
			{
				return GetString(ColumnNames.ConvertValue);
			}
			set
			{
				SetString(ColumnNames.ConvertValue, value);
			}
		}
		/// <summary>
		/// STK_COST is bound with precision 10 and scale 2, so the widest value the parameters
		/// describe has eight digits before the point and two after, for example 12345678.99.
		/// </summary>
		public decimal? Cost
		{
			get
			{
				return GetDecimal(ColumnNames.Cost);
			}
			set
			{
				SetDecimal(ColumnNames.Cost, value);
			}
		}
		/// <summary>
		/// Maps to STK_DATETIME; OleDb binds it as DBTimeStamp and Oracle as Date, the same split
		/// used for every DateTime column here.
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
		/// STK_DATE_DUE, distinct from IssueDue (STK_ISS_DUE) and ILLDueDate (STK_ILL_DUE); all
		/// three are separate columns.
		/// </summary>
		public DateTime? DateDue
		{
			get
			{
				return GetDateTime(ColumnNames.DateDue);
			}
			set
			{
				SetDateTime(ColumnNames.DateDue, value);
			}
		}
		/// <summary>
		/// STK_DATE_RECD, a DateTime column bound the same way as Date.
		/// </summary>
		public DateTime? DateReceived
		{
			get
			{
				return GetDateTime(ColumnNames.DateReceived);
			}
			set
			{
				SetDateTime(ColumnNames.DateReceived, value);
			}
		}
		/// <summary>
		/// STK_DESCRIPTION, 100 characters. Its friendly name "Description" does not end with the
		/// case-sensitive suffix "Desc" that SetCodeColumns looks for, so it is never treated as an
		/// added description column.
		/// </summary>
		public string Description
		{
			get
			{
				return GetString(ColumnNames.Description);
			}
			set
			{
				SetString(ColumnNames.Description, value);
			}
		}
		/// <summary>
		/// STK_EDITION, limited to 8 characters by both parameter definitions.
		/// </summary>
		public string Edition
		{
			get
			{
				return GetString(ColumnNames.Edition);
			}
			set
			{
				SetString(ColumnNames.Edition, value);
			}
		}
		/// <summary>
		/// STK_LOC_FLOOR, 20 characters, the same width as the permanent, temporary and issue
		/// location codes.
		/// </summary>
		public string FloorLocationCode
		{
			get
			{
				return GetString(ColumnNames.FloorLocationCode);
			}
			set
			{
				SetString(ColumnNames.FloorLocationCode, value);
			}
		}
		/// <summary>
		/// Kept as a string, not a bool: STK_FOR_LOAN is bound as a one-character text column in
		/// both providers.
		/// </summary>
		public string ForLoan
		{
			get
			{
				return GetString(ColumnNames.ForLoan);
			}
			set
			{
				SetString(ColumnNames.ForLoan, value);
			}
		}
		/// <summary>
		/// STK_FORM, a three-character code column.
		/// </summary>
		public string FormCode
		{
			get
			{
				return GetString(ColumnNames.FormCode);
			}
			set
			{
				SetString(ColumnNames.FormCode, value);
			}
		}
		/// <summary>
		/// STK_ILL_DUE, a DateTime column separate from DateDue and IssueDue.
		/// </summary>
		public DateTime? ILLDueDate
		{
			get
			{
				return GetDateTime(ColumnNames.ILLDueDate);
			}
			set
			{
				SetDateTime(ColumnNames.ILLDueDate, value);
			}
		}
		/// <summary>
		/// STK_ILL_RENEW, a one-character text flag held as a string.
		/// </summary>
		public string ILLRenewAllowed
		{
			get
			{
				return GetString(ColumnNames.ILLRenewAllowed);
			}
			set
			{
				SetString(ColumnNames.ILLRenewAllowed, value);
			}
		}
		/// <summary>
		/// STK_ILL_SUPP, up to 10 characters.
		/// </summary>
		public string ILLSupplier
		{
			get
			{
				return GetString(ColumnNames.ILLSupplier);
			}
			set
			{
				SetString(ColumnNames.ILLSupplier, value);
			}
		}
		/// <summary>
		/// STK_IS_ON_LOAN is a one-character text column, so this property carries the stored
		/// character rather than a bool.
		/// </summary>
		public string IsOnLoan
		{
			get
			{
				return GetString(ColumnNames.IsOnLoan);
			}
			set
			{
				SetString(ColumnNames.IsOnLoan, value);
			}
		}
		/// <summary>
		/// STK_IS_ON_ORDER, another one-character text flag like IsOnLoan.
		/// </summary>
		public string IsOnOrder
		{
			get
			{
				return GetString(ColumnNames.IsOnOrder);
			}
			set
			{
				SetString(ColumnNames.IsOnOrder, value);
			}
		}
		/// <summary>
		/// Unlike IsOnLoan and IsOnOrder, STK_IS_RESERVED is numeric: the property is an int? and
		/// the parameters bind it as Integer or Int32.
		/// </summary>
		public int? IsReserved
		{
			get
			{
				return GetInt(ColumnNames.IsReserved);
			}
			set
			{
				SetInt(ColumnNames.IsReserved, value);
			}
		}
		/// <summary>
		/// STK_ISS_DATE, a DateTime column.
		/// </summary>
		public DateTime? IssueDate
		{
			get
			{
				return GetDateTime(ColumnNames.IssueDate);
			}
			set
			{
				SetDateTime(ColumnNames.IssueDate, value);
			}
		}
		/// <summary>
		/// STK_ISS_DUE; a separate column from DateDue (STK_DATE_DUE).
		/// </summary>
		public DateTime? IssueDue
		{
			get
			{
				return GetDateTime(ColumnNames.IssueDue);
			}
			set
			{
				SetDateTime(ColumnNames.IssueDue, value);
			}
		}
		/// <summary>
		/// STK_ISS_LOC, a 20-character location code.
		/// </summary>
		public string IssueLocationCode
		{
			get
			{
				return GetString(ColumnNames.IssueLocationCode);
			}
			set
			{
				SetString(ColumnNames.IssueLocationCode, value);
			}
		}
		/// <summary>
		/// STK_ISSUE_TYPE, a one-character code.
		/// </summary>
		public string IssueType
		{
			get
			{
				return GetString(ColumnNames.IssueType);
			}
			set
			{
				SetString(ColumnNames.IssueType, value);
			}
		}
		/// <summary>
		/// STK_ITEM_ORIGIN, a three-character code.
		/// </summary>
		public string ItemOrigin
		{
			get
			{
				return GetString(ColumnNames.ItemOrigin);
			}
			set
			{
				SetString(ColumnNames.ItemOrigin, value);
			}
		}
		/// <summary>
		/// STK_ITEM_TYPE, a one-character code.
		/// </summary>
		public string ItemType
		{
			get
			{
				return GetString(ColumnNames.ItemType);
			}
			set
			{
				SetString(ColumnNames.ItemType, value);
			}
		}
		/// <summary>
		/// Key1 to Key6 map to STK_KEY1 to STK_KEY6, each a 200-character text column; they appear
		/// in the same consecutive order, 28 to 33, in every column list and parameter sequence.
		/// </summary>
		public string Key1
		{
			get
			{
				return GetString(ColumnNames.Key1);
			}
			set
			{
				SetString(ColumnNames.Key1, value);
			}
		}
		public string Key2
		{
			get
			{
				return GetString(ColumnNames.Key2);
			}
			set
			{
				SetString(ColumnNames.Key2, value);
			}
		}
		public string Key3
		{
			get
			{
				return GetString(ColumnNames.Key3);
			}
			set
			{
				SetString(ColumnNames.Key3, value);
			}
		}
		public string Key4
		{
			get
			{
				return GetString(ColumnNames.Key4);
			}
			set
			{
				SetString(ColumnNames.Key4, value);
			}
		}
		public string Key5
		{
			get
			{
				return GetString(ColumnNames.Key5);
			}
			set
			{
				SetString(ColumnNames.Key5, value);
			}
		}
		public string Key6
		{
			get
			{
				return GetString(ColumnNames.Key6);
			}
			set
			{
				SetString(ColumnNames.Key6, value);
			}
		}
		/// <summary>
		/// STK_LASTACTIVE, a DateTime column.
		/// </summary>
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
		/// <summary>
		/// STK_LAST_TAKE, a DateTime column.
		/// </summary>
		public DateTime? LastStockTake
		{
			get
			{
				return GetDateTime(ColumnNames.LastStockTake);
			}
			set
			{
				SetDateTime(ColumnNames.LastStockTake, value);
			}
		}
		/// <summary>
		/// STK_LIB_GROUP, 30 characters, the widest of the code-style columns.
		/// </summary>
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
		/// <summary>
		/// The class maps Line1, Line2, Line5 and Line6 only, to STK_LINE1, STK_LINE2, STK_LINE5
		/// and STK_LINE6, each 250 characters; the SQL, both parameter classes and both name maps
		/// list the same four.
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
		/// STK_LOAN_TYPE, a three-character code.
		/// </summary>
		public string LoanType
		{
			get
			{
				return GetString(ColumnNames.LoanType);
			}
			set
			{
				SetString(ColumnNames.LoanType, value);
			}
		}
		/// <summary>
		/// Backed by STK_ISS_RENEWED, not by STK_TIMES_RENEWED; TimesRenewed is the property for
		/// that other column.
		/// </summary>
		public int? NoOfRenewals
		{
			get
			{
				return GetInt(ColumnNames.NoOfRenewals);
			}
			set
			{
				SetInt(ColumnNames.NoOfRenewals, value);
			}
		}
		/// <summary>
		/// STK_LOC_PERM, a 20-character location code.
		/// </summary>
		public string PermanentLocationCode
		{
			get
			{
				return GetString(ColumnNames.PermanentLocationCode);
			}
			set
			{
				SetString(ColumnNames.PermanentLocationCode, value);
			}
		}
		/// <summary>
		/// STK_PROCESS, up to 20 characters.
		/// </summary>
		public string ProcessCode
		{
			get
			{
				return GetString(ColumnNames.ProcessCode);
			}
			set
			{
				SetString(ColumnNames.ProcessCode, value);
			}
		}
		/// <summary>
		/// Integer column STK_RELATED_NO, bound like the other integer columns.
		/// </summary>
		public int? RelatedId
		{
			get
			{
				return GetInt(ColumnNames.RelatedId);
			}
			set
			{
				SetInt(ColumnNames.RelatedId, value);
			}
		}
		/// <summary>
		/// STK_OPAC_SHOW, a one-character text flag held as a string.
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
		/// STK_STATS_CODE, up to 6 characters.
		/// </summary>
		public string StatsCode
		{
			get
			{
				return GetString(ColumnNames.StatsCode);
			}
			set
			{
				SetString(ColumnNames.StatsCode, value);
			}
		}
		/// <summary>
		/// STK_LOC_TEMP, a 20-character location code.
		/// </summary>
		public string TemporaryLocationCode
		{
			get
			{
				return GetString(ColumnNames.TemporaryLocationCode);
			}
			set
			{
				SetString(ColumnNames.TemporaryLocationCode, value);
			}
		}
		/// <summary>
		/// STK_TIMES_BORROWED; the ForPeriod variant below uses the separate column
		/// STK_TIMES_BORPR.
		/// </summary>
		public int? TimesBorrowed
		{
			get
			{
				return GetInt(ColumnNames.TimesBorrowed);
			}
			set
			{
				SetInt(ColumnNames.TimesBorrowed, value);
			}
		}
		/// <summary>
		/// STK_TIMES_BORPR, the period counter that sits beside TimesBorrowed.
		/// </summary>
		public int? TimesBorrowedForPeriod
		{
			get
			{
				return GetInt(ColumnNames.TimesBorrowedForPeriod);
			}
			set
			{
				SetInt(ColumnNames.TimesBorrowedForPeriod, value);
			}
		}
		/// <summary>
		/// STK_TIMES_RENEWED, which is a different column from the STK_ISS_RENEWED behind
		/// NoOfRenewals.
		/// </summary>
		public int? TimesRenewed
		{
			get
			{
				return GetInt(ColumnNames.TimesRenewed);
			}
			set
			{
				SetInt(ColumnNames.TimesRenewed, value);
			}
		}
		/// <summary>
		/// STK_TIMES_RENPR, the period counter paired with TimesRenewed.
		/// </summary>
		public int? TimesRenewedForPeriod
		{
			get
			{
				return GetInt(ColumnNames.TimesRenewedForPeriod);
			}
			set
			{
				SetInt(ColumnNames.TimesRenewedForPeriod, value);
			}
		}
		/// <summary>
		/// STK_TIMES_RESERVED, a numeric counter separate from the IsReserved column.
		/// </summary>
		public int? TimesReserved
		{
			get
			{
				return GetInt(ColumnNames.TimesReserved);
			}
			set
			{
				SetInt(ColumnNames.TimesReserved, value);
			}
		}
		/// <summary>
		/// STK_TIMES_RESVPR, the period counter paired with TimesReserved.
		/// </summary>
		public int? TimesReservedForPeriod
		{
			get
			{
				return GetInt(ColumnNames.TimesReservedForPeriod);
			}
			set
			{
				SetInt(ColumnNames.TimesReservedForPeriod, value);
			}
		}
		/// <summary>
		/// Stored in STK_OPER, 25 characters; the friendly name User comes from
		/// ColumnDBNames.STK_OPER.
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
		/// STK_OPER_ALERT, a one-character text column, and the last column in every column list.
		/// </summary>
		public string UserAlert
		{
			get
			{
				return GetString(ColumnNames.UserAlert);
			}
			set
			{
				SetString(ColumnNames.UserAlert, value);
			}
		}
		/// <summary>
		/// Built on first access and then reused, so every call to Where on this entity returns the
		/// same clause object until FlushData clears it. The clause keeps a reference to this
		/// entity so that its parameters are added to this entity's Query.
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
		/// Lazily created and reused in the same way as Where; the clause registers aggregate
		/// parameters on this entity's Query.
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
		/// Lazily created and reused in the same way as Where; the clause registers having
		/// parameters on this entity's Query.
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
		/// Drops the three cached clause objects before the base flush. Without this, a cached
		/// clause would keep returning the parameter objects it created earlier and would never
		/// call AddWhereParameter, AddAggregateParameter or AddHavingParameter again, so later
		/// filters set through it would not be registered anew.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Turns a database column name into its friendly name by reading the static property of
		/// the same name on ColumnDBNames. For example "STK_ITEM_NO" gives "Barcode". The lookup is
		/// case-sensitive, and an unknown name such as "stk_item_no" or "FOO" returns an empty
		/// string instead of throwing.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			// Both arguments are null because the properties are static and take no index.
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// The reverse of GetColumnFriendlyName: reads the static property named colName on
		/// ColumnNames, so "Barcode" gives "STK_ITEM_NO" and "NoOfRenewals" gives
		/// "STK_ISS_RENEWED". An unknown or wrongly cased name returns an empty string.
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
		/// Returns the code-to-description dictionary for a friendly column name, or a new empty
		/// dictionary when CodeColumns is false or no matching property exists. The caller always
		/// receives a non-null dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				// _StockitemCodes declares no properties, so this lookup finds nothing and the
				// method returns the empty dictionary for every colName, even when CodeColumns is
				// true.
				PropertyInfo propInfo = typeof(_StockitemCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds a schema description of STK_ITEM from the OleDb parameter definitions, one Column
		/// per property of Parameters, without touching a database. The code values of each column
		/// are left empty; GetTableAndCodeValues is the variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// GetProperties with no flags returns the public static properties of the protected
			// Parameters class. .NET does not promise declaration order for this array, so the
			// column order of the resulting Table is not guaranteed to follow the SQL column
			// lists.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					// Parameters and ColumnNames use the same property names, so a member such as
					// "Cost" resolves to "STK_COST". A Parameters property without a ColumnNames
					// twin would yield an empty column name.
					string columnName = GetColumnDBName(memberName);
					// Each GetValue call runs the getter and so builds a new OleDbParameter; the
					// loop only reads its metadata and discards it.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// DbType is derived from the OleDbType given in Parameters: VarWChar becomes
					// String, Integer becomes Int32, DBTimeStamp becomes DateTime and Decimal
					// stays Decimal. Size is 25 for Barcode and 0 for columns declared without a
					// size; Precision and Scale are 10 and 2 for Cost and 0 for the other columns.
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					// Returns an empty dictionary for each column here, because of the CodeColumns
					// and _StockitemCodes rules in GetCodeColumn.
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// An empty CodeValues keeps the Column constructor supplied without querying
					// code data.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The display name, table name and database are fixed literals here; they are not read
			// from the base properties the constructor set.
			Table selectSch = new Table("Stockitem", "STK_ITEM", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same column walk as GetTable, but each column's code values are fetched through
		/// GetCodeColumnData using the four connection strings. SetCodeColumns calls it when no
		/// table is passed in.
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
					// GetCodeColumnData only does work when codeColumn is non-empty, so with the
					// empty dictionaries GetCodeColumn produces, each column gets an empty
					// CodeValues and no connection string is used.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("Stockitem", "STK_ITEM", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Loads code values for one column by reflection on the nested _StockitemCodeValues class.
		/// It returns an empty CodeValues unless CodeColumns is true and the codes dictionary has
		/// entries; otherwise it returns at most one entry, keyed by colName.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				// This guard means the reflective construction below, which receives the four
				// connection strings, runs only when there are codes for the column.
				if(codes.Count > 0)
				{
					Type parent = typeof(_Stockitem);
					// The nested type is found by its simple name; renaming _StockitemCodeValues
					// without updating this string makes childType null.
					Type childType = parent.GetNestedType("_StockitemCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					// GetConstructor needs an exact four-string signature. The matching
					// constructor is the second one on _StockitemCodeValues, which passes the
					// strings to the base connection properties; changing that signature makes
					// GetConstructor return null.
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// Reads the property named colName from the freshly built instance and casts
					// it to Dictionary<object, object>.
					PropertyInfo propInfo = typeof(_StockitemCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// Empty results are not added, so a column with no code values produces an
					// empty CodeValues rather than one with an empty entry.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Post-processes the already loaded DataTable in place and returns its row count. First
		/// each column is renamed from its database name to its friendly name. Then, if CodeColumns
		/// and addCodes are both true, a string column "&lt;FriendlyName&gt;Desc" is added for each
		/// code column whose codes differ from their descriptions, and every row is filled from the
		/// code dictionary.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// The renaming runs whatever addCodes and CodeColumns are; after this loop the
			// DataTable no longer has columns such as STK_ITEM_NO, only Barcode and the other
			// friendly names.
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				// Columns with no ColumnDBNames match, such as computed or already renamed ones,
				// keep their names because the lookup returns an empty string.
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// A null seletedTable is replaced by a full GetTableAndCodeValues call, which
					// is the only place where the four connection strings are used.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A code column qualifies only if it has code values and its FriendlyName
						// is among the DataTable's column names, which the renaming loop above
						// makes possible.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// isDiff becomes true as soon as one code differs from its
							// description. For example {"A":"A","B":"B"} adds no column, while
							// {"A":"Adult","B":"B"} adds one. Equals is case-sensitive, so
							// {"a":"A"} also counts as different.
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
								// The new column is typed as string and named by appending "Desc",
								// for example LoanType gives LoanTypeDesc.
								// DataColumnCollection.Add throws if a column of that name already
								// exists.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								// The CodeValues entry is keyed by the Desc column name so that
								// the row loop below can find it from the column name.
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
							// The inner loop runs over all columns, including the Desc columns
							// just added, and acts only on those whose names end in "Desc".
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// EndsWith here uses the current culture and is case-sensitive, so
								// "Description" and "LoanTypedesc" are skipped.
								if(colNameOrg.EndsWith("Desc"))
								{
									// The match against CodeColumn is case-insensitive because
									// both sides are upper-cased before Equals.
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Removes the last four characters, "Desc", to recover the
										// source column, so "LoanTypeDesc" becomes "LoanType".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										try
										{
											// Example: a LoanType cell "STD" with codes
											// {"STD":"Standard"} sets LoanTypeDesc to "Standard".
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											// Any failure copies the raw cell into the Desc
											// column: a DBNull or non-string cell fails the cast,
											// and a code missing from the dictionary throws
											// KeyNotFoundException. For example "XYZ" with no
											// entry gives LoanTypeDesc "XYZ", and an empty cell
											// stays empty.
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// The count is the same whichever branches ran; the method changes columns and cells,
			// never rows.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// Builds the OleDb INSERT for all 56 columns. OleDb binds ? placeholders by position, so
		/// the order of the column list, the placeholders and the Parameters.Add calls below must
		/// match one to one.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			// The table name is concatenated into the SQL text while all values go through
			// parameters.
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			// The column order here, with UNIQUE_ITEM_NO first and STK_OPER_ALERT last, is the
			// order every Add call below follows. The key value is supplied from the row, not
			// generated by this statement.
			sqlBuilder.AppendLine("(UNIQUE_ITEM_NO, STK_ITEM_NO, STK_BOR_NO, STK_BOR_NAME, STK_CAT_REF, STK_CONVERT_VALUE, STK_COST, STK_DATETIME, STK_DATE_DUE, STK_DATE_RECD, STK_DESCRIPTION, STK_EDITION, STK_LOC_FLOOR, STK_FOR_LOAN, STK_FORM, STK_ILL_DUE, STK_ILL_RENEW, STK_ILL_SUPP, STK_IS_ON_LOAN, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ISS_DATE, STK_ISS_DUE, STK_ISS_LOC, STK_ISSUE_TYPE, STK_ITEM_ORIGIN, STK_ITEM_TYPE, STK_KEY1, STK_KEY2, STK_KEY3, STK_KEY4, STK_KEY5, STK_KEY6, STK_LASTACTIVE, STK_LAST_TAKE, STK_LIB_GROUP, STK_LINE1, STK_LINE2, STK_LINE5, STK_LINE6, STK_LOAN_TYPE, STK_ISS_RENEWED, STK_LOC_PERM, STK_PROCESS, STK_RELATED_NO, STK_OPAC_SHOW, STK_STATS_CODE, STK_LOC_TEMP, STK_TIMES_BORROWED, STK_TIMES_BORPR, STK_TIMES_RENEWED, STK_TIMES_RENPR, STK_TIMES_RESERVED, STK_TIMES_RESVPR, STK_OPER, STK_OPER_ALERT)");
			sqlBuilder.AppendLine("Values");
			// Exactly 56 placeholders, one for each column listed above.
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Parameters.Id returns a new OleDbParameter each time, which is why the same
			// definition can be added to several commands; an OleDbParameter can belong to only
			// one parameter collection.
			param = cmd.Parameters.Add(Parameters.Id);
			// SourceColumn is the database column name, so when this command runs through a data
			// adapter the value is read from the DataTable column called UNIQUE_ITEM_NO. Tables
			// whose columns SetCodeColumns has renamed carry friendly names instead.
			param.SourceColumn = ColumnNames.Id;
			// Current is the only version an added row has, so every insert parameter reads it.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ILLDueDate);
			param.SourceColumn = ColumnNames.ILLDueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ILLRenewAllowed);
			param.SourceColumn = ColumnNames.ILLRenewAllowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ILLSupplier);
			param.SourceColumn = ColumnNames.ILLSupplier;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueDate);
			param.SourceColumn = ColumnNames.IssueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueDue);
			param.SourceColumn = ColumnNames.IssueDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueLocationCode);
			param.SourceColumn = ColumnNames.IssueLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueType);
			param.SourceColumn = ColumnNames.IssueType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ItemOrigin);
			param.SourceColumn = ColumnNames.ItemOrigin;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ItemType);
			param.SourceColumn = ColumnNames.ItemType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			// Position 42 in both lists: NoOfRenewals feeds STK_ISS_RENEWED, in the same slot as
			// in the column list.
			param = cmd.Parameters.Add(Parameters.NoOfRenewals);
			param.SourceColumn = ColumnNames.NoOfRenewals;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ProcessCode);
			param.SourceColumn = ColumnNames.ProcessCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RelatedId);
			param.SourceColumn = ColumnNames.RelatedId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesBorrowedForPeriod);
			param.SourceColumn = ColumnNames.TimesBorrowedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesRenewedForPeriod);
			param.SourceColumn = ColumnNames.TimesRenewedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesReservedForPeriod);
			param.SourceColumn = ColumnNames.TimesReservedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			// User feeds STK_OPER, position 55, and UserAlert below feeds STK_OPER_ALERT, position
			// 56, closing the sequence.
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.UserAlert);
			param.SourceColumn = ColumnNames.UserAlert;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Builds the OleDb UPDATE. It writes all 56 columns, including the key, and finds the row
		/// through a 57th positional parameter bound to the Original key. Example: a row whose Id
		/// is changed from 100 to 200 produces SET UNIQUE_ITEM_NO = 200 ... WHERE UNIQUE_ITEM_NO =
		/// 100.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			// The key is in the SET list, so an unchanged Id is written back with the same value
			// and a changed Id is stored as the new key.
			sqlBuilder.AppendLine("UNIQUE_ITEM_NO = ?,");
			sqlBuilder.AppendLine("STK_ITEM_NO = ?,");
			sqlBuilder.AppendLine("STK_BOR_NO = ?,");
			sqlBuilder.AppendLine("STK_BOR_NAME = ?,");
			sqlBuilder.AppendLine("STK_CAT_REF = ?,");
			sqlBuilder.AppendLine("STK_CONVERT_VALUE = ?,");
			sqlBuilder.AppendLine("STK_COST = ?,");
			sqlBuilder.AppendLine("STK_DATETIME = ?,");
			sqlBuilder.AppendLine("STK_DATE_DUE = ?,");
			sqlBuilder.AppendLine("STK_DATE_RECD = ?,");
			sqlBuilder.AppendLine("STK_DESCRIPTION = ?,");
			sqlBuilder.AppendLine("STK_EDITION = ?,");
			sqlBuilder.AppendLine("STK_LOC_FLOOR = ?,");
			sqlBuilder.AppendLine("STK_FOR_LOAN = ?,");
			sqlBuilder.AppendLine("STK_FORM = ?,");
			sqlBuilder.AppendLine("STK_ILL_DUE = ?,");
			sqlBuilder.AppendLine("STK_ILL_RENEW = ?,");
			sqlBuilder.AppendLine("STK_ILL_SUPP = ?,");
			sqlBuilder.AppendLine("STK_IS_ON_LOAN = ?,");
			sqlBuilder.AppendLine("STK_IS_ON_ORDER = ?,");
			sqlBuilder.AppendLine("STK_IS_RESERVED = ?,");
			sqlBuilder.AppendLine("STK_ISS_DATE = ?,");
			sqlBuilder.AppendLine("STK_ISS_DUE = ?,");
			sqlBuilder.AppendLine("STK_ISS_LOC = ?,");
			sqlBuilder.AppendLine("STK_ISSUE_TYPE = ?,");
			sqlBuilder.AppendLine("STK_ITEM_ORIGIN = ?,");
			sqlBuilder.AppendLine("STK_ITEM_TYPE = ?,");
			sqlBuilder.AppendLine("STK_KEY1 = ?,");
			sqlBuilder.AppendLine("STK_KEY2 = ?,");
			sqlBuilder.AppendLine("STK_KEY3 = ?,");
			sqlBuilder.AppendLine("STK_KEY4 = ?,");
			sqlBuilder.AppendLine("STK_KEY5 = ?,");
			sqlBuilder.AppendLine("STK_KEY6 = ?,");
			sqlBuilder.AppendLine("STK_LASTACTIVE = ?,");
			sqlBuilder.AppendLine("STK_LAST_TAKE = ?,");
			sqlBuilder.AppendLine("STK_LIB_GROUP = ?,");
			sqlBuilder.AppendLine("STK_LINE1 = ?,");
			sqlBuilder.AppendLine("STK_LINE2 = ?,");
			sqlBuilder.AppendLine("STK_LINE5 = ?,");
			sqlBuilder.AppendLine("STK_LINE6 = ?,");
			sqlBuilder.AppendLine("STK_LOAN_TYPE = ?,");
			sqlBuilder.AppendLine("STK_ISS_RENEWED = ?,");
			sqlBuilder.AppendLine("STK_LOC_PERM = ?,");
			sqlBuilder.AppendLine("STK_PROCESS = ?,");
			sqlBuilder.AppendLine("STK_RELATED_NO = ?,");
			sqlBuilder.AppendLine("STK_OPAC_SHOW = ?,");
			sqlBuilder.AppendLine("STK_STATS_CODE = ?,");
			sqlBuilder.AppendLine("STK_LOC_TEMP = ?,");
			sqlBuilder.AppendLine("STK_TIMES_BORROWED = ?,");
			sqlBuilder.AppendLine("STK_TIMES_BORPR = ?,");
			sqlBuilder.AppendLine("STK_TIMES_RENEWED = ?,");
			sqlBuilder.AppendLine("STK_TIMES_RENPR = ?,");
			sqlBuilder.AppendLine("STK_TIMES_RESERVED = ?,");
			sqlBuilder.AppendLine("STK_TIMES_RESVPR = ?,");
			sqlBuilder.AppendLine("STK_OPER = ?,");
			// The last assignment has no trailing comma; adding a column after it means adding one
			// to this line as well.
			sqlBuilder.AppendLine("STK_OPER_ALERT = ?");
			sqlBuilder.AppendLine("Where");
			// This placeholder is the 57th and must stay last, because its parameter is added
			// after the 56 SET parameters.
			sqlBuilder.AppendLine("UNIQUE_ITEM_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Parameters 1 to 56 follow the SET list order and read the Current version of each
			// column.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ILLDueDate);
			param.SourceColumn = ColumnNames.ILLDueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ILLRenewAllowed);
			param.SourceColumn = ColumnNames.ILLRenewAllowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ILLSupplier);
			param.SourceColumn = ColumnNames.ILLSupplier;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueDate);
			param.SourceColumn = ColumnNames.IssueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueDue);
			param.SourceColumn = ColumnNames.IssueDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueLocationCode);
			param.SourceColumn = ColumnNames.IssueLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.IssueType);
			param.SourceColumn = ColumnNames.IssueType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ItemOrigin);
			param.SourceColumn = ColumnNames.ItemOrigin;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ItemType);
			param.SourceColumn = ColumnNames.ItemType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.NoOfRenewals);
			param.SourceColumn = ColumnNames.NoOfRenewals;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ProcessCode);
			param.SourceColumn = ColumnNames.ProcessCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RelatedId);
			param.SourceColumn = ColumnNames.RelatedId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesBorrowedForPeriod);
			param.SourceColumn = ColumnNames.TimesBorrowedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesRenewedForPeriod);
			param.SourceColumn = ColumnNames.TimesRenewedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TimesReservedForPeriod);
			param.SourceColumn = ColumnNames.TimesReservedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.UserAlert);
			param.SourceColumn = ColumnNames.UserAlert;
			param.SourceVersion = DataRowVersion.Current;
			// A second Parameters.Id instance bound to the Original version feeds the WHERE
			// placeholder. Using Current here would look the row up by its new key after an Id
			// change and match no row or the wrong one.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds the OleDb DELETE with a single positional parameter for the key.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("UNIQUE_ITEM_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			// A deleted DataRow has no Current version, and reading one throws, so the key comes
			// from the Original version.
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle INSERT, column for column the same as the OleDb one but with :1 to :56
		/// placeholders and OracleParameter definitions from ParametersOracle.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(UNIQUE_ITEM_NO, STK_ITEM_NO, STK_BOR_NO, STK_BOR_NAME, STK_CAT_REF, STK_CONVERT_VALUE, STK_COST, STK_DATETIME, STK_DATE_DUE, STK_DATE_RECD, STK_DESCRIPTION, STK_EDITION, STK_LOC_FLOOR, STK_FOR_LOAN, STK_FORM, STK_ILL_DUE, STK_ILL_RENEW, STK_ILL_SUPP, STK_IS_ON_LOAN, STK_IS_ON_ORDER, STK_IS_RESERVED, STK_ISS_DATE, STK_ISS_DUE, STK_ISS_LOC, STK_ISSUE_TYPE, STK_ITEM_ORIGIN, STK_ITEM_TYPE, STK_KEY1, STK_KEY2, STK_KEY3, STK_KEY4, STK_KEY5, STK_KEY6, STK_LASTACTIVE, STK_LAST_TAKE, STK_LIB_GROUP, STK_LINE1, STK_LINE2, STK_LINE5, STK_LINE6, STK_LOAN_TYPE, STK_ISS_RENEWED, STK_LOC_PERM, STK_PROCESS, STK_RELATED_NO, STK_OPAC_SHOW, STK_STATS_CODE, STK_LOC_TEMP, STK_TIMES_BORROWED, STK_TIMES_BORPR, STK_TIMES_RENEWED, STK_TIMES_RENPR, STK_TIMES_RESERVED, STK_TIMES_RESVPR, STK_OPER, STK_OPER_ALERT)");
			sqlBuilder.AppendLine("Values");
			// The numbered placeholders run :1 to :56 in column-list order, and the parameters are
			// added in the same order.
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21, :22, :23, :24, :25, :26, :27, :28, :29, :30, :31, :32, :33, :34, :35, :36, :37, :38, :39, :40, :41, :42, :43, :44, :45, :46, :47, :48, :49, :50, :51, :52, :53, :54, :55, :56)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			// The ParametersOracle names start with "@" and do not match :1 and the other
			// placeholders. OracleCommand binds by position unless BindByName is set, so the order
			// of the Add calls is what ties each value to its placeholder.
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			// As in the OleDb insert, all values come from the Current version of the new row.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ILLDueDate);
			param.SourceColumn = ColumnNames.ILLDueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ILLRenewAllowed);
			param.SourceColumn = ColumnNames.ILLRenewAllowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ILLSupplier);
			param.SourceColumn = ColumnNames.ILLSupplier;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueDate);
			param.SourceColumn = ColumnNames.IssueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueDue);
			param.SourceColumn = ColumnNames.IssueDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueLocationCode);
			param.SourceColumn = ColumnNames.IssueLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueType);
			param.SourceColumn = ColumnNames.IssueType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemOrigin);
			param.SourceColumn = ColumnNames.ItemOrigin;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemType);
			param.SourceColumn = ColumnNames.ItemType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.NoOfRenewals);
			param.SourceColumn = ColumnNames.NoOfRenewals;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ProcessCode);
			param.SourceColumn = ColumnNames.ProcessCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.RelatedId);
			param.SourceColumn = ColumnNames.RelatedId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesBorrowedForPeriod);
			param.SourceColumn = ColumnNames.TimesBorrowedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesRenewedForPeriod);
			param.SourceColumn = ColumnNames.TimesRenewedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesReservedForPeriod);
			param.SourceColumn = ColumnNames.TimesReservedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.UserAlert);
			param.SourceColumn = ColumnNames.UserAlert;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The Oracle UPDATE, same shape as the OleDb one: SET :1 to :56 from Current values, WHERE
		/// :57 from the Original key.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			// The key is again in the SET list, so a changed Id is written as the new
			// UNIQUE_ITEM_NO.
			sqlBuilder.AppendLine("UNIQUE_ITEM_NO = :1,");
			sqlBuilder.AppendLine("STK_ITEM_NO = :2,");
			sqlBuilder.AppendLine("STK_BOR_NO = :3,");
			sqlBuilder.AppendLine("STK_BOR_NAME = :4,");
			sqlBuilder.AppendLine("STK_CAT_REF = :5,");
			sqlBuilder.AppendLine("STK_CONVERT_VALUE = :6,");
			sqlBuilder.AppendLine("STK_COST = :7,");
			sqlBuilder.AppendLine("STK_DATETIME = :8,");
			sqlBuilder.AppendLine("STK_DATE_DUE = :9,");
			sqlBuilder.AppendLine("STK_DATE_RECD = :10,");
			sqlBuilder.AppendLine("STK_DESCRIPTION = :11,");
			sqlBuilder.AppendLine("STK_EDITION = :12,");
			sqlBuilder.AppendLine("STK_LOC_FLOOR = :13,");
			sqlBuilder.AppendLine("STK_FOR_LOAN = :14,");
			sqlBuilder.AppendLine("STK_FORM = :15,");
			sqlBuilder.AppendLine("STK_ILL_DUE = :16,");
			sqlBuilder.AppendLine("STK_ILL_RENEW = :17,");
			sqlBuilder.AppendLine("STK_ILL_SUPP = :18,");
			sqlBuilder.AppendLine("STK_IS_ON_LOAN = :19,");
			sqlBuilder.AppendLine("STK_IS_ON_ORDER = :20,");
			sqlBuilder.AppendLine("STK_IS_RESERVED = :21,");
			sqlBuilder.AppendLine("STK_ISS_DATE = :22,");
			sqlBuilder.AppendLine("STK_ISS_DUE = :23,");
			sqlBuilder.AppendLine("STK_ISS_LOC = :24,");
			sqlBuilder.AppendLine("STK_ISSUE_TYPE = :25,");
			sqlBuilder.AppendLine("STK_ITEM_ORIGIN = :26,");
			sqlBuilder.AppendLine("STK_ITEM_TYPE = :27,");
			sqlBuilder.AppendLine("STK_KEY1 = :28,");
			sqlBuilder.AppendLine("STK_KEY2 = :29,");
			sqlBuilder.AppendLine("STK_KEY3 = :30,");
			sqlBuilder.AppendLine("STK_KEY4 = :31,");
			sqlBuilder.AppendLine("STK_KEY5 = :32,");
			sqlBuilder.AppendLine("STK_KEY6 = :33,");
			sqlBuilder.AppendLine("STK_LASTACTIVE = :34,");
			sqlBuilder.AppendLine("STK_LAST_TAKE = :35,");
			sqlBuilder.AppendLine("STK_LIB_GROUP = :36,");
			sqlBuilder.AppendLine("STK_LINE1 = :37,");
			sqlBuilder.AppendLine("STK_LINE2 = :38,");
			sqlBuilder.AppendLine("STK_LINE5 = :39,");
			sqlBuilder.AppendLine("STK_LINE6 = :40,");
			sqlBuilder.AppendLine("STK_LOAN_TYPE = :41,");
			sqlBuilder.AppendLine("STK_ISS_RENEWED = :42,");
			sqlBuilder.AppendLine("STK_LOC_PERM = :43,");
			sqlBuilder.AppendLine("STK_PROCESS = :44,");
			sqlBuilder.AppendLine("STK_RELATED_NO = :45,");
			sqlBuilder.AppendLine("STK_OPAC_SHOW = :46,");
			sqlBuilder.AppendLine("STK_STATS_CODE = :47,");
			sqlBuilder.AppendLine("STK_LOC_TEMP = :48,");
			sqlBuilder.AppendLine("STK_TIMES_BORROWED = :49,");
			sqlBuilder.AppendLine("STK_TIMES_BORPR = :50,");
			sqlBuilder.AppendLine("STK_TIMES_RENEWED = :51,");
			sqlBuilder.AppendLine("STK_TIMES_RENPR = :52,");
			sqlBuilder.AppendLine("STK_TIMES_RESERVED = :53,");
			sqlBuilder.AppendLine("STK_TIMES_RESVPR = :54,");
			sqlBuilder.AppendLine("STK_OPER = :55,");
			sqlBuilder.AppendLine("STK_OPER_ALERT = :56");
			sqlBuilder.AppendLine("Where");
			// :57 is bound by the last Add call, which reads the Original Id.
			sqlBuilder.AppendLine("UNIQUE_ITEM_NO = :57");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			// The first 56 Oracle parameters are added in SET-list order; positional binding
			// depends on it.
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Barcode);
			param.SourceColumn = ColumnNames.Barcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerName);
			param.SourceColumn = ColumnNames.BorrowerName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ConvertValue);
			param.SourceColumn = ColumnNames.ConvertValue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateDue);
			param.SourceColumn = ColumnNames.DateDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateReceived);
			param.SourceColumn = ColumnNames.DateReceived;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Edition);
			param.SourceColumn = ColumnNames.Edition;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FloorLocationCode);
			param.SourceColumn = ColumnNames.FloorLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ForLoan);
			param.SourceColumn = ColumnNames.ForLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ILLDueDate);
			param.SourceColumn = ColumnNames.ILLDueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ILLRenewAllowed);
			param.SourceColumn = ColumnNames.ILLRenewAllowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ILLSupplier);
			param.SourceColumn = ColumnNames.ILLSupplier;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IsOnLoan);
			param.SourceColumn = ColumnNames.IsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IsOnOrder);
			param.SourceColumn = ColumnNames.IsOnOrder;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IsReserved);
			param.SourceColumn = ColumnNames.IsReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueDate);
			param.SourceColumn = ColumnNames.IssueDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueDue);
			param.SourceColumn = ColumnNames.IssueDue;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueLocationCode);
			param.SourceColumn = ColumnNames.IssueLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.IssueType);
			param.SourceColumn = ColumnNames.IssueType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemOrigin);
			param.SourceColumn = ColumnNames.ItemOrigin;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ItemType);
			param.SourceColumn = ColumnNames.ItemType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LastActiveDate);
			param.SourceColumn = ColumnNames.LastActiveDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LastStockTake);
			param.SourceColumn = ColumnNames.LastStockTake;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.NoOfRenewals);
			param.SourceColumn = ColumnNames.NoOfRenewals;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PermanentLocationCode);
			param.SourceColumn = ColumnNames.PermanentLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ProcessCode);
			param.SourceColumn = ColumnNames.ProcessCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.RelatedId);
			param.SourceColumn = ColumnNames.RelatedId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ShowInOpac);
			param.SourceColumn = ColumnNames.ShowInOpac;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StatsCode);
			param.SourceColumn = ColumnNames.StatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TemporaryLocationCode);
			param.SourceColumn = ColumnNames.TemporaryLocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesBorrowed);
			param.SourceColumn = ColumnNames.TimesBorrowed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesBorrowedForPeriod);
			param.SourceColumn = ColumnNames.TimesBorrowedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesRenewed);
			param.SourceColumn = ColumnNames.TimesRenewed;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesRenewedForPeriod);
			param.SourceColumn = ColumnNames.TimesRenewedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesReserved);
			param.SourceColumn = ColumnNames.TimesReserved;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TimesReservedForPeriod);
			param.SourceColumn = ColumnNames.TimesReservedForPeriod;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.UserAlert);
			param.SourceColumn = ColumnNames.UserAlert;
			param.SourceVersion = DataRowVersion.Current;
			// The Original version locates the row even when Id was changed, for example WHERE
			// UNIQUE_ITEM_NO = 100 when the Current Id is 200.
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// The Oracle DELETE with the key as its only bind value, :1.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("UNIQUE_ITEM_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			// Original again, since a deleted row carries only its Original values.
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Column-by-column access to WHERE filters. Each property returns a WhereParameter that is
		/// created, and added to the entity's Query, on first access and then cached, so repeated
		/// use of the same property acts on one parameter. The TearOff member creates a new
		/// registered parameter on every access.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owning entity, read by the nested tear-off through whereClause.entity to check
			/// the connection string and to reach Query.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// One cache slot per column; each stays null until its property is first read, and is
			/// discarded with the whole clause by the entity's FlushData.
			/// </summary>
			private WhereParameter id = null;
			private WhereParameter barcode = null;
			private WhereParameter borrowerBarcode = null;
			private WhereParameter borrowerName = null;
			private WhereParameter catalogueId = null;
			private WhereParameter convertValue = null;
			private WhereParameter cost = null;
			private WhereParameter date = null;
			private WhereParameter dateDue = null;
			private WhereParameter dateReceived = null;
			private WhereParameter description = null;
			private WhereParameter edition = null;
			private WhereParameter floorLocationCode = null;
			private WhereParameter forLoan = null;
			private WhereParameter formCode = null;
			private WhereParameter iLLDueDate = null;
			private WhereParameter iLLRenewAllowed = null;
			private WhereParameter iLLSupplier = null;
			private WhereParameter isOnLoan = null;
			private WhereParameter isOnOrder = null;
			private WhereParameter isReserved = null;
			private WhereParameter issueDate = null;
			private WhereParameter issueDue = null;
			private WhereParameter issueLocationCode = null;
			private WhereParameter issueType = null;
			private WhereParameter itemOrigin = null;
			private WhereParameter itemType = null;
			private WhereParameter key1 = null;
			private WhereParameter key2 = null;
			private WhereParameter key3 = null;
			private WhereParameter key4 = null;
			private WhereParameter key5 = null;
			private WhereParameter key6 = null;
			private WhereParameter lastActiveDate = null;
			private WhereParameter lastStockTake = null;
			private WhereParameter libraryGroupCode = null;
			private WhereParameter line1 = null;
			private WhereParameter line2 = null;
			private WhereParameter line5 = null;
			private WhereParameter line6 = null;
			private WhereParameter loanType = null;
			private WhereParameter noOfRenewals = null;
			private WhereParameter permanentLocationCode = null;
			private WhereParameter processCode = null;
			private WhereParameter relatedId = null;
			private WhereParameter showInOpac = null;
			private WhereParameter statsCode = null;
			private WhereParameter temporaryLocationCode = null;
			private WhereParameter timesBorrowed = null;
			private WhereParameter timesBorrowedForPeriod = null;
			private WhereParameter timesRenewed = null;
			private WhereParameter timesRenewedForPeriod = null;
			private WhereParameter timesReserved = null;
			private WhereParameter timesReservedForPeriod = null;
			private WhereParameter user = null;
			private WhereParameter userAlert = null;
			/// <summary>
			/// Created on demand by the TearOff property and then shared by every cached property
			/// of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The pattern for every property below: the first read pulls a new parameter from
			/// TearOff, which registers it, and later reads return that cached object without
			/// registering again.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter Barcode
			{
				get
				{
					if(barcode == null)
						barcode = TearOff.Barcode;
					return barcode;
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
			public WhereParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
						catalogueId = TearOff.CatalogueId;
					return catalogueId;
				}
			}
			public WhereParameter ConvertValue
			{
				get
				{
					if(convertValue == null)
						convertValue = TearOff.ConvertValue;
					return convertValue;
				}
			}
			public WhereParameter Cost
			{
				get
				{
					if(cost == null)
						cost = TearOff.Cost;
					return cost;
				}
			}
			/// <summary>
			/// Date filters on STK_DATETIME; the DateDue and DateReceived properties below filter
			/// on their own columns.
			/// </summary>
			public WhereParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public WhereParameter DateDue
			{
				get
				{
					if(dateDue == null)
						dateDue = TearOff.DateDue;
					return dateDue;
				}
			}
			public WhereParameter DateReceived
			{
				get
				{
					if(dateReceived == null)
						dateReceived = TearOff.DateReceived;
					return dateReceived;
				}
			}
			public WhereParameter Description
			{
				get
				{
					if(description == null)
						description = TearOff.Description;
					return description;
				}
			}
			public WhereParameter Edition
			{
				get
				{
					if(edition == null)
						edition = TearOff.Edition;
					return edition;
				}
			}
			public WhereParameter FloorLocationCode
			{
				get
				{
					if(floorLocationCode == null)
						floorLocationCode = TearOff.FloorLocationCode;
					return floorLocationCode;
				}
			}
			public WhereParameter ForLoan
			{
				get
				{
					if(forLoan == null)
						forLoan = TearOff.ForLoan;
					return forLoan;
				}
			}
			public WhereParameter FormCode
			{
				get
				{
					if(formCode == null)
						formCode = TearOff.FormCode;
					return formCode;
				}
			}
			public WhereParameter ILLDueDate
			{
				get
				{
					if(iLLDueDate == null)
						iLLDueDate = TearOff.ILLDueDate;
					return iLLDueDate;
				}
			}
			public WhereParameter ILLRenewAllowed
			{
				get
				{
					if(iLLRenewAllowed == null)
						iLLRenewAllowed = TearOff.ILLRenewAllowed;
					return iLLRenewAllowed;
				}
			}
			public WhereParameter ILLSupplier
			{
				get
				{
					if(iLLSupplier == null)
						iLLSupplier = TearOff.ILLSupplier;
					return iLLSupplier;
				}
			}
			public WhereParameter IsOnLoan
			{
				get
				{
					if(isOnLoan == null)
						isOnLoan = TearOff.IsOnLoan;
					return isOnLoan;
				}
			}
			public WhereParameter IsOnOrder
			{
				get
				{
					if(isOnOrder == null)
						isOnOrder = TearOff.IsOnOrder;
					return isOnOrder;
				}
			}
			public WhereParameter IsReserved
			{
				get
				{
					if(isReserved == null)
						isReserved = TearOff.IsReserved;
					return isReserved;
				}
			}
			public WhereParameter IssueDate
			{
				get
				{
					if(issueDate == null)
						issueDate = TearOff.IssueDate;
					return issueDate;
				}
			}
			public WhereParameter IssueDue
			{
				get
				{
					if(issueDue == null)
						issueDue = TearOff.IssueDue;
					return issueDue;
				}
			}
			public WhereParameter IssueLocationCode
			{
				get
				{
					if(issueLocationCode == null)
						issueLocationCode = TearOff.IssueLocationCode;
					return issueLocationCode;
				}
			}
			public WhereParameter IssueType
			{
				get
				{
					if(issueType == null)
						issueType = TearOff.IssueType;
					return issueType;
				}
			}
			public WhereParameter ItemOrigin
			{
				get
				{
					if(itemOrigin == null)
						itemOrigin = TearOff.ItemOrigin;
					return itemOrigin;
				}
			}
			public WhereParameter ItemType
			{
				get
				{
					if(itemType == null)
						itemType = TearOff.ItemType;
					return itemType;
				}
			}
			public WhereParameter Key1
			{
				get
				{
					if(key1 == null)
						key1 = TearOff.Key1;
					return key1;
				}
			}
			public WhereParameter Key2
			{
				get
				{
					if(key2 == null)
						key2 = TearOff.Key2;
					return key2;
				}
			}
			public WhereParameter Key3
			{
				get
				{
					if(key3 == null)
						key3 = TearOff.Key3;
					return key3;
				}
			}
			public WhereParameter Key4
			{
				get
				{
					if(key4 == null)
						key4 = TearOff.Key4;
					return key4;
				}
			}
			public WhereParameter Key5
			{
				get
				{
					if(key5 == null)
						key5 = TearOff.Key5;
					return key5;
				}
			}
			public WhereParameter Key6
			{
				get
				{
					if(key6 == null)
						key6 = TearOff.Key6;
					return key6;
				}
			}
			public WhereParameter LastActiveDate
			{
				get
				{
					if(lastActiveDate == null)
						lastActiveDate = TearOff.LastActiveDate;
					return lastActiveDate;
				}
			}
			public WhereParameter LastStockTake
			{
				get
				{
					if(lastStockTake == null)
						lastStockTake = TearOff.LastStockTake;
					return lastStockTake;
				}
			}
			public WhereParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
						libraryGroupCode = TearOff.LibraryGroupCode;
					return libraryGroupCode;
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
			public WhereParameter LoanType
			{
				get
				{
					if(loanType == null)
						loanType = TearOff.LoanType;
					return loanType;
				}
			}
			/// <summary>
			/// Filters on STK_ISS_RENEWED, the column behind NoOfRenewals, not on
			/// STK_TIMES_RENEWED.
			/// </summary>
			public WhereParameter NoOfRenewals
			{
				get
				{
					if(noOfRenewals == null)
						noOfRenewals = TearOff.NoOfRenewals;
					return noOfRenewals;
				}
			}
			public WhereParameter PermanentLocationCode
			{
				get
				{
					if(permanentLocationCode == null)
						permanentLocationCode = TearOff.PermanentLocationCode;
					return permanentLocationCode;
				}
			}
			public WhereParameter ProcessCode
			{
				get
				{
					if(processCode == null)
						processCode = TearOff.ProcessCode;
					return processCode;
				}
			}
			public WhereParameter RelatedId
			{
				get
				{
					if(relatedId == null)
						relatedId = TearOff.RelatedId;
					return relatedId;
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
			public WhereParameter StatsCode
			{
				get
				{
					if(statsCode == null)
						statsCode = TearOff.StatsCode;
					return statsCode;
				}
			}
			public WhereParameter TemporaryLocationCode
			{
				get
				{
					if(temporaryLocationCode == null)
						temporaryLocationCode = TearOff.TemporaryLocationCode;
					return temporaryLocationCode;
				}
			}
			public WhereParameter TimesBorrowed
			{
				get
				{
					if(timesBorrowed == null)
						timesBorrowed = TearOff.TimesBorrowed;
					return timesBorrowed;
				}
			}
			public WhereParameter TimesBorrowedForPeriod
			{
				get
				{
					if(timesBorrowedForPeriod == null)
						timesBorrowedForPeriod = TearOff.TimesBorrowedForPeriod;
					return timesBorrowedForPeriod;
				}
			}
			public WhereParameter TimesRenewed
			{
				get
				{
					if(timesRenewed == null)
						timesRenewed = TearOff.TimesRenewed;
					return timesRenewed;
				}
			}
			public WhereParameter TimesRenewedForPeriod
			{
				get
				{
					if(timesRenewedForPeriod == null)
						timesRenewedForPeriod = TearOff.TimesRenewedForPeriod;
					return timesRenewedForPeriod;
				}
			}
			public WhereParameter TimesReserved
			{
				get
				{
					if(timesReserved == null)
						timesReserved = TearOff.TimesReserved;
					return timesReserved;
				}
			}
			public WhereParameter TimesReservedForPeriod
			{
				get
				{
					if(timesReservedForPeriod == null)
						timesReservedForPeriod = TearOff.TimesReservedForPeriod;
					return timesReservedForPeriod;
				}
			}
			/// <summary>
			/// Filters on STK_OPER, the column the entity exposes as User.
			/// </summary>
			public WhereParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public WhereParameter UserAlert
			{
				get
				{
					if(userAlert == null)
						userAlert = TearOff.UserAlert;
					return userAlert;
				}
			}
			/// <summary>
			/// Lazily built and cached. Reading TearOff.X directly bypasses the per-column cache,
			/// so each read registers another parameter; that is the way to give one column more
			/// than one condition, for example a lower and an upper bound.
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
			/// Factory for WHERE parameters: every property getter builds a new WhereParameter for
			/// its column, registers it on the entity's Query and returns it. Nothing is cached
			/// here; caching happens only in WhereClause's own properties.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Back-reference to the owning clause; its private entity field is reachable here
				/// because this class is nested inside WhereClause.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				/// <summary>
				/// Pattern for every property below: pick Oracle or OleDb parameter metadata from
				/// the connection string, then register and return.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// The provider is chosen by a case-sensitive search for "CONNECT_DATA=" in
						// the entity's connection string, checked again on each access; a string
						// holding that text gets an OracleParameter template and any other string
						// an OleDbParameter template.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registration happens on read, before the caller sets anything on the
						// returned object, so merely evaluating this property adds a parameter to
						// the query.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Barcode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Barcode, ParametersOracle.Barcode);
						else
							param = new WhereParameter(ColumnNames.Barcode, Parameters.Barcode);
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
				public WhereParameter CatalogueId
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.CatalogueId, ParametersOracle.CatalogueId);
						else
							param = new WhereParameter(ColumnNames.CatalogueId, Parameters.CatalogueId);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ConvertValue
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ConvertValue, ParametersOracle.ConvertValue);
						else
							param = new WhereParameter(ColumnNames.ConvertValue, Parameters.ConvertValue);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Cost
				{
					get
					{
						WhereParameter param;
						// The template passed here carries the Cost definition of precision 10 and
						// scale 2 from Parameters or ParametersOracle.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Cost, ParametersOracle.Cost);
						else
							param = new WhereParameter(ColumnNames.Cost, Parameters.Cost);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Date
				{
					get
					{
						WhereParameter param;
						// The template type differs by provider: DBTimeStamp on the OleDb path,
						// Date on the Oracle path.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						else
							param = new WhereParameter(ColumnNames.Date, Parameters.Date);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter DateDue
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.DateDue, ParametersOracle.DateDue);
						else
							param = new WhereParameter(ColumnNames.DateDue, Parameters.DateDue);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter DateReceived
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.DateReceived, ParametersOracle.DateReceived);
						else
							param = new WhereParameter(ColumnNames.DateReceived, Parameters.DateReceived);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Description
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
						else
							param = new WhereParameter(ColumnNames.Description, Parameters.Description);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Edition
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Edition, ParametersOracle.Edition);
						else
							param = new WhereParameter(ColumnNames.Edition, Parameters.Edition);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter FloorLocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.FloorLocationCode, ParametersOracle.FloorLocationCode);
						else
							param = new WhereParameter(ColumnNames.FloorLocationCode, Parameters.FloorLocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ForLoan
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ForLoan, ParametersOracle.ForLoan);
						else
							param = new WhereParameter(ColumnNames.ForLoan, Parameters.ForLoan);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter FormCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.FormCode, ParametersOracle.FormCode);
						else
							param = new WhereParameter(ColumnNames.FormCode, Parameters.FormCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ILLDueDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ILLDueDate, ParametersOracle.ILLDueDate);
						else
							param = new WhereParameter(ColumnNames.ILLDueDate, Parameters.ILLDueDate);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ILLRenewAllowed
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ILLRenewAllowed, ParametersOracle.ILLRenewAllowed);
						else
							param = new WhereParameter(ColumnNames.ILLRenewAllowed, Parameters.ILLRenewAllowed);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ILLSupplier
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ILLSupplier, ParametersOracle.ILLSupplier);
						else
							param = new WhereParameter(ColumnNames.ILLSupplier, Parameters.ILLSupplier);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IsOnLoan
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IsOnLoan, ParametersOracle.IsOnLoan);
						else
							param = new WhereParameter(ColumnNames.IsOnLoan, Parameters.IsOnLoan);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IsOnOrder
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IsOnOrder, ParametersOracle.IsOnOrder);
						else
							param = new WhereParameter(ColumnNames.IsOnOrder, Parameters.IsOnOrder);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IsReserved
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IsReserved, ParametersOracle.IsReserved);
						else
							param = new WhereParameter(ColumnNames.IsReserved, Parameters.IsReserved);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IssueDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IssueDate, ParametersOracle.IssueDate);
						else
							param = new WhereParameter(ColumnNames.IssueDate, Parameters.IssueDate);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IssueDue
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IssueDue, ParametersOracle.IssueDue);
						else
							param = new WhereParameter(ColumnNames.IssueDue, Parameters.IssueDue);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IssueLocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IssueLocationCode, ParametersOracle.IssueLocationCode);
						else
							param = new WhereParameter(ColumnNames.IssueLocationCode, Parameters.IssueLocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter IssueType
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.IssueType, ParametersOracle.IssueType);
						else
							param = new WhereParameter(ColumnNames.IssueType, Parameters.IssueType);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ItemOrigin
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ItemOrigin, ParametersOracle.ItemOrigin);
						else
							param = new WhereParameter(ColumnNames.ItemOrigin, Parameters.ItemOrigin);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ItemType
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ItemType, ParametersOracle.ItemType);
						else
							param = new WhereParameter(ColumnNames.ItemType, Parameters.ItemType);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key1
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key1, ParametersOracle.Key1);
						else
							param = new WhereParameter(ColumnNames.Key1, Parameters.Key1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key2, ParametersOracle.Key2);
						else
							param = new WhereParameter(ColumnNames.Key2, Parameters.Key2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key3
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key3, ParametersOracle.Key3);
						else
							param = new WhereParameter(ColumnNames.Key3, Parameters.Key3);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key4
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key4, ParametersOracle.Key4);
						else
							param = new WhereParameter(ColumnNames.Key4, Parameters.Key4);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key5
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key5, ParametersOracle.Key5);
						else
							param = new WhereParameter(ColumnNames.Key5, Parameters.Key5);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key6
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key6, ParametersOracle.Key6);
						else
							param = new WhereParameter(ColumnNames.Key6, Parameters.Key6);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LastActiveDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LastActiveDate, ParametersOracle.LastActiveDate);
						else
							param = new WhereParameter(ColumnNames.LastActiveDate, Parameters.LastActiveDate);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LastStockTake
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LastStockTake, ParametersOracle.LastStockTake);
						else
							param = new WhereParameter(ColumnNames.LastStockTake, Parameters.LastStockTake);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LibraryGroupCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
						else
							param = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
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
				public WhereParameter LoanType
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LoanType, ParametersOracle.LoanType);
						else
							param = new WhereParameter(ColumnNames.LoanType, Parameters.LoanType);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter NoOfRenewals
				{
					get
					{
						WhereParameter param;
						// Oracle or OleDb, the column name is STK_ISS_RENEWED.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.NoOfRenewals, ParametersOracle.NoOfRenewals);
						else
							param = new WhereParameter(ColumnNames.NoOfRenewals, Parameters.NoOfRenewals);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter PermanentLocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.PermanentLocationCode, ParametersOracle.PermanentLocationCode);
						else
							param = new WhereParameter(ColumnNames.PermanentLocationCode, Parameters.PermanentLocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ProcessCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ProcessCode, ParametersOracle.ProcessCode);
						else
							param = new WhereParameter(ColumnNames.ProcessCode, Parameters.ProcessCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter RelatedId
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.RelatedId, ParametersOracle.RelatedId);
						else
							param = new WhereParameter(ColumnNames.RelatedId, Parameters.RelatedId);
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
				public WhereParameter StatsCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StatsCode, ParametersOracle.StatsCode);
						else
							param = new WhereParameter(ColumnNames.StatsCode, Parameters.StatsCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TemporaryLocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TemporaryLocationCode, ParametersOracle.TemporaryLocationCode);
						else
							param = new WhereParameter(ColumnNames.TemporaryLocationCode, Parameters.TemporaryLocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TimesBorrowed
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TimesBorrowed, ParametersOracle.TimesBorrowed);
						else
							param = new WhereParameter(ColumnNames.TimesBorrowed, Parameters.TimesBorrowed);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TimesBorrowedForPeriod
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TimesBorrowedForPeriod, ParametersOracle.TimesBorrowedForPeriod);
						else
							param = new WhereParameter(ColumnNames.TimesBorrowedForPeriod, Parameters.TimesBorrowedForPeriod);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TimesRenewed
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TimesRenewed, ParametersOracle.TimesRenewed);
						else
							param = new WhereParameter(ColumnNames.TimesRenewed, Parameters.TimesRenewed);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TimesRenewedForPeriod
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TimesRenewedForPeriod, ParametersOracle.TimesRenewedForPeriod);
						else
							param = new WhereParameter(ColumnNames.TimesRenewedForPeriod, Parameters.TimesRenewedForPeriod);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TimesReserved
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TimesReserved, ParametersOracle.TimesReserved);
						else
							param = new WhereParameter(ColumnNames.TimesReserved, Parameters.TimesReserved);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TimesReservedForPeriod
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TimesReservedForPeriod, ParametersOracle.TimesReservedForPeriod);
						else
							param = new WhereParameter(ColumnNames.TimesReservedForPeriod, Parameters.TimesReservedForPeriod);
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
				public WhereParameter UserAlert
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.UserAlert, ParametersOracle.UserAlert);
						else
							param = new WhereParameter(ColumnNames.UserAlert, Parameters.UserAlert);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Column-by-column access to aggregate parameters, with the same lazy create-and-cache
		/// pattern as WhereClause: the first read of a property registers one AggregateParameter on
		/// the entity's Query, and later reads return that same object.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The owning entity, whose Query receives each parameter the tear-off creates.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameter barcode = null;
			private AggregateParameter borrowerBarcode = null;
			private AggregateParameter borrowerName = null;
			private AggregateParameter catalogueId = null;
			private AggregateParameter convertValue = null;
			private AggregateParameter cost = null;
			private AggregateParameter date = null;
			private AggregateParameter dateDue = null;
			private AggregateParameter dateReceived = null;
			private AggregateParameter description = null;
			private AggregateParameter edition = null;
			private AggregateParameter floorLocationCode = null;
			private AggregateParameter forLoan = null;
			private AggregateParameter formCode = null;
			private AggregateParameter iLLDueDate = null;
			private AggregateParameter iLLRenewAllowed = null;
			private AggregateParameter iLLSupplier = null;
			private AggregateParameter isOnLoan = null;
			private AggregateParameter isOnOrder = null;
			private AggregateParameter isReserved = null;
			private AggregateParameter issueDate = null;
			private AggregateParameter issueDue = null;
			private AggregateParameter issueLocationCode = null;
			private AggregateParameter issueType = null;
			private AggregateParameter itemOrigin = null;
			private AggregateParameter itemType = null;
			private AggregateParameter key1 = null;
			private AggregateParameter key2 = null;
			private AggregateParameter key3 = null;
			private AggregateParameter key4 = null;
			private AggregateParameter key5 = null;
			private AggregateParameter key6 = null;
			private AggregateParameter lastActiveDate = null;
			private AggregateParameter lastStockTake = null;
			private AggregateParameter libraryGroupCode = null;
			private AggregateParameter line1 = null;
			private AggregateParameter line2 = null;
			private AggregateParameter line5 = null;
			private AggregateParameter line6 = null;
			private AggregateParameter loanType = null;
			private AggregateParameter noOfRenewals = null;
			private AggregateParameter permanentLocationCode = null;
			private AggregateParameter processCode = null;
			private AggregateParameter relatedId = null;
			private AggregateParameter showInOpac = null;
			private AggregateParameter statsCode = null;
			private AggregateParameter temporaryLocationCode = null;
			private AggregateParameter timesBorrowed = null;
			private AggregateParameter timesBorrowedForPeriod = null;
			private AggregateParameter timesRenewed = null;
			private AggregateParameter timesRenewedForPeriod = null;
			private AggregateParameter timesReserved = null;
			private AggregateParameter timesReservedForPeriod = null;
			private AggregateParameter user = null;
			private AggregateParameter userAlert = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Cached after the first read; only the first read calls AddAggregateParameter.
			/// </summary>
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public AggregateParameter Barcode
			{
				get
				{
					if(barcode == null)
						barcode = TearOff.Barcode;
					return barcode;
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
			public AggregateParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
						catalogueId = TearOff.CatalogueId;
					return catalogueId;
				}
			}
			public AggregateParameter ConvertValue
			{
				get
				{
					if(convertValue == null)
						convertValue = TearOff.ConvertValue;
					return convertValue;
				}
			}
			public AggregateParameter Cost
			{
				get
				{
					if(cost == null)
						cost = TearOff.Cost;
					return cost;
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
			public AggregateParameter DateDue
			{
				get
				{
					if(dateDue == null)
						dateDue = TearOff.DateDue;
					return dateDue;
				}
			}
			public AggregateParameter DateReceived
			{
				get
				{
					if(dateReceived == null)
						dateReceived = TearOff.DateReceived;
					return dateReceived;
				}
			}
			public AggregateParameter Description
			{
				get
				{
					if(description == null)
						description = TearOff.Description;
					return description;
				}
			}
			public AggregateParameter Edition
			{
				get
				{
					if(edition == null)
						edition = TearOff.Edition;
					return edition;
				}
			}
			public AggregateParameter FloorLocationCode
			{
				get
				{
					if(floorLocationCode == null)
						floorLocationCode = TearOff.FloorLocationCode;
					return floorLocationCode;
				}
			}
			public AggregateParameter ForLoan
			{
				get
				{
					if(forLoan == null)
						forLoan = TearOff.ForLoan;
					return forLoan;
				}
			}
			public AggregateParameter FormCode
			{
				get
				{
					if(formCode == null)
						formCode = TearOff.FormCode;
					return formCode;
				}
			}
			public AggregateParameter ILLDueDate
			{
				get
				{
					if(iLLDueDate == null)
						iLLDueDate = TearOff.ILLDueDate;
					return iLLDueDate;
				}
			}
			public AggregateParameter ILLRenewAllowed
			{
				get
				{
					if(iLLRenewAllowed == null)
						iLLRenewAllowed = TearOff.ILLRenewAllowed;
					return iLLRenewAllowed;
				}
			}
			public AggregateParameter ILLSupplier
			{
				get
				{
					if(iLLSupplier == null)
						iLLSupplier = TearOff.ILLSupplier;
					return iLLSupplier;
				}
			}
			public AggregateParameter IsOnLoan
			{
				get
				{
					if(isOnLoan == null)
						isOnLoan = TearOff.IsOnLoan;
					return isOnLoan;
				}
			}
			public AggregateParameter IsOnOrder
			{
				get
				{
					if(isOnOrder == null)
						isOnOrder = TearOff.IsOnOrder;
					return isOnOrder;
				}
			}
			public AggregateParameter IsReserved
			{
				get
				{
					if(isReserved == null)
						isReserved = TearOff.IsReserved;
					return isReserved;
				}
			}
			public AggregateParameter IssueDate
			{
				get
				{
					if(issueDate == null)
						issueDate = TearOff.IssueDate;
					return issueDate;
				}
			}
			public AggregateParameter IssueDue
			{
				get
				{
					if(issueDue == null)
						issueDue = TearOff.IssueDue;
					return issueDue;
				}
			}
			public AggregateParameter IssueLocationCode
			{
				get
				{
					if(issueLocationCode == null)
						issueLocationCode = TearOff.IssueLocationCode;
					return issueLocationCode;
				}
			}
			public AggregateParameter IssueType
			{
				get
				{
					if(issueType == null)
						issueType = TearOff.IssueType;
					return issueType;
				}
			}
			public AggregateParameter ItemOrigin
			{
				get
				{
					if(itemOrigin == null)
						itemOrigin = TearOff.ItemOrigin;
					return itemOrigin;
				}
			}
			public AggregateParameter ItemType
			{
				get
				{
					if(itemType == null)
						itemType = TearOff.ItemType;
					return itemType;
				}
			}
			public AggregateParameter Key1
			{
				get
				{
					if(key1 == null)
						key1 = TearOff.Key1;
					return key1;
				}
			}
			public AggregateParameter Key2
			{
				get
				{
					if(key2 == null)
						key2 = TearOff.Key2;
					return key2;
				}
			}
			public AggregateParameter Key3
			{
				get
				{
					if(key3 == null)
						key3 = TearOff.Key3;
					return key3;
				}
			}
			public AggregateParameter Key4
			{
				get
				{
					if(key4 == null)
						key4 = TearOff.Key4;
					return key4;
				}
			}
			public AggregateParameter Key5
			{
				get
				{
					if(key5 == null)
						key5 = TearOff.Key5;
					return key5;
				}
			}
			public AggregateParameter Key6
			{
				get
				{
					if(key6 == null)
						key6 = TearOff.Key6;
					return key6;
				}
			}
			public AggregateParameter LastActiveDate
			{
				get
				{
					if(lastActiveDate == null)
						lastActiveDate = TearOff.LastActiveDate;
					return lastActiveDate;
				}
			}
			public AggregateParameter LastStockTake
			{
				get
				{
					if(lastStockTake == null)
						lastStockTake = TearOff.LastStockTake;
					return lastStockTake;
				}
			}
			public AggregateParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
						libraryGroupCode = TearOff.LibraryGroupCode;
					return libraryGroupCode;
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
			public AggregateParameter LoanType
			{
				get
				{
					if(loanType == null)
						loanType = TearOff.LoanType;
					return loanType;
				}
			}
			public AggregateParameter NoOfRenewals
			{
				get
				{
					if(noOfRenewals == null)
						noOfRenewals = TearOff.NoOfRenewals;
					return noOfRenewals;
				}
			}
			public AggregateParameter PermanentLocationCode
			{
				get
				{
					if(permanentLocationCode == null)
						permanentLocationCode = TearOff.PermanentLocationCode;
					return permanentLocationCode;
				}
			}
			public AggregateParameter ProcessCode
			{
				get
				{
					if(processCode == null)
						processCode = TearOff.ProcessCode;
					return processCode;
				}
			}
			public AggregateParameter RelatedId
			{
				get
				{
					if(relatedId == null)
						relatedId = TearOff.RelatedId;
					return relatedId;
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
			public AggregateParameter StatsCode
			{
				get
				{
					if(statsCode == null)
						statsCode = TearOff.StatsCode;
					return statsCode;
				}
			}
			public AggregateParameter TemporaryLocationCode
			{
				get
				{
					if(temporaryLocationCode == null)
						temporaryLocationCode = TearOff.TemporaryLocationCode;
					return temporaryLocationCode;
				}
			}
			public AggregateParameter TimesBorrowed
			{
				get
				{
					if(timesBorrowed == null)
						timesBorrowed = TearOff.TimesBorrowed;
					return timesBorrowed;
				}
			}
			public AggregateParameter TimesBorrowedForPeriod
			{
				get
				{
					if(timesBorrowedForPeriod == null)
						timesBorrowedForPeriod = TearOff.TimesBorrowedForPeriod;
					return timesBorrowedForPeriod;
				}
			}
			public AggregateParameter TimesRenewed
			{
				get
				{
					if(timesRenewed == null)
						timesRenewed = TearOff.TimesRenewed;
					return timesRenewed;
				}
			}
			public AggregateParameter TimesRenewedForPeriod
			{
				get
				{
					if(timesRenewedForPeriod == null)
						timesRenewedForPeriod = TearOff.TimesRenewedForPeriod;
					return timesRenewedForPeriod;
				}
			}
			public AggregateParameter TimesReserved
			{
				get
				{
					if(timesReserved == null)
						timesReserved = TearOff.TimesReserved;
					return timesReserved;
				}
			}
			public AggregateParameter TimesReservedForPeriod
			{
				get
				{
					if(timesReservedForPeriod == null)
						timesReservedForPeriod = TearOff.TimesReservedForPeriod;
					return timesReservedForPeriod;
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
			public AggregateParameter UserAlert
			{
				get
				{
					if(userAlert == null)
						userAlert = TearOff.UserAlert;
					return userAlert;
				}
			}
			/// <summary>
			/// Lazily created and shared. Reading through it directly registers a new
			/// AggregateParameter on each access, for example to aggregate the same column in two
			/// ways.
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
			/// <summary>
			/// Factory for aggregate parameters. Unlike the WHERE tear-off it does not check the
			/// connection string: each parameter is built from the column name alone and registered
			/// on the entity's Query.
			/// </summary>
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
						// Every getter here follows this shape: new parameter from the ColumnNames
						// value, add it to the Query, return it.
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Barcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Barcode);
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
				public AggregateParameter CatalogueId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ConvertValue
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ConvertValue);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Cost
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Cost);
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
				public AggregateParameter DateDue
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.DateDue);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter DateReceived
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.DateReceived);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Edition
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Edition);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter FloorLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.FloorLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ForLoan
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ForLoan);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter FormCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.FormCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ILLDueDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ILLDueDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ILLRenewAllowed
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ILLRenewAllowed);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ILLSupplier
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ILLSupplier);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IsOnLoan
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IsOnLoan);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IsOnOrder
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IsOnOrder);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IsReserved
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IsReserved);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IssueDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IssueDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IssueDue
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IssueDue);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IssueLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IssueLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter IssueType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.IssueType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ItemOrigin
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ItemOrigin);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ItemType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ItemType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key3);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key4);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key5
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key5);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key6
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key6);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LastActiveDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LastActiveDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LastStockTake
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LastStockTake);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LibraryGroupCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LibraryGroupCode);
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
				public AggregateParameter LoanType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LoanType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter NoOfRenewals
				{
					get
					{
						// The aggregate for NoOfRenewals targets STK_ISS_RENEWED.
						AggregateParameter param = new AggregateParameter(ColumnNames.NoOfRenewals);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter PermanentLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.PermanentLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ProcessCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ProcessCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter RelatedId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.RelatedId);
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
				public AggregateParameter StatsCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StatsCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TemporaryLocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TemporaryLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TimesBorrowed
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TimesBorrowed);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TimesBorrowedForPeriod
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TimesBorrowedForPeriod);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TimesRenewed
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TimesRenewed);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TimesRenewedForPeriod
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TimesRenewedForPeriod);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TimesReserved
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TimesReserved);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TimesReservedForPeriod
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TimesReservedForPeriod);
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
				public AggregateParameter UserAlert
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.UserAlert);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Column-by-column access to HAVING parameters, with the same lazy create-and-cache
		/// pattern as WhereClause and AggregateClause; each property registers one HavingParameter
		/// on the entity's Query on its first read.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// The owning entity, reached by the nested tear-off to call AddHavingParameter.
			/// </summary>
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameter barcode = null;
			private HavingParameter borrowerBarcode = null;
			private HavingParameter borrowerName = null;
			private HavingParameter catalogueId = null;
			private HavingParameter convertValue = null;
			private HavingParameter cost = null;
			private HavingParameter date = null;
			private HavingParameter dateDue = null;
			private HavingParameter dateReceived = null;
			private HavingParameter description = null;
			private HavingParameter edition = null;
			private HavingParameter floorLocationCode = null;
			private HavingParameter forLoan = null;
			private HavingParameter formCode = null;
			private HavingParameter iLLDueDate = null;
			private HavingParameter iLLRenewAllowed = null;
			private HavingParameter iLLSupplier = null;
			private HavingParameter isOnLoan = null;
			private HavingParameter isOnOrder = null;
			private HavingParameter isReserved = null;
			private HavingParameter issueDate = null;
			private HavingParameter issueDue = null;
			private HavingParameter issueLocationCode = null;
			private HavingParameter issueType = null;
			private HavingParameter itemOrigin = null;
			private HavingParameter itemType = null;
			private HavingParameter key1 = null;
			private HavingParameter key2 = null;
			private HavingParameter key3 = null;
			private HavingParameter key4 = null;
			private HavingParameter key5 = null;
			private HavingParameter key6 = null;
			private HavingParameter lastActiveDate = null;
			private HavingParameter lastStockTake = null;
			private HavingParameter libraryGroupCode = null;
			private HavingParameter line1 = null;
			private HavingParameter line2 = null;
			private HavingParameter line5 = null;
			private HavingParameter line6 = null;
			private HavingParameter loanType = null;
			private HavingParameter noOfRenewals = null;
			private HavingParameter permanentLocationCode = null;
			private HavingParameter processCode = null;
			private HavingParameter relatedId = null;
			private HavingParameter showInOpac = null;
			private HavingParameter statsCode = null;
			private HavingParameter temporaryLocationCode = null;
			private HavingParameter timesBorrowed = null;
			private HavingParameter timesBorrowedForPeriod = null;
			private HavingParameter timesRenewed = null;
			private HavingParameter timesRenewedForPeriod = null;
			private HavingParameter timesReserved = null;
			private HavingParameter timesReservedForPeriod = null;
			private HavingParameter user = null;
			private HavingParameter userAlert = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Cached after the first read, like the where and aggregate properties.
			/// </summary>
			public HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public HavingParameter Barcode
			{
				get
				{
					if(barcode == null)
						barcode = TearOff.Barcode;
					return barcode;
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
			public HavingParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
						catalogueId = TearOff.CatalogueId;
					return catalogueId;
				}
			}
			public HavingParameter ConvertValue
			{
				get
				{
					if(convertValue == null)
						convertValue = TearOff.ConvertValue;
					return convertValue;
				}
			}
			public HavingParameter Cost
			{
				get
				{
					if(cost == null)
						cost = TearOff.Cost;
					return cost;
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
			public HavingParameter DateDue
			{
				get
				{
					if(dateDue == null)
						dateDue = TearOff.DateDue;
					return dateDue;
				}
			}
			public HavingParameter DateReceived
			{
				get
				{
					if(dateReceived == null)
						dateReceived = TearOff.DateReceived;
					return dateReceived;
				}
			}
			public HavingParameter Description
			{
				get
				{
					if(description == null)
						description = TearOff.Description;
					return description;
				}
			}
			public HavingParameter Edition
			{
				get
				{
					if(edition == null)
						edition = TearOff.Edition;
					return edition;
				}
			}
			public HavingParameter FloorLocationCode
			{
				get
				{
					if(floorLocationCode == null)
						floorLocationCode = TearOff.FloorLocationCode;
					return floorLocationCode;
				}
			}
			public HavingParameter ForLoan
			{
				get
				{
					if(forLoan == null)
						forLoan = TearOff.ForLoan;
					return forLoan;
				}
			}
			public HavingParameter FormCode
			{
				get
				{
					if(formCode == null)
						formCode = TearOff.FormCode;
					return formCode;
				}
			}
			public HavingParameter ILLDueDate
			{
				get
				{
					if(iLLDueDate == null)
						iLLDueDate = TearOff.ILLDueDate;
					return iLLDueDate;
				}
			}
			public HavingParameter ILLRenewAllowed
			{
				get
				{
					if(iLLRenewAllowed == null)
						iLLRenewAllowed = TearOff.ILLRenewAllowed;
					return iLLRenewAllowed;
				}
			}
			public HavingParameter ILLSupplier
			{
				get
				{
					if(iLLSupplier == null)
						iLLSupplier = TearOff.ILLSupplier;
					return iLLSupplier;
				}
			}
			public HavingParameter IsOnLoan
			{
				get
				{
					if(isOnLoan == null)
						isOnLoan = TearOff.IsOnLoan;
					return isOnLoan;
				}
			}
			public HavingParameter IsOnOrder
			{
				get
				{
					if(isOnOrder == null)
						isOnOrder = TearOff.IsOnOrder;
					return isOnOrder;
				}
			}
			public HavingParameter IsReserved
			{
				get
				{
					if(isReserved == null)
						isReserved = TearOff.IsReserved;
					return isReserved;
				}
			}
			public HavingParameter IssueDate
			{
				get
				{
					if(issueDate == null)
						issueDate = TearOff.IssueDate;
					return issueDate;
				}
			}
			public HavingParameter IssueDue
			{
				get
				{
					if(issueDue == null)
						issueDue = TearOff.IssueDue;
					return issueDue;
				}
			}
			public HavingParameter IssueLocationCode
			{
				get
				{
					if(issueLocationCode == null)
						issueLocationCode = TearOff.IssueLocationCode;
					return issueLocationCode;
				}
			}
			public HavingParameter IssueType
			{
				get
				{
					if(issueType == null)
						issueType = TearOff.IssueType;
					return issueType;
				}
			}
			public HavingParameter ItemOrigin
			{
				get
				{
					if(itemOrigin == null)
						itemOrigin = TearOff.ItemOrigin;
					return itemOrigin;
				}
			}
			public HavingParameter ItemType
			{
				get
				{
					if(itemType == null)
						itemType = TearOff.ItemType;
					return itemType;
				}
			}
			public HavingParameter Key1
			{
				get
				{
					if(key1 == null)
						key1 = TearOff.Key1;
					return key1;
				}
			}
			public HavingParameter Key2
			{
				get
				{
					if(key2 == null)
						key2 = TearOff.Key2;
					return key2;
				}
			}
			public HavingParameter Key3
			{
				get
				{
					if(key3 == null)
						key3 = TearOff.Key3;
					return key3;
				}
			}
			public HavingParameter Key4
			{
				get
				{
					if(key4 == null)
						key4 = TearOff.Key4;
					return key4;
				}
			}
			public HavingParameter Key5
			{
				get
				{
					if(key5 == null)
						key5 = TearOff.Key5;
					return key5;
				}
			}
			public HavingParameter Key6
			{
				get
				{
					if(key6 == null)
						key6 = TearOff.Key6;
					return key6;
				}
			}
			public HavingParameter LastActiveDate
			{
				get
				{
					if(lastActiveDate == null)
						lastActiveDate = TearOff.LastActiveDate;
					return lastActiveDate;
				}
			}
			public HavingParameter LastStockTake
			{
				get
				{
					if(lastStockTake == null)
						lastStockTake = TearOff.LastStockTake;
					return lastStockTake;
				}
			}
			public HavingParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
						libraryGroupCode = TearOff.LibraryGroupCode;
					return libraryGroupCode;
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
			public HavingParameter LoanType
			{
				get
				{
					if(loanType == null)
						loanType = TearOff.LoanType;
					return loanType;
				}
			}
			public HavingParameter NoOfRenewals
			{
				get
				{
					if(noOfRenewals == null)
						noOfRenewals = TearOff.NoOfRenewals;
					return noOfRenewals;
				}
			}
			public HavingParameter PermanentLocationCode
			{
				get
				{
					if(permanentLocationCode == null)
						permanentLocationCode = TearOff.PermanentLocationCode;
					return permanentLocationCode;
				}
			}
			public HavingParameter ProcessCode
			{
				get
				{
					if(processCode == null)
						processCode = TearOff.ProcessCode;
					return processCode;
				}
			}
			public HavingParameter RelatedId
			{
				get
				{
					if(relatedId == null)
						relatedId = TearOff.RelatedId;
					return relatedId;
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
			public HavingParameter StatsCode
			{
				get
				{
					if(statsCode == null)
						statsCode = TearOff.StatsCode;
					return statsCode;
				}
			}
			public HavingParameter TemporaryLocationCode
			{
				get
				{
					if(temporaryLocationCode == null)
						temporaryLocationCode = TearOff.TemporaryLocationCode;
					return temporaryLocationCode;
				}
			}
			public HavingParameter TimesBorrowed
			{
				get
				{
					if(timesBorrowed == null)
						timesBorrowed = TearOff.TimesBorrowed;
					return timesBorrowed;
				}
			}
			public HavingParameter TimesBorrowedForPeriod
			{
				get
				{
					if(timesBorrowedForPeriod == null)
						timesBorrowedForPeriod = TearOff.TimesBorrowedForPeriod;
					return timesBorrowedForPeriod;
				}
			}
			public HavingParameter TimesRenewed
			{
				get
				{
					if(timesRenewed == null)
						timesRenewed = TearOff.TimesRenewed;
					return timesRenewed;
				}
			}
			public HavingParameter TimesRenewedForPeriod
			{
				get
				{
					if(timesRenewedForPeriod == null)
						timesRenewedForPeriod = TearOff.TimesRenewedForPeriod;
					return timesRenewedForPeriod;
				}
			}
			public HavingParameter TimesReserved
			{
				get
				{
					if(timesReserved == null)
						timesReserved = TearOff.TimesReserved;
					return timesReserved;
				}
			}
			public HavingParameter TimesReservedForPeriod
			{
				get
				{
					if(timesReservedForPeriod == null)
						timesReservedForPeriod = TearOff.TimesReservedForPeriod;
					return timesReservedForPeriod;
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
			public HavingParameter UserAlert
			{
				get
				{
					if(userAlert == null)
						userAlert = TearOff.UserAlert;
					return userAlert;
				}
			}
			/// <summary>
			/// Lazily created. Reading it directly gives a new registered HavingParameter each
			/// time, for when one column needs several HAVING conditions.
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
			/// <summary>
			/// Factory for HAVING parameters. Like the aggregate tear-off it uses only the column
			/// name, with no provider check, and registers every parameter it creates.
			/// </summary>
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
						// Each getter builds a parameter named by ColumnNames, registers it and
						// returns it.
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Barcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Barcode);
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
				public HavingParameter CatalogueId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ConvertValue
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ConvertValue);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Cost
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Cost);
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
				public HavingParameter DateDue
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.DateDue);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter DateReceived
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.DateReceived);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Description
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Edition
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Edition);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter FloorLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.FloorLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ForLoan
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ForLoan);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter FormCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.FormCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ILLDueDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ILLDueDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ILLRenewAllowed
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ILLRenewAllowed);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ILLSupplier
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ILLSupplier);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IsOnLoan
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IsOnLoan);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IsOnOrder
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IsOnOrder);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IsReserved
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IsReserved);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IssueDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IssueDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IssueDue
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IssueDue);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IssueLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IssueLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter IssueType
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.IssueType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ItemOrigin
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ItemOrigin);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ItemType
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ItemType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key3
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key3);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key4
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key4);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key5
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key5);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key6
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key6);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LastActiveDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LastActiveDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LastStockTake
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LastStockTake);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LibraryGroupCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LibraryGroupCode);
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
				public HavingParameter LoanType
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LoanType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter NoOfRenewals
				{
					get
					{
						// The HAVING parameter for NoOfRenewals targets STK_ISS_RENEWED.
						HavingParameter param = new HavingParameter(ColumnNames.NoOfRenewals);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter PermanentLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.PermanentLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ProcessCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ProcessCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter RelatedId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.RelatedId);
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
				public HavingParameter StatsCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StatsCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TemporaryLocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TemporaryLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TimesBorrowed
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TimesBorrowed);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TimesBorrowedForPeriod
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TimesBorrowedForPeriod);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TimesRenewed
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TimesRenewed);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TimesRenewedForPeriod
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TimesRenewedForPeriod);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TimesReserved
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TimesReserved);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TimesReservedForPeriod
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TimesReservedForPeriod);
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
				public HavingParameter UserAlert
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.UserAlert);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Property-name to database-column map. It is used as the key for the GetX and SetX calls,
		/// as SourceColumn in all six commands, as the name of every where, aggregate and having
		/// parameter, and by GetColumnDBName through reflection. Its property names must equal
		/// those in Parameters so that GetTable can pair them.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				// The key column; this same string appears in the constructor's UniqueIdColumn and
				// SystabColumn and in every WHERE clause of the update and delete SQL.
				get{return "UNIQUE_ITEM_NO";}
			}
			public static string Barcode
			{
				get{return "STK_ITEM_NO";}
			}
			public static string BorrowerBarcode
			{
				get{return "STK_BOR_NO";}
			}
			public static string BorrowerName
			{
				get{return "STK_BOR_NAME";}
			}
			public static string CatalogueId
			{
				get{return "STK_CAT_REF";}
			}
			public static string ConvertValue
			{
				get{return "STK_CONVERT_VALUE";}
			}
			public static string Cost
			{
				get{return "STK_COST";}
			}
			public static string Date
			{
				// Date maps to STK_DATETIME, not to a column named STK_DATE.
				get{return "STK_DATETIME";}
			}
			public static string DateDue
			{
				get{return "STK_DATE_DUE";}
			}
			public static string DateReceived
			{
				get{return "STK_DATE_RECD";}
			}
			public static string Description
			{
				get{return "STK_DESCRIPTION";}
			}
			public static string Edition
			{
				get{return "STK_EDITION";}
			}
			public static string FloorLocationCode
			{
				get{return "STK_LOC_FLOOR";}
			}
			public static string ForLoan
			{
				get{return "STK_FOR_LOAN";}
			}
			public static string FormCode
			{
				get{return "STK_FORM";}
			}
			public static string ILLDueDate
			{
				get{return "STK_ILL_DUE";}
			}
			public static string ILLRenewAllowed
			{
				get{return "STK_ILL_RENEW";}
			}
			public static string ILLSupplier
			{
				get{return "STK_ILL_SUPP";}
			}
			public static string IsOnLoan
			{
				get{return "STK_IS_ON_LOAN";}
			}
			public static string IsOnOrder
			{
				get{return "STK_IS_ON_ORDER";}
			}
			public static string IsReserved
			{
				get{return "STK_IS_RESERVED";}
			}
			public static string IssueDate
			{
				get{return "STK_ISS_DATE";}
			}
			public static string IssueDue
			{
				get{return "STK_ISS_DUE";}
			}
			public static string IssueLocationCode
			{
				get{return "STK_ISS_LOC";}
			}
			public static string IssueType
			{
				get{return "STK_ISSUE_TYPE";}
			}
			public static string ItemOrigin
			{
				get{return "STK_ITEM_ORIGIN";}
			}
			public static string ItemType
			{
				get{return "STK_ITEM_TYPE";}
			}
			public static string Key1
			{
				get{return "STK_KEY1";}
			}
			public static string Key2
			{
				get{return "STK_KEY2";}
			}
			public static string Key3
			{
				get{return "STK_KEY3";}
			}
			public static string Key4
			{
				get{return "STK_KEY4";}
			}
			public static string Key5
			{
				get{return "STK_KEY5";}
			}
			public static string Key6
			{
				get{return "STK_KEY6";}
			}
			public static string LastActiveDate
			{
				get{return "STK_LASTACTIVE";}
			}
			public static string LastStockTake
			{
				get{return "STK_LAST_TAKE";}
			}
			public static string LibraryGroupCode
			{
				get{return "STK_LIB_GROUP";}
			}
			public static string Line1
			{
				get{return "STK_LINE1";}
			}
			public static string Line2
			{
				get{return "STK_LINE2";}
			}
			public static string Line5
			{
				get{return "STK_LINE5";}
			}
			public static string Line6
			{
				get{return "STK_LINE6";}
			}
			public static string LoanType
			{
				get{return "STK_LOAN_TYPE";}
			}
			public static string NoOfRenewals
			{
				// The one name that does not follow its column's wording: NoOfRenewals reads
				// STK_ISS_RENEWED.
				get{return "STK_ISS_RENEWED";}
			}
			public static string PermanentLocationCode
			{
				get{return "STK_LOC_PERM";}
			}
			public static string ProcessCode
			{
				get{return "STK_PROCESS";}
			}
			public static string RelatedId
			{
				get{return "STK_RELATED_NO";}
			}
			public static string ShowInOpac
			{
				get{return "STK_OPAC_SHOW";}
			}
			public static string StatsCode
			{
				get{return "STK_STATS_CODE";}
			}
			public static string TemporaryLocationCode
			{
				get{return "STK_LOC_TEMP";}
			}
			public static string TimesBorrowed
			{
				get{return "STK_TIMES_BORROWED";}
			}
			public static string TimesBorrowedForPeriod
			{
				get{return "STK_TIMES_BORPR";}
			}
			public static string TimesRenewed
			{
				get{return "STK_TIMES_RENEWED";}
			}
			public static string TimesRenewedForPeriod
			{
				get{return "STK_TIMES_RENPR";}
			}
			public static string TimesReserved
			{
				get{return "STK_TIMES_RESERVED";}
			}
			public static string TimesReservedForPeriod
			{
				get{return "STK_TIMES_RESVPR";}
			}
			public static string User
			{
				// User is stored in STK_OPER.
				get{return "STK_OPER";}
			}
			public static string UserAlert
			{
				get{return "STK_OPER_ALERT";}
			}
		}
		/// <summary>
		/// The inverse of ColumnNames: each property is named after a database column and returns
		/// the friendly name. GetColumnFriendlyName finds these by reflection, so a property
		/// missing here, or a spelling different from the real column, leaves that column unrenamed
		/// in SetCodeColumns without any error.
		/// </summary>
		public class ColumnDBNames
		{
			public static string UNIQUE_ITEM_NO
			{
				// The friendly name "Id" must equal the ColumnNames property name, so that a name
				// converted one way converts back the other way.
				get {return "Id";}
			}
			public static string STK_ITEM_NO
			{
				get {return "Barcode";}
			}
			public static string STK_BOR_NO
			{
				get {return "BorrowerBarcode";}
			}
			public static string STK_BOR_NAME
			{
				get {return "BorrowerName";}
			}
			public static string STK_CAT_REF
			{
				get {return "CatalogueId";}
			}
			public static string STK_CONVERT_VALUE
			{
				get {return "ConvertValue";}
			}
			public static string STK_COST
			{
				get {return "Cost";}
			}
			public static string STK_DATETIME
			{
				get {return "Date";}
			}
			public static string STK_DATE_DUE
			{
				get {return "DateDue";}
			}
			public static string STK_DATE_RECD
			{
				get {return "DateReceived";}
			}
			public static string STK_DESCRIPTION
			{
				get {return "Description";}
			}
			public static string STK_EDITION
			{
				get {return "Edition";}
			}
			public static string STK_LOC_FLOOR
			{
				get {return "FloorLocationCode";}
			}
			public static string STK_FOR_LOAN
			{
				get {return "ForLoan";}
			}
			public static string STK_FORM
			{
				get {return "FormCode";}
			}
			public static string STK_ILL_DUE
			{
				get {return "ILLDueDate";}
			}
			public static string STK_ILL_RENEW
			{
				get {return "ILLRenewAllowed";}
			}
			public static string STK_ILL_SUPP
			{
				get {return "ILLSupplier";}
			}
			public static string STK_IS_ON_LOAN
			{
				get {return "IsOnLoan";}
			}
			public static string STK_IS_ON_ORDER
			{
				get {return "IsOnOrder";}
			}
			public static string STK_IS_RESERVED
			{
				get {return "IsReserved";}
			}
			public static string STK_ISS_DATE
			{
				get {return "IssueDate";}
			}
			public static string STK_ISS_DUE
			{
				get {return "IssueDue";}
			}
			public static string STK_ISS_LOC
			{
				get {return "IssueLocationCode";}
			}
			public static string STK_ISSUE_TYPE
			{
				get {return "IssueType";}
			}
			public static string STK_ITEM_ORIGIN
			{
				get {return "ItemOrigin";}
			}
			public static string STK_ITEM_TYPE
			{
				get {return "ItemType";}
			}
			public static string STK_KEY1
			{
				get {return "Key1";}
			}
			public static string STK_KEY2
			{
				get {return "Key2";}
			}
			public static string STK_KEY3
			{
				get {return "Key3";}
			}
			public static string STK_KEY4
			{
				get {return "Key4";}
			}
			public static string STK_KEY5
			{
				get {return "Key5";}
			}
			public static string STK_KEY6
			{
				get {return "Key6";}
			}
			public static string STK_LASTACTIVE
			{
				get {return "LastActiveDate";}
			}
			public static string STK_LAST_TAKE
			{
				get {return "LastStockTake";}
			}
			public static string STK_LIB_GROUP
			{
				get {return "LibraryGroupCode";}
			}
			public static string STK_LINE1
			{
				get {return "Line1";}
			}
			public static string STK_LINE2
			{
				get {return "Line2";}
			}
			public static string STK_LINE5
			{
				get {return "Line5";}
			}
			public static string STK_LINE6
			{
				get {return "Line6";}
			}
			public static string STK_LOAN_TYPE
			{
				get {return "LoanType";}
			}
			public static string STK_ISS_RENEWED
			{
				// STK_ISS_RENEWED converts back to NoOfRenewals, keeping the pair with
				// ColumnNames.NoOfRenewals.
				get {return "NoOfRenewals";}
			}
			public static string STK_LOC_PERM
			{
				get {return "PermanentLocationCode";}
			}
			public static string STK_PROCESS
			{
				get {return "ProcessCode";}
			}
			public static string STK_RELATED_NO
			{
				get {return "RelatedId";}
			}
			public static string STK_OPAC_SHOW
			{
				get {return "ShowInOpac";}
			}
			public static string STK_STATS_CODE
			{
				get {return "StatsCode";}
			}
			public static string STK_LOC_TEMP
			{
				get {return "TemporaryLocationCode";}
			}
			public static string STK_TIMES_BORROWED
			{
				get {return "TimesBorrowed";}
			}
			public static string STK_TIMES_BORPR
			{
				get {return "TimesBorrowedForPeriod";}
			}
			public static string STK_TIMES_RENEWED
			{
				get {return "TimesRenewed";}
			}
			public static string STK_TIMES_RENPR
			{
				get {return "TimesRenewedForPeriod";}
			}
			public static string STK_TIMES_RESERVED
			{
				get {return "TimesReserved";}
			}
			public static string STK_TIMES_RESVPR
			{
				get {return "TimesReservedForPeriod";}
			}
			public static string STK_OPER
			{
				// STK_OPER converts back to User.
				get {return "User";}
			}
			public static string STK_OPER_ALERT
			{
				get {return "UserAlert";}
			}
		}
		/// <summary>
		/// OleDb parameter definitions, one per column, giving type and size. Each getter returns a
		/// new instance because an OleDbParameter already in one command's collection cannot be
		/// added to another; the insert and update commands and every WHERE parameter all take
		/// their own copy.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				// Integer columns are declared without a size, so GetTable reports a maximum
				// length of 0 for them.
				get { return new OleDbParameter("@UNIQUE_ITEM_NO", OleDbType.Integer);}
			}
			public static OleDbParameter Barcode
			{
				// VarWChar with size 25; GetTable reports this as DbType String with maximum
				// length 25.
				get { return new OleDbParameter("@STK_ITEM_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@STK_BOR_NO", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter BorrowerName
			{
				get { return new OleDbParameter("@STK_BOR_NAME", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter CatalogueId
			{
				get { return new OleDbParameter("@STK_CAT_REF", OleDbType.Integer);}
			}
			public static OleDbParameter ConvertValue
			{
				get { return new OleDbParameter("@STK_CONVERT_VALUE", OleDbType.VarWChar, 50);}
			}
			public static OleDbParameter Cost
			{
				// Precision and Scale are set through an object initializer because this
				// constructor overload takes no such arguments; GetTable reads the values 10 and 2
				// from here.
				get { return new OleDbParameter("@STK_COST", OleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OleDbParameter Date
			{
				// DBTimeStamp, used for every date column on the OleDb side; GetTable reports it
				// as DbType DateTime.
				get { return new OleDbParameter("@STK_DATETIME", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter DateDue
			{
				get { return new OleDbParameter("@STK_DATE_DUE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter DateReceived
			{
				get { return new OleDbParameter("@STK_DATE_RECD", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter Description
			{
				get { return new OleDbParameter("@STK_DESCRIPTION", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Edition
			{
				get { return new OleDbParameter("@STK_EDITION", OleDbType.VarWChar, 8);}
			}
			public static OleDbParameter FloorLocationCode
			{
				get { return new OleDbParameter("@STK_LOC_FLOOR", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter ForLoan
			{
				// A size of 1 limits the bound value to a single character, the width shared by
				// every flag-style column.
				get { return new OleDbParameter("@STK_FOR_LOAN", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter FormCode
			{
				get { return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3);}
			}
			public static OleDbParameter ILLDueDate
			{
				get { return new OleDbParameter("@STK_ILL_DUE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter ILLRenewAllowed
			{
				get { return new OleDbParameter("@STK_ILL_RENEW", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter ILLSupplier
			{
				get { return new OleDbParameter("@STK_ILL_SUPP", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter IsOnLoan
			{
				get { return new OleDbParameter("@STK_IS_ON_LOAN", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter IsOnOrder
			{
				get { return new OleDbParameter("@STK_IS_ON_ORDER", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter IsReserved
			{
				get { return new OleDbParameter("@STK_IS_RESERVED", OleDbType.Integer);}
			}
			public static OleDbParameter IssueDate
			{
				get { return new OleDbParameter("@STK_ISS_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter IssueDue
			{
				get { return new OleDbParameter("@STK_ISS_DUE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter IssueLocationCode
			{
				get { return new OleDbParameter("@STK_ISS_LOC", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter IssueType
			{
				get { return new OleDbParameter("@STK_ISSUE_TYPE", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter ItemOrigin
			{
				get { return new OleDbParameter("@STK_ITEM_ORIGIN", OleDbType.VarWChar, 3);}
			}
			public static OleDbParameter ItemType
			{
				get { return new OleDbParameter("@STK_ITEM_TYPE", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Key1
			{
				// All six key columns are declared as VarWChar with 200 characters.
				get { return new OleDbParameter("@STK_KEY1", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key2
			{
				get { return new OleDbParameter("@STK_KEY2", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key3
			{
				get { return new OleDbParameter("@STK_KEY3", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key4
			{
				get { return new OleDbParameter("@STK_KEY4", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key5
			{
				get { return new OleDbParameter("@STK_KEY5", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key6
			{
				get { return new OleDbParameter("@STK_KEY6", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter LastActiveDate
			{
				get { return new OleDbParameter("@STK_LASTACTIVE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter LastStockTake
			{
				get { return new OleDbParameter("@STK_LAST_TAKE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter LibraryGroupCode
			{
				get { return new OleDbParameter("@STK_LIB_GROUP", OleDbType.VarWChar, 30);}
			}
			public static OleDbParameter Line1
			{
				// The four Line columns are the widest text columns at 250 characters.
				get { return new OleDbParameter("@STK_LINE1", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line2
			{
				get { return new OleDbParameter("@STK_LINE2", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line5
			{
				get { return new OleDbParameter("@STK_LINE5", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line6
			{
				get { return new OleDbParameter("@STK_LINE6", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter LoanType
			{
				get { return new OleDbParameter("@STK_LOAN_TYPE", OleDbType.VarWChar, 3);}
			}
			public static OleDbParameter NoOfRenewals
			{
				// Declared as Integer, matching the int? type of NoOfRenewals.
				get { return new OleDbParameter("@STK_ISS_RENEWED", OleDbType.Integer);}
			}
			public static OleDbParameter PermanentLocationCode
			{
				get { return new OleDbParameter("@STK_LOC_PERM", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter ProcessCode
			{
				get { return new OleDbParameter("@STK_PROCESS", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter RelatedId
			{
				get { return new OleDbParameter("@STK_RELATED_NO", OleDbType.Integer);}
			}
			public static OleDbParameter ShowInOpac
			{
				get { return new OleDbParameter("@STK_OPAC_SHOW", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter StatsCode
			{
				get { return new OleDbParameter("@STK_STATS_CODE", OleDbType.VarWChar, 6);}
			}
			public static OleDbParameter TemporaryLocationCode
			{
				get { return new OleDbParameter("@STK_LOC_TEMP", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter TimesBorrowed
			{
				get { return new OleDbParameter("@STK_TIMES_BORROWED", OleDbType.Integer);}
			}
			public static OleDbParameter TimesBorrowedForPeriod
			{
				get { return new OleDbParameter("@STK_TIMES_BORPR", OleDbType.Integer);}
			}
			public static OleDbParameter TimesRenewed
			{
				get { return new OleDbParameter("@STK_TIMES_RENEWED", OleDbType.Integer);}
			}
			public static OleDbParameter TimesRenewedForPeriod
			{
				get { return new OleDbParameter("@STK_TIMES_RENPR", OleDbType.Integer);}
			}
			public static OleDbParameter TimesReserved
			{
				get { return new OleDbParameter("@STK_TIMES_RESERVED", OleDbType.Integer);}
			}
			public static OleDbParameter TimesReservedForPeriod
			{
				get { return new OleDbParameter("@STK_TIMES_RESVPR", OleDbType.Integer);}
			}
			public static OleDbParameter User
			{
				// STK_OPER, 25 characters, the same width as the two barcode columns.
				get { return new OleDbParameter("@STK_OPER", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter UserAlert
			{
				get { return new OleDbParameter("@STK_OPER_ALERT", OleDbType.VarWChar, 1);}
			}
		}
		/// <summary>
		/// Oracle counterparts of Parameters, with the same names and sizes but OracleDbType types.
		/// They too return a new instance per access. The "@" prefix in their names plays no part
		/// in binding, since the Oracle commands bind by position.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				// Int32 replaces OleDb Integer for every integer column.
				get { return new OracleParameter("@UNIQUE_ITEM_NO", OracleDbType.Int32);}
			}
			public static OracleParameter Barcode
			{
				// NVarchar2 replaces OleDb VarWChar, with the same character lengths as the OleDb
				// definitions.
				get { return new OracleParameter("@STK_ITEM_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@STK_BOR_NO", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter BorrowerName
			{
				get { return new OracleParameter("@STK_BOR_NAME", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter CatalogueId
			{
				get { return new OracleParameter("@STK_CAT_REF", OracleDbType.Int32);}
			}
			public static OracleParameter ConvertValue
			{
				get { return new OracleParameter("@STK_CONVERT_VALUE", OracleDbType.NVarchar2, 50);}
			}
			public static OracleParameter Cost
			{
				// Same precision and scale as the OleDb Cost parameter, so values are described as
				// 10 digits with 2 after the point on both providers.
				get { return new OracleParameter("@STK_COST", OracleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OracleParameter Date
			{
				// OracleDbType.Date replaces DBTimeStamp for every date column; an Oracle DATE
				// holds time to the second, with no fractional seconds.
				get { return new OracleParameter("@STK_DATETIME", OracleDbType.Date);}
			}
			public static OracleParameter DateDue
			{
				get { return new OracleParameter("@STK_DATE_DUE", OracleDbType.Date);}
			}
			public static OracleParameter DateReceived
			{
				get { return new OracleParameter("@STK_DATE_RECD", OracleDbType.Date);}
			}
			public static OracleParameter Description
			{
				get { return new OracleParameter("@STK_DESCRIPTION", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Edition
			{
				get { return new OracleParameter("@STK_EDITION", OracleDbType.NVarchar2, 8);}
			}
			public static OracleParameter FloorLocationCode
			{
				get { return new OracleParameter("@STK_LOC_FLOOR", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter ForLoan
			{
				get { return new OracleParameter("@STK_FOR_LOAN", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter FormCode
			{
				get { return new OracleParameter("@STK_FORM", OracleDbType.NVarchar2, 3);}
			}
			public static OracleParameter ILLDueDate
			{
				get { return new OracleParameter("@STK_ILL_DUE", OracleDbType.Date);}
			}
			public static OracleParameter ILLRenewAllowed
			{
				get { return new OracleParameter("@STK_ILL_RENEW", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter ILLSupplier
			{
				get { return new OracleParameter("@STK_ILL_SUPP", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter IsOnLoan
			{
				get { return new OracleParameter("@STK_IS_ON_LOAN", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter IsOnOrder
			{
				get { return new OracleParameter("@STK_IS_ON_ORDER", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter IsReserved
			{
				// Int32, matching the int? IsReserved property rather than the one-character
				// flags.
				get { return new OracleParameter("@STK_IS_RESERVED", OracleDbType.Int32);}
			}
			public static OracleParameter IssueDate
			{
				get { return new OracleParameter("@STK_ISS_DATE", OracleDbType.Date);}
			}
			public static OracleParameter IssueDue
			{
				get { return new OracleParameter("@STK_ISS_DUE", OracleDbType.Date);}
			}
			public static OracleParameter IssueLocationCode
			{
				get { return new OracleParameter("@STK_ISS_LOC", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter IssueType
			{
				get { return new OracleParameter("@STK_ISSUE_TYPE", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter ItemOrigin
			{
				get { return new OracleParameter("@STK_ITEM_ORIGIN", OracleDbType.NVarchar2, 3);}
			}
			public static OracleParameter ItemType
			{
				get { return new OracleParameter("@STK_ITEM_TYPE", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Key1
			{
				get { return new OracleParameter("@STK_KEY1", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key2
			{
				get { return new OracleParameter("@STK_KEY2", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key3
			{
				get { return new OracleParameter("@STK_KEY3", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key4
			{
				get { return new OracleParameter("@STK_KEY4", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key5
			{
				get { return new OracleParameter("@STK_KEY5", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key6
			{
				get { return new OracleParameter("@STK_KEY6", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter LastActiveDate
			{
				get { return new OracleParameter("@STK_LASTACTIVE", OracleDbType.Date);}
			}
			public static OracleParameter LastStockTake
			{
				get { return new OracleParameter("@STK_LAST_TAKE", OracleDbType.Date);}
			}
			public static OracleParameter LibraryGroupCode
			{
				get { return new OracleParameter("@STK_LIB_GROUP", OracleDbType.NVarchar2, 30);}
			}
			public static OracleParameter Line1
			{
				get { return new OracleParameter("@STK_LINE1", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line2
			{
				get { return new OracleParameter("@STK_LINE2", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line5
			{
				get { return new OracleParameter("@STK_LINE5", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line6
			{
				get { return new OracleParameter("@STK_LINE6", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter LoanType
			{
				get { return new OracleParameter("@STK_LOAN_TYPE", OracleDbType.NVarchar2, 3);}
			}
			public static OracleParameter NoOfRenewals
			{
				get { return new OracleParameter("@STK_ISS_RENEWED", OracleDbType.Int32);}
			}
			public static OracleParameter PermanentLocationCode
			{
				get { return new OracleParameter("@STK_LOC_PERM", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter ProcessCode
			{
				get { return new OracleParameter("@STK_PROCESS", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter RelatedId
			{
				get { return new OracleParameter("@STK_RELATED_NO", OracleDbType.Int32);}
			}
			public static OracleParameter ShowInOpac
			{
				get { return new OracleParameter("@STK_OPAC_SHOW", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter StatsCode
			{
				get { return new OracleParameter("@STK_STATS_CODE", OracleDbType.NVarchar2, 6);}
			}
			public static OracleParameter TemporaryLocationCode
			{
				get { return new OracleParameter("@STK_LOC_TEMP", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter TimesBorrowed
			{
				get { return new OracleParameter("@STK_TIMES_BORROWED", OracleDbType.Int32);}
			}
			public static OracleParameter TimesBorrowedForPeriod
			{
				get { return new OracleParameter("@STK_TIMES_BORPR", OracleDbType.Int32);}
			}
			public static OracleParameter TimesRenewed
			{
				get { return new OracleParameter("@STK_TIMES_RENEWED", OracleDbType.Int32);}
			}
			public static OracleParameter TimesRenewedForPeriod
			{
				get { return new OracleParameter("@STK_TIMES_RENPR", OracleDbType.Int32);}
			}
			public static OracleParameter TimesReserved
			{
				get { return new OracleParameter("@STK_TIMES_RESERVED", OracleDbType.Int32);}
			}
			public static OracleParameter TimesReservedForPeriod
			{
				get { return new OracleParameter("@STK_TIMES_RESVPR", OracleDbType.Int32);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@STK_OPER", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter UserAlert
			{
				get { return new OracleParameter("@STK_OPER_ALERT", OracleDbType.NVarchar2, 1);}
			}
		}
		/// <summary>
		/// Reflection target for GetCodeColumn. It declares no properties, so every lookup against
		/// it yields null and GetCodeColumn returns an empty dictionary.
		/// </summary>
		public class _StockitemCodes
		{
		}
		/// <summary>
		/// Reflection target for GetCodeColumnData: that method builds it with the four-string
		/// constructor and reads a property named after the requested column. Connection handling
		/// is inherited from DataEntityCodes, which receives the four connection strings.
		/// </summary>
		public class _StockitemCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			/// <summary>
			/// Parameterless constructor; it leaves the four base connection strings unset.
			/// </summary>
			public _StockitemCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// The signature GetCodeColumnData looks up with GetConstructor; it must stay four
			/// strings in this order (CAT, LIB, LOCAL, STATS) for the reflective call to find it.
			/// </summary>
			public _StockitemCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				// Each connection string is copied to the base class as passed, with no checks.
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#region Private Data

		/// <summary>
		/// Caches behind the Where, Aggregate and Having properties; null until first access and
		/// reset to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
