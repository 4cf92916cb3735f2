/*
 * Wraps the DCPROCESSVIEW view of the LIB database as a typed entity and builds query conditions
 * against it. Typed properties read and write row values under the view's own column names, which
 * ColumnNames supplies. Where, Aggregate and Having lazily create clause objects whose properties
 * register parameters on the entity's Query, and FlushData drops those clause objects so the next
 * query starts from fresh ones. Where parameters pair a column name with an OLE DB or Oracle
 * parameter, chosen on each read by testing the connection string, while aggregate and having
 * parameters carry only the column name. Reflection over ColumnNames, ColumnDBNames and Parameters
 * maps names both ways, describes the columns as a Table, and lets SetCodeColumns rename loaded
 * DataTable columns and optionally add description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;



namespace Talratix.Data
{
	/// <summary>
	/// Base entity for the DCPROCESSVIEW view in the LIB database. It exposes one typed property
	/// per view column and three query builders, Where, Aggregate and Having, each caching one
	/// parameter per column. It also has reflection helpers that describe the columns and add code
	/// description columns to a loaded DataTable.
	/// </summary>
	public abstract class _DcProcessView : DataEntity
	{
		/// <summary>
		/// Fixes the view name, the view flag and the database for each instance. A derived entity
		/// that changes Table or DatabaseValue afterwards no longer matches the fixed names that
		/// GetTable and GetTableAndCodeValues report, because those two methods hard-code
		/// DCPROCESSVIEW and LIB rather than reading these fields.
		/// </summary>
		public _DcProcessView()
		{
			// The view name used for queries; GetTable and GetTableAndCodeValues report the same
			// name.
			this.Table = "DCPROCESSVIEW";
			// Marks the entity as built over a view, not a table.
			this.IsView = true;
			// Queries go to the LIB database, the same one GetTable reports.
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns. Code descriptions appear only after something
			// sets it to true.
			CodeColumns = false;
		}

		#region Public Properties

		/// <summary>
		/// Each property reads and writes the column named in ColumnNames, so the property and the
		/// view column are tied only through that class. Every value type here is nullable.
		/// </summary>
		public System.Int32? BorrowerId
		{
		  // Reads BORNO through the base GetInt. The name passed is the view column taken from
		  // ColumnNames, not the property name BorrowerId, so renaming this property alone does
		  // not change which column it reads.
		  get {return this.GetInt(ColumnNames.BorrowerId);}
		  // Writes under the same BORNO name the getter reads. BORNO is an integer column separate
		  // from FIN_BOR, which the FinancialTransactionBorrowerBarcode property holds as text.
		  set {this.SetInt(ColumnNames.BorrowerId, value);}
		}

		/// <summary>
		/// FIN_ACC_YEAR is typed as an integer here and in both parameter sets, so a year is
		/// handled as a plain number rather than as a DateTime.
		/// </summary>
		public System.Int32? FinancialTransactionAccountYear
		{
		  get {return this.GetInt(ColumnNames.FinancialTransactionAccountYear);}
		  set {this.SetInt(ColumnNames.FinancialTransactionAccountYear, value);}
		}

		public System.String FinancialTransactionAccountCode
		{
		  // FIN_ACCOUNT carries a 10-character size only on its query parameters in Parameters and
		  // ParametersOracle; this getter and setter make no length check of their own.
		  get {return this.GetString(ColumnNames.FinancialTransactionAccountCode);}
		  set {this.SetString(ColumnNames.FinancialTransactionAccountCode, value);}
		}

		public System.String FinancialTransactionAllocationCode
		{
		  // The setter applies no check against the 20-character size declared for FIN_ALLOC_CODE;
		  // that size appears only on the query parameters.
		  get {return this.GetString(ColumnNames.FinancialTransactionAllocationCode);}
		  set {this.SetString(ColumnNames.FinancialTransactionAllocationCode, value);}
		}

		public System.String FinancialTransactionBorrowerBarcode
		{
		  // FIN_BOR holds a barcode as text of up to 25 characters, while BorrowerId reads the
		  // integer BORNO. The two are distinct columns, and a filter on one says nothing about
		  // the other.
		  get {return this.GetString(ColumnNames.FinancialTransactionBorrowerBarcode);}
		  set {this.SetString(ColumnNames.FinancialTransactionBorrowerBarcode, value);}
		}

		public System.String FinancialTransactionComments
		{
		  // FIN_COMMENTS shares the size 100 with FIN_NAME. FIN_TITLE, at 250, is the one text
		  // column declared longer.
		  get {return this.GetString(ColumnNames.FinancialTransactionComments);}
		  set {this.SetString(ColumnNames.FinancialTransactionComments, value);}
		}

		/// <summary>
		/// Held as text of up to two characters, not as a number.
		/// </summary>
		public System.String FinancialTransactionCredit
		{
		  // Maps to FIN_CR, so filtering or aggregating on credit works on that short text column
		  // and not on an amount.
		  get {return this.GetString(ColumnNames.FinancialTransactionCredit);}
		  set {this.SetString(ColumnNames.FinancialTransactionCredit, value);}
		}

		/// <summary>
		/// Decimal with precision 10 and scale 4, the only column with four decimal places.
		/// </summary>
		public System.Decimal? FinancialTransactionCurrencyRate
		{
		  // Returns the rate from FIN_CURR_RATE. For example, a rate of 1.2345 fits the scale of 4
		  // exactly, while 1.23456 has one more decimal place than the column declares.
		  get {return this.GetDecimal(ColumnNames.FinancialTransactionCurrencyRate);}
		  // The setter does no rounding of its own to the scale of 4; it hands the value to
		  // SetDecimal as given.
		  set {this.SetDecimal(ColumnNames.FinancialTransactionCurrencyRate, value);}
		}

		public System.String FinancialTransactionCurrency
		{
		  // FIN_CURRENCY is text with a declared size of 4 on both providers, so it is compared as
		  // text in conditions.
		  get {return this.GetString(ColumnNames.FinancialTransactionCurrency);}
		  set {this.SetString(ColumnNames.FinancialTransactionCurrency, value);}
		}

		public System.DateTime? FinancialTransactionDate
		{
		  // FIN_DATE comes back as a nullable DateTime. Its OLE DB parameter is DBTimeStamp, so
		  // the time of day is part of any value used in a condition on it.
		  get {return this.GetDateTime(ColumnNames.FinancialTransactionDate);}
		  set {this.SetDateTime(ColumnNames.FinancialTransactionDate, value);}
		}

		public System.DateTime? FinancialTransactionDateModified
		{
		  // FIN_DATE_MOD uses the same DateTime mapping and parameter types as FIN_DATE:
		  // DBTimeStamp for OLE DB and Date for Oracle.
		  get {return this.GetDateTime(ColumnNames.FinancialTransactionDateModified);}
		  set {this.SetDateTime(ColumnNames.FinancialTransactionDateModified, value);}
		}

		public System.DateTime? FinancialTransactionInvoiceDate
		{
		  // FIN_INV_DATE is one of four date columns in the view; the others are FIN_DATE,
		  // FIN_DATE_MOD and RUNDATE.
		  get {return this.GetDateTime(ColumnNames.FinancialTransactionInvoiceDate);}
		  set {this.SetDateTime(ColumnNames.FinancialTransactionInvoiceDate, value);}
		}

		public System.String FinancialTransactionInvoiceNo
		{
		  // FIN_INV_NO is text of up to 12 characters, so an invoice number such as "00012" keeps
		  // its leading zeros instead of becoming the number 12.
		  get {return this.GetString(ColumnNames.FinancialTransactionInvoiceNo);}
		  set {this.SetString(ColumnNames.FinancialTransactionInvoiceNo, value);}
		}

		public System.String FinancialTransactionItemBarcode
		{
		  // FIN_ITEM holds a barcode as text of size 25, the same size as FIN_BOR.
		  get {return this.GetString(ColumnNames.FinancialTransactionItemBarcode);}
		  set {this.SetString(ColumnNames.FinancialTransactionItemBarcode, value);}
		}

		public System.String FinancialTransactionLocationCode
		{
		  // FIN_LOC is text of size 20, the same size as FIN_ALLOC_CODE and FIN_OPER.
		  get {return this.GetString(ColumnNames.FinancialTransactionLocationCode);}
		  set {this.SetString(ColumnNames.FinancialTransactionLocationCode, value);}
		}

		/// <summary>
		/// A single character of text.
		/// </summary>
		public System.String FinancialTransactionMarkForDelete
		{
		  // Reads FIN_MARKFORDELETE as a string, not a bool, so callers compare the one-character
		  // text themselves.
		  get {return this.GetString(ColumnNames.FinancialTransactionMarkForDelete);}
		  set {this.SetString(ColumnNames.FinancialTransactionMarkForDelete, value);}
		}

		public System.Int32? FinancialTransactionMfdReference
		{
		  // FIN_MFD_REF is an integer, held apart from the one-character text in
		  // FIN_MARKFORDELETE.
		  get {return this.GetInt(ColumnNames.FinancialTransactionMfdReference);}
		  set {this.SetInt(ColumnNames.FinancialTransactionMfdReference, value);}
		}

		public System.String FinancialTransactionBorrowerName
		{
		  // The column is FIN_NAME although the property speaks of a borrower name, so query code
		  // should take the column from ColumnNames rather than derive it from the property name.
		  get {return this.GetString(ColumnNames.FinancialTransactionBorrowerName);}
		  set {this.SetString(ColumnNames.FinancialTransactionBorrowerName, value);}
		}

		public System.String FinancialTransactionUserName
		{
		  // Maps to FIN_OPER, a column whose name does not mention a user; ColumnNames and
		  // ColumnDBNames are the one place that ties the two names together.
		  get {return this.GetString(ColumnNames.FinancialTransactionUserName);}
		  set {this.SetString(ColumnNames.FinancialTransactionUserName, value);}
		}

		/// <summary>
		/// FIN_PAID, precision 10 and scale 2. This is a different column from Paid.
		/// </summary>
		public System.Decimal? FinancialTransactionPaid
		{
		  // Reads FIN_PAID. A value like 12.345 has more places than the declared scale of 2.
		  get {return this.GetDecimal(ColumnNames.FinancialTransactionPaid);}
		  set {this.SetDecimal(ColumnNames.FinancialTransactionPaid, value);}
		}

		public System.Int32? FinancialTransactionPaymentTypeCode
		{
		  // FIN_PAYMENT_TYPE is an integer, the one property ending in Code that is not a string.
		  // This matters to SetCodeColumns, which reads code cells as strings.
		  get {return this.GetInt(ColumnNames.FinancialTransactionPaymentTypeCode);}
		  set {this.SetInt(ColumnNames.FinancialTransactionPaymentTypeCode, value);}
		}

		public System.Decimal? FinancialTransactionQuantity
		{
		  // FIN_QTY is a decimal with scale 2, so a quantity such as 1.5 can be held, not just
		  // whole counts.
		  get {return this.GetDecimal(ColumnNames.FinancialTransactionQuantity);}
		  set {this.SetDecimal(ColumnNames.FinancialTransactionQuantity, value);}
		}

		public System.Int32? FinancialTransactionReceiptNumber
		{
		  // FIN_RECEIPT is an integer, unlike FIN_INV_NO, which is text.
		  get {return this.GetInt(ColumnNames.FinancialTransactionReceiptNumber);}
		  set {this.SetInt(ColumnNames.FinancialTransactionReceiptNumber, value);}
		}

		public System.String FinancialTransactionReport
		{
		  // FIN_REPORT is held as text of size 25, not as a number or flag.
		  get {return this.GetString(ColumnNames.FinancialTransactionReport);}
		  set {this.SetString(ColumnNames.FinancialTransactionReport, value);}
		}

		public System.String FinancialTransactionSupplierCode
		{
		  // FIN_SUPP_NO is text of size 25 despite the NO in its column name, so supplier numbers
		  // are handled as strings.
		  get {return this.GetString(ColumnNames.FinancialTransactionSupplierCode);}
		  set {this.SetString(ColumnNames.FinancialTransactionSupplierCode, value);}
		}

		public System.String FinancialTransactionItemTitle
		{
		  // FIN_TITLE, at size 250, has the longest text size declared for any column of the view.
		  get {return this.GetString(ColumnNames.FinancialTransactionItemTitle);}
		  set {this.SetString(ColumnNames.FinancialTransactionItemTitle, value);}
		}

		public System.Int32? FinancialTransactionId
		{
		  // FIN_TRAN_NO is read as an integer. It is a different column from both Process and
		  // ProcessId.
		  get {return this.GetInt(ColumnNames.FinancialTransactionId);}
		  set {this.SetInt(ColumnNames.FinancialTransactionId, value);}
		}

		public System.String FinancialTransactionTypeCode
		{
		  // Reads FIN_TYPE, size 8. The TypeCode property reads the separate column TYPE, which
		  // has the same size.
		  get {return this.GetString(ColumnNames.FinancialTransactionTypeCode);}
		  set {this.SetString(ColumnNames.FinancialTransactionTypeCode, value);}
		}

		public System.Decimal? FinancialTransactionValue
		{
		  // FIN_VALUE has precision 10, wider than the precision 7 of the VALUE column behind the
		  // Value property.
		  get {return this.GetDecimal(ColumnNames.FinancialTransactionValue);}
		  set {this.SetDecimal(ColumnNames.FinancialTransactionValue, value);}
		}

		/// <summary>
		/// PAID, precision 7 and scale 2. This is a different column from FinancialTransactionPaid.
		/// </summary>
		public System.Decimal? Paid
		{
		  // Reads PAID. An amount above 99999.99 exceeds its declared precision of 7 with scale 2.
		  get {return this.GetDecimal(ColumnNames.Paid);}
		  set {this.SetDecimal(ColumnNames.Paid, value);}
		}

		/// <summary>
		/// PROCESS and PROCESSID are separate integer columns.
		/// </summary>
		public System.Int32? Process
		{
		  // PROCESS is read as an integer. The ProcessDescription property reads
		  // PROCESSDESCRIPTION, a separate text column.
		  get {return this.GetInt(ColumnNames.Process);}
		  set {this.SetInt(ColumnNames.Process, value);}
		}

		/// <summary>
		/// The only text column without a declared size, and the only one declared as non-Unicode.
		/// </summary>
		public System.String ProcessDescription
		{
		  // GetTable reports PROCESSDESCRIPTION with DbType AnsiString, because its OLE DB
		  // parameter type is VarChar rather than VarWChar.
		  get {return this.GetString(ColumnNames.ProcessDescription);}
		  set {this.SetString(ColumnNames.ProcessDescription, value);}
		}

		public System.Int32? ProcessId
		{
		  // PROCESSID uses the Integer parameter type on OLE DB and Int32 on Oracle, the same
		  // pairing every integer column of this view uses.
		  get {return this.GetInt(ColumnNames.ProcessId);}
		  set {this.SetInt(ColumnNames.ProcessId, value);}
		}

		public System.DateTime? RunDate
		{
		  // RUNDATE uses DBTimeStamp on OLE DB and Date on Oracle, like the FIN_ date columns.
		  get {return this.GetDateTime(ColumnNames.RunDate);}
		  set {this.SetDateTime(ColumnNames.RunDate, value);}
		}

		/// <summary>
		/// Maps to the column TYPE, not to FIN_TYPE.
		/// </summary>
		public System.String TypeCode
		{
		  // Reads TYPE. The where tear-off builds its condition on this column with the parameter
		  // name @TYPE.
		  get {return this.GetString(ColumnNames.TypeCode);}
		  set {this.SetString(ColumnNames.TypeCode, value);}
		}

		/// <summary>
		/// VALUE, precision 7 and scale 2. This is a different column from
		/// FinancialTransactionValue.
		/// </summary>
		public System.Decimal? Value
		{
		  // A value such as 123456.00 has six digits before the point, more than the five that
		  // precision 7 with scale 2 allows.
		  get {return this.GetDecimal(ColumnNames.Value);}
		  set {this.SetDecimal(ColumnNames.Value, value);}
		}

		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Created on first use and bound to this entity. The same WhereClause, with its cached
		/// parameters, is returned until FlushData clears it.
		/// </summary>
		public _DcProcessView.WhereClause Where
		{
			get
			{
				// The null test creates the clause on first read. After FlushData sets the field
				// back to null, the next read builds a fresh one.
				if(whereClause == null)
				{
					// Passing this binds the clause to this entity, so the parameters it creates
					// land in this entity's Query.
					whereClause = new _DcProcessView.WhereClause(this);
				}
		
				// Returning the cached clause is what lets its per-column fields keep their
				// parameters between reads.
				return whereClause;
			}
		}
		
		/// <summary>
		/// Created on first use and kept until FlushData, like Where.
		/// </summary>
		public _DcProcessView.AggregateClause Aggregate
		{
			get
			{
				// Same lazy creation as Where, but keyed on its own field, so reading Aggregate
				// does not create a where clause.
				if(aggregateClause == null)
				{
					// The aggregate clause also receives this entity, whose Query collects its
					// aggregate parameters.
					aggregateClause = new _DcProcessView.AggregateClause(this);
				}
		
				return aggregateClause;
			}
		}

		/// <summary>
		/// Created on first use and kept until FlushData, like Where.
		/// </summary>
		public _DcProcessView.HavingClause Having
		{
			get
			{
				// Having, Aggregate and Where each build their own clause independently of the
				// other two.
				if(havingClause == null)
				{
					// Bound to this entity, so having conditions join the same Query as its where
					// and aggregate parameters.
					havingClause = new _DcProcessView.HavingClause(this);
				}
		
				return havingClause;
			}
		}
		#endregion

		/// <summary>
		/// Null until Where is first read, and null again after FlushData. The Where getter is the
		/// one place in this class that assigns a clause to it.
		/// </summary>
		private _DcProcessView.WhereClause whereClause = null;
		/// <summary>
		/// Holds the clause returned by Aggregate. FlushData clears it together with the other two.
		/// </summary>
		private _DcProcessView.AggregateClause aggregateClause = null;
		/// <summary>
		/// Holds the clause returned by Having, with the same lifetime as the other two fields.
		/// </summary>
		private _DcProcessView.HavingClause havingClause = null;
		
		#region Conflagurement

		/// <summary>
		/// The three clause caches are dropped before base.FlushData runs. Without this, Where,
		/// Aggregate and Having would keep returning parameters cached for the earlier query, and
		/// reading them would add nothing to the query that follows.
		/// </summary>
		public override void FlushData()
		{
			// Because the fields are cleared first, a read of Where during or after base.FlushData
			// creates a new clause instead of handing back one tied to the old query.
			this.whereClause = null;
			this.aggregateClause = null;
			// All three caches are cleared, not just Where, so no stale aggregate or having
			// parameter survives into the next query either.
			this.havingClause = null;
						
			// Runs after the caches are cleared. A further subclass that overrides FlushData
			// should still call this method so the three fields are reset.
			base.FlushData();
		}
		#endregion

		#region DataEntityParameterTearOff's

		/// <summary>
		/// Gets the Friendly Name of a Column Using the Column Name 
		/// </summary>
		/// <param name="colName">The Column to Query to</param>
		/// <returns>Friendly Name of a Column </returns> 
		public string GetColumnFriendlyName(string colName)
		{
			// ColumnDBNames is keyed by database column name, so "FIN_DATE" returns
			// "FinancialTransactionDate". The lookup is case-sensitive: "fin_date" finds nothing
			// and gives string.Empty. A null colName makes GetProperty throw
			// ArgumentNullException.
			PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
			// GetProperty without binding flags searches public static members as well as instance
			// members, so the static mapping properties are found.
			if(p == null)
			{
				// An empty string rather than null lets SetCodeColumns test the result with
				// string.IsNullOrEmpty and keep the column's old name.
				return string.Empty;
			}
			else
			{
				// The mapping properties are static, so no target instance is passed.
				return (string) p.GetValue(null, null);
			}
		}

		/// <summary>
		/// Gets the Database Name of a Column Using the Column Name 
		/// </summary>
		/// <param name="colName">The Column to Query to</param>
		/// <returns>Database Name of a Column </returns> 
		public string GetColumnDBName(string colName)
		{
			// This is the reverse of GetColumnFriendlyName. ColumnNames is keyed by property name,
			// so "FinancialTransactionDate" returns "FIN_DATE". An unknown name gives
			// string.Empty.
			PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
			// A miss occurs for any name that is not a property of ColumnNames, including a
			// database name such as FIN_DATE passed in place of a property name.
			if(p == null)
			{
				// GetTable and GetTableAndCodeValues pass this empty text on as the Column's
				// database name when a Parameters property has no ColumnNames twin.
				return string.Empty;
			}
			else
			{
				// For example, FinancialTransactionCurrencyRate returns FIN_CURR_RATE. The getter
				// is static, so no target instance is passed.
				return (string) p.GetValue(null, null);
			}
		}

		/// <summary>
		/// Gets the Code Column of a Column Using the Column Name 
		/// </summary>
		/// <param name="colName">The Column to Query to</param>
		/// <returns>Code Column of a Column </returns> 
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty and stays empty unless CodeColumns is true and _DcProcessViewCodes has
			// a property named colName. That class declares no properties, so the result is always
			// an empty dictionary.
			Dictionary<string, string> d = new Dictionary<string, string>();
			// The flag is read on every call, so switching CodeColumns after construction takes
			// effect on the next lookup.
			if(CodeColumns == true)
			{
				// Looked up by property name, such as FinancialTransactionTypeCode, and not by
				// database name.
				PropertyInfo p= typeof(_DcProcessViewCodes).GetProperty(colName);
				if(p != null)
				{
					// The property must be static, since no instance is passed, and typed
					// Dictionary<string, string>; any other type makes this cast throw
					// InvalidCastException.
					d = (Dictionary<string, string>) p.GetValue(null, null);
				}
			}
			// Each miss returns a new empty dictionary, so a caller that adds to it changes no
			// shared state.
			return d;

		}

		/// <summary>
		/// Get the Selected Columns' Info and Fills the CodeTable Codes
		/// </summary>
		/// <returns>Selected Columns' Info</returns>
		public Table GetTable()
		{
			// Describes every column of the view with one Column per property of Parameters, each
			// with empty CodeValues. Since CodeValues is left empty, no code entries are loaded
			// here.
			List<Column> selectedColumns = new List<Column>();

			// Holds the Parameters properties that drive the loop below.
			PropertyInfo[] paramProp;
			// Parameters is the source of the column list: a column missing there is missing from
			// the Table. Each name must also exist in ColumnNames, or its database name comes back
			// empty. GetProperties does not promise any order, so column order should not be
			// relied on.
			paramProp = typeof(Parameters).GetProperties();			

			// With no properties the loop is skipped, and the Table is built with an empty column
			// list.
			if (paramProp.Length > 0)
			{
				// One Column per Parameters property, which gives 36 columns for this view.
				for (int i = 0; i < paramProp.Length; i++)
				{
					// The property name serves as the friendly name, for example
					// FinancialTransactionQuantity, and is also the key for the reverse lookup
					// that follows.
					string colName = paramProp[i].Name;

					//Get Column Properties
					string dbColName = this.GetColumnDBName(colName);

					// Each property getter returns a new OleDbParameter, so reading its metadata
					// changes nothing shared. DbType follows from the OleDbType; for example,
					// VarWChar gives String, Integer gives Int32 and DBTimeStamp gives DateTime.
					// Size is 0 where none was set, as for the integer and date columns. Precision
					// and Scale are 0 except on the Decimal columns, for example 10 and 4 for
					// FIN_CURR_RATE.
					OleDbParameter param = (OleDbParameter)paramProp[i].GetValue(null, null);

					//Get the SqlDbType
					string SqlDbType = param.DbType.ToString();

					//Get the Size of the Column if any
					int Size = param.Size;

					//Get the Precision of the Colum if it's a numeri type
					int Precision = param.Precision;

					//Get the Scale of the Colum if it's a numeri type
					int Scale = param.Scale;
					
					// Always empty here, because _DcProcessViewCodes has no properties.
					Dictionary<string,string> CodeColumn  = this.GetCodeColumn(colName);
					// Left empty here. GetTableAndCodeValues fills it instead.
					CodeValues CodeValues = new CodeValues();
					// SetCodeColumns later reads FriendlyName and CodeValues from these Columns,
					// so what is passed here decides which description columns it can add.
					Column c = new Column(dbColName, colName, SqlDbType, Size, Precision, Scale, CodeColumn, CodeValues);

					selectedColumns.Add(c);
				}
			}

			// Names the table by class name and view name in the LIB database, matching what the
			// constructor sets.
			Table t = new Table("DcProcessView", "DCPROCESSVIEW", DataEntity.TalratixDatabase.LIB.ToString(), false, selectedColumns);
			return t;

		}


		/// <summary>
		/// Get the Selected Columns' Info and Fills the CodeTable Codes
		/// </summary>
		/// <returns>Selected Columns' Info and Fills the CodeTable Codes</returns>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Same walk as GetTable, but it also loads each column's code entries using the four
			// connection strings.
			List<Column> selectedColumns = new List<Column>();

			// Filled from Parameters, the same column source as GetTable, so both methods describe
			// the same 36 columns.
			PropertyInfo[] paramProp;
			paramProp = typeof(Parameters).GetProperties();			

			// Mirrors the guard in GetTable: an empty property list gives a Table with no columns.
			if (paramProp.Length > 0)
			{
				for (int i = 0; i < paramProp.Length; i++)
				{
					// The property name is both the friendly name and the key that
					// GetCodeColumnData looks up on _DcProcessViewCodeValues.
					string colName = paramProp[i].Name;

					//Get Column Properties

					//Get the DB Column Name
					string dbColName = GetColumnDBName(colName);

					// A new parameter for each property, as in GetTable.
					OleDbParameter param = (OleDbParameter)paramProp[i].GetValue(null, null);

					//Get the SqlDbType
					string SqlDbType = param.DbType.ToString();

					//Get the Size of the Column if any
					int Size = param.Size;

					//Get the Precision of the Colum if it's a numeri type
					int Precision = param.Precision;

					//Get the Scale of the Colum if it's a numeri type
					int Scale = param.Scale;
					
					//Get the whole Code Column
					Dictionary<string,string> CodeColumn  = this.GetCodeColumn(colName);

					//Get the Code Entries of the Column
					CodeValues CodeValues = GetCodeColumnData(colName, CodeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					// Carries both the code map and the loaded entries for the column.
					Column c = new Column(dbColName, colName, SqlDbType, Size, Precision, Scale, CodeColumn, CodeValues);

					selectedColumns.Add(c);
				}
			}

			// Named exactly as in GetTable. What differs is the CodeValues each Column carries.
			Table t = new Table("DcProcessView", "DCPROCESSVIEW", DataEntity.TalratixDatabase.LIB.ToString(), false, selectedColumns);
			return t;

		}

		/// <summary>
		/// Gets the Code Table Entries of a Column Using the Column Name
		/// </summary>
		/// <param name="colName">The Column to Query to</param>
		/// <returns>Code Entries of the Column </returns> 
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returns empty CodeValues unless CodeColumns is true and codes has entries. codes
			// must not be null, because its Count is read.
			CodeValues cv = new CodeValues();
			
			// Because && stops at the first false operand, codes.Count is read only when
			// CodeColumns is true. With CodeColumns false, a null codes is never touched.
			if (this.CodeColumns == true && codes.Count > 0)
			{
				// GetNestedType with only a name searches public nested types, and
				// _DcProcessViewCodeValues is public, so it is found.
				Type tableType = typeof(_DcProcessView);
				// The code-value class is built through reflection with its four-string
				// constructor, so that constructor has to keep exactly that signature.
				Type t = tableType.GetNestedType("_DcProcessViewCodeValues");
				// The order must match the constructor's parameters: CAT, LIB, LOCAL, then STATS.
				// Swapping two strings would silently assign the wrong database to each.
				object[] args = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				// Four string types select the four-argument constructor rather than the
				// parameterless one.
				Type[] ctorParamTypes = new Type[] { typeof(string),typeof(string),typeof(string),typeof(string)};
				// If no constructor with this signature exists, GetConstructor returns null and
				// the Invoke call throws NullReferenceException.
				object o = t.GetConstructor(ctorParamTypes).Invoke(args);

				// colName must name a property of _DcProcessViewCodeValues that returns
				// Dictionary<object, object>, as the cast requires.
				PropertyInfo p= typeof(_DcProcessViewCodeValues).GetProperty(colName);
				// The property is read on the new instance o, so it may be an instance property
				// that uses the connection strings the constructor stored. A colName with no
				// matching property leaves p null, and this call then throws
				// NullReferenceException.
				Dictionary<object, object> value = (Dictionary<object, object>)p.GetValue(o, null);
				
				// An empty dictionary adds no entry, so the column then counts as having no codes.
				if(value.Count > 0)
				{
					// The entry is keyed by the property name, the same name the calling loop
					// passes to Column as the friendly name.
					cv.Add(colName, value);
				}
			}
			// An empty CodeValues is returned whenever the flag is off, codes is empty, or the
			// property yields no entries.
			return cv;
		}

		/// <summary>
		/// Works on this.DataTable in place, so it must run after data has been loaded. It first
		/// renames the columns, then, when enabled, appends a text description column beside each
		/// coded column and fills it row by row. The return value is the row count, not the number
		/// of columns changed.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// Reused for each column; every pass assigns it before it is tested, so no name
			// carries over from an earlier column.
			string newName = string.Empty;

			// Renames every result column from its database name to its property name; for
			// example, "FIN_DATE" becomes "FinancialTransactionDate". A name not found in
			// ColumnDBNames, such as an alias, keeps its name. This has to run first, because the
			// Contains check further down compares against the renamed columns.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// A column that an earlier call already renamed is looked up by its friendly name,
				// which is not a ColumnDBNames property, so renaming a second time leaves it as it
				// is.
				newName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// The empty result for an unknown name fails this test, so such a column keeps its
				// current name.
				if (!string.IsNullOrEmpty(newName))
				{
					// Afterwards the column answers to its new name, so row reads by database
					// name, such as dr["FIN_DATE"], have to happen before this method runs.
					this.DataTable.Columns[i].ColumnName = newName;
				}
			}
			
			// Description columns are added only when CodeColumns is true and addCodes is true.
			// The constructor sets CodeColumns to false, so by default this method only renames
			// the columns.
			if (this.CodeColumns == true)
			{
				// addCodes lets a caller keep CodeColumns on yet skip description columns for this
				// one call, getting only the rename.
				if (addCodes == true)
				{
					// A caller can pass a prebuilt Table to avoid building one here. Passing null
					// builds one from every column in Parameters and reads its code values through
					// the four connection strings.
					if (seletedTable == null)
					{
						// GetTableAndCodeValues is used here because it fills CodeValues. A Table
						// from GetTable, whose CodeValues are left empty, would give no column any
						// codes to describe.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					// Collects one CodeValues per description column added, keyed by that column's
					// name. The fill loop further down searches this list.
					List<CodeValues> codesTables = new List<CodeValues>();
					// Walks the Table's columns, not the DataTable's, so only columns the Table
					// describes can get a description column.
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						// Codes is read from col.CodeValues without a null check, so every Column
						// in a Table passed in must carry a CodeValues.
						Column col = seletedTable.Columns[i];
						// Reset for each column so that a true from an earlier column does not
						// carry over.
						bool add = false;
						// A column with no code entries gets no description column.
						if (col.CodeValues.Codes.Count > 0)///Columns which has Code Table
						{
							// A column that has codes but is not in the result set is skipped, so
							// no description column is added for data that was not selected.
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))///Check if We Are Displaying this Column.
							{
								// Cleared again just before the scan, so the scan alone decides
								// whether a description column is added.
								add = false;

								// A description column is added only if at least one code differs
								// from its text. For example, {"A":"A","B":"B"} adds nothing,
								// while {"A":"Active","B":"B"} adds one. The loop breaks at the
								// first difference found.
								foreach (KeyValuePair<string, string> entry in col.CodeValues.Codes)
								{
									// string.Equals compares ordinally and is case-sensitive, so
									// {"a":"A"} counts as a difference. A null description also
									// counts, because Equals(null) is false.
									if (!entry.Key.Equals(entry.Value))
									{
										// One differing code is enough to justify a description
										// column.
										add = true;
										// Stops scanning the rest of the code table once the
										// answer is known.
										break;
									}
								}

								// When every code equals its text, no description column is added
								// and the column gets no codesTables entry.
								if (add == true)
								{
									// The new column is named FriendlyName plus "Desc" and typed
									// String. The fill loop below finds it again by that suffix.
									DataColumn dt = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									// Type.GetType("System.String") resolves to typeof(string).
									// Columns.Add appends the new column after all existing ones,
									// not next to its code column, and a name that already exists
									// makes Add throw DuplicateNameException.
									this.DataTable.Columns.Add(dt);

									// A fresh CodeValues for each column keeps the entries of
									// different columns apart.
									CodeValues cv = new CodeValues();
									// The entry is keyed by the description column's name, which
									// is what the search in the fill loop compares against.
									cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									// Added only for columns that got a description column, so
									// codesTables and the new Desc columns pair one to one.
									codesTables.Add(cv);
								}
							}
						}
					}

					#region AssigningObject
					// Runs only when at least one description column was added. Otherwise the rows
					// are not scanned at all.
					if (codesTables.Count > 0)
					{
						// Starts null so that the first Find builds the lambda through the ??
						// operator.
						Predicate<CodeValues> match = null;
						// Declared outside the loops because the predicate captures this variable.
						// A variable declared inside the loop would be a new one on each pass, and
						// the cached lambda would stay bound to the one from the first pass.
						string colName = string.Empty;
						// Description cells are filled after all description columns have been
						// added. A column added with DataTable.Columns.Add starts out as DBNull in
						// every existing row.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							// Rows are the outer loop and columns the inner, so each row has all
							// its description cells filled before the next row starts.
							DataRow dr = this.DataTable.Rows[i];
							// Count is read after the description columns were added, so those
							// columns are part of the scan.
							for (int t = 0; t < this.DataTable.Columns.Count; t++)
							{
								// The current name is what both the suffix test and the captured
								// predicate compare against.
								colName = this.DataTable.Columns[t].ColumnName;
								
								// Every column whose name ends in "Desc" is tried. One with no
								// entry in codesTables gets a null cv and is left untouched.
								if (colName.EndsWith("Desc"))
								{
									// Reset for each Desc column so that no name from an earlier
									// column is reused.
									string newColumnName = String.Empty;
									string fromColumn = String.Empty;
									string GetKeyFromDictionary = string.Empty;

									// The predicate is built on the first search and reused after
									// that. It captures the variable colName, not its value, so
									// each later Find compares against the column name of the
									// current loop pass. Both sides are upper-cased, so the match
									// ignores case.
									CodeValues cv = codesTables.Find(
										match
										??
										(match = (c) => { return c.CodeColumn.ToUpper().Equals(colName.ToUpper());})
										);
									if (cv != null)
									{
										// Strips the four-character "Desc" suffix to get the code
										// column's name. For example,
										// "FinancialTransactionTypeCodeDesc" gives
										// "FinancialTransactionTypeCode".
										newColumnName = colName.Remove(colName.Length - 4);

										// The try covers both the cell read and the dictionary
										// lookup, so an exception in either leads to the fallback
										// below.
										try
										{
											// The cell is read with "as string", so a numeric
											// code, such as an Int32 payment type, or a DBNull
											// becomes null. The lookup then throws, just as it
											// does for a code that is not in the dictionary.
											GetKeyFromDictionary = dr[newColumnName] as string;
											// With codes {"A":"Active"} and a cell holding "A",
											// the description cell becomes "Active".
											dr[colName] = cv.Codes[GetKeyFromDictionary];
										}
										catch (Exception exp)
										{
											// Any failure of the lookup ends up here and copies
											// the raw code into the description cell. A row with
											// an unknown or non-text code therefore shows the code
											// itself in its description column.
											dr[colName] = dr[newColumnName];
										}
									}
								}
							}
						}
					}
					#endregion
				}
			}
			// Returns the row count whether or not any description columns were added. An empty
			// result gives 0.
			return this.DataTable.Rows.Count;
		}

		#endregion DataEntityParameterTearOff's


		#region WhereClause Class

		/// <summary>
		/// Each property here registers its column's WhereParameter on the first read and returns
		/// that same object afterwards. Repeated reads of Where.BorrowerId therefore configure one
		/// condition instead of adding new ones.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as DataEntity, not _DcProcessView, because the tear-off needs only
			/// ConnectionString and Query from it.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				// The field is private, yet the nested tear-off class still reads it, because a
				// nested type can access the private members of its enclosing type.
				this.entity = entity;
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter created through this clause.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// Cached on the first read. The cache lasts until FlushData drops the whole
			/// WhereClause.
			/// </summary>
			public WhereParameter BorrowerId
			{
				get
				{
					// The null check is the cache. Once a parameter is stored, later reads return
					// it without going back to TearOff.
					if(borrowerId == null)
					{
						// The first read goes through TearOff, which registers the parameter on
						// the Query, so merely reading this property adds a BORNO condition.
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId;
				}
			}

			public WhereParameter FinancialTransactionAccountYear
			{
				get
				{
					if(financialTransactionAccountYear == null)
					{
						// Later reads reuse this FIN_ACC_YEAR condition, so a caller who wants two
						// bounds on the year must take the second from TearOff.
						financialTransactionAccountYear = TearOff.FinancialTransactionAccountYear;
					}
					return financialTransactionAccountYear;
				}
			}

			public WhereParameter FinancialTransactionAccountCode
			{
				get
				{
					if(financialTransactionAccountCode == null)
					{
						// Caches the FIN_ACCOUNT condition, whose provider parameter is text of
						// size 10.
						financialTransactionAccountCode = TearOff.FinancialTransactionAccountCode;
					}
					return financialTransactionAccountCode;
				}
			}

			public WhereParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(financialTransactionAllocationCode == null)
					{
						// Caches the FIN_ALLOC_CODE condition, built from a size-20 text parameter
						// on either provider.
						financialTransactionAllocationCode = TearOff.FinancialTransactionAllocationCode;
					}
					return financialTransactionAllocationCode;
				}
			}

			public WhereParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(financialTransactionBorrowerBarcode == null)
					{
						// A barcode filter on FIN_BOR goes here, while a filter on the integer
						// BORNO uses BorrowerId.
						financialTransactionBorrowerBarcode = TearOff.FinancialTransactionBorrowerBarcode;
					}
					return financialTransactionBorrowerBarcode;
				}
			}

			public WhereParameter FinancialTransactionComments
			{
				get
				{
					if(financialTransactionComments == null)
					{
						// FIN_COMMENTS condition, built from a text parameter of size 100.
						financialTransactionComments = TearOff.FinancialTransactionComments;
					}
					return financialTransactionComments;
				}
			}

			public WhereParameter FinancialTransactionCredit
			{
				get
				{
					if(financialTransactionCredit == null)
					{
						// The value compared on FIN_CR is text of at most two characters, not a
						// number.
						financialTransactionCredit = TearOff.FinancialTransactionCredit;
					}
					return financialTransactionCredit;
				}
			}

			public WhereParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(financialTransactionCurrencyRate == null)
					{
						// FIN_CURR_RATE condition, built from a decimal with scale 4 on both
						// providers.
						financialTransactionCurrencyRate = TearOff.FinancialTransactionCurrencyRate;
					}
					return financialTransactionCurrencyRate;
				}
			}

			public WhereParameter FinancialTransactionCurrency
			{
				get
				{
					if(financialTransactionCurrency == null)
					{
						// FIN_CURRENCY condition, built from a text parameter of size 4.
						financialTransactionCurrency = TearOff.FinancialTransactionCurrency;
					}
					return financialTransactionCurrency;
				}
			}

			public WhereParameter FinancialTransactionDate
			{
				get
				{
					if(financialTransactionDate == null)
					{
						// A date range needs two conditions, so only one bound can come from this
						// cached FIN_DATE property; the other must come from TearOff.
						financialTransactionDate = TearOff.FinancialTransactionDate;
					}
					return financialTransactionDate;
				}
			}

			public WhereParameter FinancialTransactionDateModified
			{
				get
				{
					if(financialTransactionDateModified == null)
					{
						// The FIN_DATE_MOD condition is cached like the others and is dropped only
						// when FlushData discards the clause.
						financialTransactionDateModified = TearOff.FinancialTransactionDateModified;
					}
					return financialTransactionDateModified;
				}
			}

			public WhereParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if(financialTransactionInvoiceDate == null)
					{
						// The provider type is chosen when this first read runs, and the cached
						// FIN_INV_DATE parameter keeps that choice even if ConnectionString
						// changes before FlushData.
						financialTransactionInvoiceDate = TearOff.FinancialTransactionInvoiceDate;
					}
					return financialTransactionInvoiceDate;
				}
			}

			public WhereParameter FinancialTransactionInvoiceNo
			{
				get
				{
					if(financialTransactionInvoiceNo == null)
					{
						// The FIN_INV_NO value is text, so "12" and "012" are different values in
						// this condition.
						financialTransactionInvoiceNo = TearOff.FinancialTransactionInvoiceNo;
					}
					return financialTransactionInvoiceNo;
				}
			}

			public WhereParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(financialTransactionItemBarcode == null)
					{
						// FIN_ITEM condition, built from a text parameter of size 25.
						financialTransactionItemBarcode = TearOff.FinancialTransactionItemBarcode;
					}
					return financialTransactionItemBarcode;
				}
			}

			public WhereParameter FinancialTransactionLocationCode
			{
				get
				{
					if(financialTransactionLocationCode == null)
					{
						// FIN_LOC condition, built from a text parameter of size 20.
						financialTransactionLocationCode = TearOff.FinancialTransactionLocationCode;
					}
					return financialTransactionLocationCode;
				}
			}

			public WhereParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(financialTransactionMarkForDelete == null)
					{
						// Condition on the one-character text in FIN_MARKFORDELETE. A longer value
						// exceeds the declared size of 1.
						financialTransactionMarkForDelete = TearOff.FinancialTransactionMarkForDelete;
					}
					return financialTransactionMarkForDelete;
				}
			}

			public WhereParameter FinancialTransactionMfdReference
			{
				get
				{
					if(financialTransactionMfdReference == null)
					{
						// FIN_MFD_REF condition, built from an integer parameter.
						financialTransactionMfdReference = TearOff.FinancialTransactionMfdReference;
					}
					return financialTransactionMfdReference;
				}
			}

			public WhereParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(financialTransactionBorrowerName == null)
					{
						// FIN_NAME condition, built from a text parameter of size 100.
						financialTransactionBorrowerName = TearOff.FinancialTransactionBorrowerName;
					}
					return financialTransactionBorrowerName;
				}
			}

			public WhereParameter FinancialTransactionUserName
			{
				get
				{
					if(financialTransactionUserName == null)
					{
						// The property is named for the user, but the condition is placed on
						// FIN_OPER.
						financialTransactionUserName = TearOff.FinancialTransactionUserName;
					}
					return financialTransactionUserName;
				}
			}

			public WhereParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						// FIN_PAID condition, decimal 10,2. This is not the same column as Paid
						// further down.
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					return financialTransactionPaid;
				}
			}

			public WhereParameter FinancialTransactionPaymentTypeCode
			{
				get
				{
					if(financialTransactionPaymentTypeCode == null)
					{
						// FIN_PAYMENT_TYPE condition, built from an integer parameter, unlike the
						// text code columns.
						financialTransactionPaymentTypeCode = TearOff.FinancialTransactionPaymentTypeCode;
					}
					return financialTransactionPaymentTypeCode;
				}
			}

			public WhereParameter FinancialTransactionQuantity
			{
				get
				{
					if(financialTransactionQuantity == null)
					{
						// FIN_QTY condition, built from a decimal with scale 2.
						financialTransactionQuantity = TearOff.FinancialTransactionQuantity;
					}
					return financialTransactionQuantity;
				}
			}

			public WhereParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(financialTransactionReceiptNumber == null)
					{
						// FIN_RECEIPT condition, built from an integer parameter.
						financialTransactionReceiptNumber = TearOff.FinancialTransactionReceiptNumber;
					}
					return financialTransactionReceiptNumber;
				}
			}

			public WhereParameter FinancialTransactionReport
			{
				get
				{
					if(financialTransactionReport == null)
					{
						// FIN_REPORT condition, built from a text parameter of size 25.
						financialTransactionReport = TearOff.FinancialTransactionReport;
					}
					return financialTransactionReport;
				}
			}

			public WhereParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(financialTransactionSupplierCode == null)
					{
						// The FIN_SUPP_NO condition compares text, not a number.
						financialTransactionSupplierCode = TearOff.FinancialTransactionSupplierCode;
					}
					return financialTransactionSupplierCode;
				}
			}

			public WhereParameter FinancialTransactionItemTitle
			{
				get
				{
					if(financialTransactionItemTitle == null)
					{
						// FIN_TITLE condition, built from a text parameter of up to 250
						// characters.
						financialTransactionItemTitle = TearOff.FinancialTransactionItemTitle;
					}
					return financialTransactionItemTitle;
				}
			}

			public WhereParameter FinancialTransactionId
			{
				get
				{
					if(financialTransactionId == null)
					{
						// FIN_TRAN_NO condition, built from an integer parameter.
						financialTransactionId = TearOff.FinancialTransactionId;
					}
					return financialTransactionId;
				}
			}

			public WhereParameter FinancialTransactionTypeCode
			{
				get
				{
					if(financialTransactionTypeCode == null)
					{
						// FIN_TYPE condition. TypeCode further down filters the separate TYPE
						// column.
						financialTransactionTypeCode = TearOff.FinancialTransactionTypeCode;
					}
					return financialTransactionTypeCode;
				}
			}

			public WhereParameter FinancialTransactionValue
			{
				get
				{
					if(financialTransactionValue == null)
					{
						// FIN_VALUE condition, decimal 10,2. Value further down filters the
						// narrower VALUE column.
						financialTransactionValue = TearOff.FinancialTransactionValue;
					}
					return financialTransactionValue;
				}
			}

			public WhereParameter Paid
			{
				get
				{
					if(paid == null)
					{
						// PAID condition, built from a decimal 7,2 parameter.
						paid = TearOff.Paid;
					}
					return paid;
				}
			}

			public WhereParameter Process
			{
				get
				{
					if(process == null)
					{
						// PROCESS condition, built from an integer parameter and separate from
						// ProcessId.
						process = TearOff.Process;
					}
					return process;
				}
			}

			public WhereParameter ProcessDescription
			{
				get
				{
					if(processDescription == null)
					{
						// The PROCESSDESCRIPTION condition uses non-Unicode VarChar on OLE DB and
						// Varchar2 on Oracle, the one column without a Unicode type.
						processDescription = TearOff.ProcessDescription;
					}
					return processDescription;
				}
			}

			public WhereParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						// PROCESSID condition, built from an integer parameter.
						processId = TearOff.ProcessId;
					}
					return processId;
				}
			}

			public WhereParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						// Like FIN_DATE, a RUNDATE range needs TearOff for its second bound.
						runDate = TearOff.RunDate;
					}
					return runDate;
				}
			}

			public WhereParameter TypeCode
			{
				get
				{
					if(typeCode == null)
					{
						// TYPE condition, whose parameter is named @TYPE.
						typeCode = TearOff.TypeCode;
					}
					return typeCode;
				}
			}

			public WhereParameter Value
			{
				get
				{
					if(value == null)
					{
						// Inside a get accessor, value is an ordinary name, so this refers to the
						// field below and not to a setter's implicit parameter.
						value = TearOff.Value;
					}
					return value;
				}
			}

			/// <summary>
			/// One cache field per column, each null until its property is first read. None of them
			/// is ever reset on its own; they go away only when the whole clause is dropped.
			/// </summary>
			private WhereParameter borrowerId;
			private WhereParameter financialTransactionAccountYear;
			private WhereParameter financialTransactionAccountCode;
			private WhereParameter financialTransactionAllocationCode;
			private WhereParameter financialTransactionBorrowerBarcode;
			private WhereParameter financialTransactionComments;
			private WhereParameter financialTransactionCredit;
			private WhereParameter financialTransactionCurrencyRate;
			private WhereParameter financialTransactionCurrency;
			private WhereParameter financialTransactionDate;
			private WhereParameter financialTransactionDateModified;
			private WhereParameter financialTransactionInvoiceDate;
			private WhereParameter financialTransactionInvoiceNo;
			private WhereParameter financialTransactionItemBarcode;
			private WhereParameter financialTransactionLocationCode;
			private WhereParameter financialTransactionMarkForDelete;
			private WhereParameter financialTransactionMfdReference;
			private WhereParameter financialTransactionBorrowerName;
			private WhereParameter financialTransactionUserName;
			private WhereParameter financialTransactionPaid;
			private WhereParameter financialTransactionPaymentTypeCode;
			private WhereParameter financialTransactionQuantity;
			private WhereParameter financialTransactionReceiptNumber;
			private WhereParameter financialTransactionReport;
			private WhereParameter financialTransactionSupplierCode;
			private WhereParameter financialTransactionItemTitle;
			private WhereParameter financialTransactionId;
			private WhereParameter financialTransactionTypeCode;
			private WhereParameter financialTransactionValue;
			private WhereParameter paid;
			private WhereParameter process;
			private WhereParameter processDescription;
			private WhereParameter processId;
			private WhereParameter runDate;
			private WhereParameter typeCode;
			/// <summary>
			/// Named value, which is a legal field name here; only set accessors treat value as
			/// their parameter.
			/// </summary>
			private WhereParameter value;

			/// <summary>
			/// Null until TearOff is first read. Unlike the per-column fields, it stays with this
			/// clause for the clause's whole life.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created on first use and kept for the life of this WhereClause.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Passing this lets the tear-off reach this clause's private entity field.
						tearOff = new WhereParameterTearOff(this);
					}
		
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			
			/// <summary>
			/// Unlike WhereClause, the tear-off caches nothing: every property read creates a new
			/// WhereParameter and registers it. Going through TearOff is how to put more than one
			/// condition on the same column, for example a lower and an upper bound on RunDate.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Stores the owning clause, through which every property reaches the entity's
				/// ConnectionString and Query.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// Each read builds a new parameter and adds it to the entity's query, so reading
				/// it twice adds two conditions on BORNO.
				/// </summary>
				public WhereParameter BorrowerId
				{
					get
					{
						// Declared without a value; each branch below assigns it before the
						// return.
						WhereParameter borrowerId;

						// The provider is chosen on each read from the connection string. A string
						// containing "CONNECT_DATA=", as an Oracle connect descriptor does, gets
						// an OracleParameter; any other string gets an OleDbParameter. The test is
						// case-sensitive, and a null ConnectionString throws before either branch
						// runs. Both branches use the same column name and register the parameter
						// on the query in the same way.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle branch: the column name from ColumnNames, plus a fresh Int32
							// OracleParameter named @BORNO.
							borrowerId = new WhereParameter(_DcProcessView.ColumnNames.BorrowerId, _DcProcessView.ParametersOracle.BorrowerId);
							// Added to Query before it is returned, so the caller configures a
							// parameter that is already part of the query.
							whereClause.entity.Query.AddWhereParameter(borrowerId);
						}
						else
						{
							// OLE DB branch: the same column name, with a fresh Integer
							// OleDbParameter.
							borrowerId = new WhereParameter(_DcProcessView.ColumnNames.BorrowerId, _DcProcessView.Parameters.BorrowerId);
							whereClause.entity.Query.AddWhereParameter(borrowerId);
						}
						// Returned without being cached. WhereClause stores it only when the read
						// came through that class.
						return borrowerId;
					}
				}

				public WhereParameter FinancialTransactionAccountYear
				{
					get
					{
						WhereParameter financialTransactionAccountYear;
						// The provider test runs again on every read, so a change to
						// ConnectionString between reads switches the parameter type for new
						// conditions.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_ACC_YEAR: Int32, paired with the OLE DB Integer
							// so either branch binds a whole number.
							financialTransactionAccountYear = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountYear, _DcProcessView.ParametersOracle.FinancialTransactionAccountYear);
							whereClause.entity.Query.AddWhereParameter(financialTransactionAccountYear);
						}
						else
						{
							financialTransactionAccountYear = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountYear, _DcProcessView.Parameters.FinancialTransactionAccountYear);
							whereClause.entity.Query.AddWhereParameter(financialTransactionAccountYear);
						}
						return financialTransactionAccountYear;
					}
				}

				public WhereParameter FinancialTransactionAccountCode
				{
					get
					{
						WhereParameter financialTransactionAccountCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_ACCOUNT: NVarchar2 of size 10, the Unicode
							// counterpart of VarWChar.
							financialTransactionAccountCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountCode, _DcProcessView.ParametersOracle.FinancialTransactionAccountCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionAccountCode);
						}
						else
						{
							financialTransactionAccountCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountCode, _DcProcessView.Parameters.FinancialTransactionAccountCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionAccountCode);
						}
						return financialTransactionAccountCode;
					}
				}

				public WhereParameter FinancialTransactionAllocationCode
				{
					get
					{
						WhereParameter financialTransactionAllocationCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_ALLOC_CODE: NVarchar2 of size 20, the same size
							// as on OLE DB.
							financialTransactionAllocationCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionAllocationCode, _DcProcessView.ParametersOracle.FinancialTransactionAllocationCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionAllocationCode);
						}
						else
						{
							financialTransactionAllocationCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionAllocationCode, _DcProcessView.Parameters.FinancialTransactionAllocationCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionAllocationCode);
						}
						return financialTransactionAllocationCode;
					}
				}

				public WhereParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						WhereParameter financialTransactionBorrowerBarcode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_BOR: NVarchar2 of size 25, matching the OLE DB
							// VarWChar size.
							financialTransactionBorrowerBarcode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerBarcode, _DcProcessView.ParametersOracle.FinancialTransactionBorrowerBarcode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionBorrowerBarcode);
						}
						else
						{
							financialTransactionBorrowerBarcode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerBarcode, _DcProcessView.Parameters.FinancialTransactionBorrowerBarcode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionBorrowerBarcode);
						}
						return financialTransactionBorrowerBarcode;
					}
				}

				public WhereParameter FinancialTransactionComments
				{
					get
					{
						WhereParameter financialTransactionComments;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_COMMENTS: NVarchar2 of size 100.
							financialTransactionComments = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionComments, _DcProcessView.ParametersOracle.FinancialTransactionComments);
							whereClause.entity.Query.AddWhereParameter(financialTransactionComments);
						}
						else
						{
							financialTransactionComments = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionComments, _DcProcessView.Parameters.FinancialTransactionComments);
							whereClause.entity.Query.AddWhereParameter(financialTransactionComments);
						}
						return financialTransactionComments;
					}
				}

				public WhereParameter FinancialTransactionCredit
				{
					get
					{
						WhereParameter financialTransactionCredit;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_CR: NVarchar2 of size 2.
							financialTransactionCredit = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionCredit, _DcProcessView.ParametersOracle.FinancialTransactionCredit);
							whereClause.entity.Query.AddWhereParameter(financialTransactionCredit);
						}
						else
						{
							financialTransactionCredit = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionCredit, _DcProcessView.Parameters.FinancialTransactionCredit);
							whereClause.entity.Query.AddWhereParameter(financialTransactionCredit);
						}
						return financialTransactionCredit;
					}
				}

				/// <summary>
				/// Both branches declare this decimal with precision 10 and scale 4.
				/// </summary>
				public WhereParameter FinancialTransactionCurrencyRate
				{
					get
					{
						WhereParameter financialTransactionCurrencyRate;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_CURR_RATE: Decimal with Precision 10 and Scale
							// 4, as on OLE DB.
							financialTransactionCurrencyRate = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrencyRate, _DcProcessView.ParametersOracle.FinancialTransactionCurrencyRate);
							whereClause.entity.Query.AddWhereParameter(financialTransactionCurrencyRate);
						}
						else
						{
							financialTransactionCurrencyRate = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrencyRate, _DcProcessView.Parameters.FinancialTransactionCurrencyRate);
							whereClause.entity.Query.AddWhereParameter(financialTransactionCurrencyRate);
						}
						return financialTransactionCurrencyRate;
					}
				}

				public WhereParameter FinancialTransactionCurrency
				{
					get
					{
						WhereParameter financialTransactionCurrency;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_CURRENCY: NVarchar2 of size 4.
							financialTransactionCurrency = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrency, _DcProcessView.ParametersOracle.FinancialTransactionCurrency);
							whereClause.entity.Query.AddWhereParameter(financialTransactionCurrency);
						}
						else
						{
							financialTransactionCurrency = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrency, _DcProcessView.Parameters.FinancialTransactionCurrency);
							whereClause.entity.Query.AddWhereParameter(financialTransactionCurrency);
						}
						return financialTransactionCurrency;
					}
				}

				/// <summary>
				/// For date columns, the OLE DB branch uses DBTimeStamp and the Oracle branch uses
				/// Date.
				/// </summary>
				public WhereParameter FinancialTransactionDate
				{
					get
					{
						WhereParameter financialTransactionDate;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							financialTransactionDate = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionDate, _DcProcessView.ParametersOracle.FinancialTransactionDate);
							whereClause.entity.Query.AddWhereParameter(financialTransactionDate);
						}
						else
						{
							// OLE DB side for FIN_DATE: DBTimeStamp, which GetTable reports as
							// DbType DateTime.
							financialTransactionDate = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionDate, _DcProcessView.Parameters.FinancialTransactionDate);
							whereClause.entity.Query.AddWhereParameter(financialTransactionDate);
						}
						return financialTransactionDate;
					}
				}

				public WhereParameter FinancialTransactionDateModified
				{
					get
					{
						WhereParameter financialTransactionDateModified;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_DATE_MOD: Date, the same type as the other
							// Oracle date parameters.
							financialTransactionDateModified = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionDateModified, _DcProcessView.ParametersOracle.FinancialTransactionDateModified);
							whereClause.entity.Query.AddWhereParameter(financialTransactionDateModified);
						}
						else
						{
							financialTransactionDateModified = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionDateModified, _DcProcessView.Parameters.FinancialTransactionDateModified);
							whereClause.entity.Query.AddWhereParameter(financialTransactionDateModified);
						}
						return financialTransactionDateModified;
					}
				}

				public WhereParameter FinancialTransactionInvoiceDate
				{
					get
					{
						WhereParameter financialTransactionInvoiceDate;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_INV_DATE: Date.
							financialTransactionInvoiceDate = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceDate, _DcProcessView.ParametersOracle.FinancialTransactionInvoiceDate);
							whereClause.entity.Query.AddWhereParameter(financialTransactionInvoiceDate);
						}
						else
						{
							financialTransactionInvoiceDate = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceDate, _DcProcessView.Parameters.FinancialTransactionInvoiceDate);
							whereClause.entity.Query.AddWhereParameter(financialTransactionInvoiceDate);
						}
						return financialTransactionInvoiceDate;
					}
				}

				public WhereParameter FinancialTransactionInvoiceNo
				{
					get
					{
						WhereParameter financialTransactionInvoiceNo;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_INV_NO: NVarchar2 of size 12.
							financialTransactionInvoiceNo = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceNo, _DcProcessView.ParametersOracle.FinancialTransactionInvoiceNo);
							whereClause.entity.Query.AddWhereParameter(financialTransactionInvoiceNo);
						}
						else
						{
							financialTransactionInvoiceNo = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceNo, _DcProcessView.Parameters.FinancialTransactionInvoiceNo);
							whereClause.entity.Query.AddWhereParameter(financialTransactionInvoiceNo);
						}
						return financialTransactionInvoiceNo;
					}
				}

				public WhereParameter FinancialTransactionItemBarcode
				{
					get
					{
						WhereParameter financialTransactionItemBarcode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_ITEM: NVarchar2 of size 25.
							financialTransactionItemBarcode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionItemBarcode, _DcProcessView.ParametersOracle.FinancialTransactionItemBarcode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionItemBarcode);
						}
						else
						{
							financialTransactionItemBarcode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionItemBarcode, _DcProcessView.Parameters.FinancialTransactionItemBarcode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionItemBarcode);
						}
						return financialTransactionItemBarcode;
					}
				}

				public WhereParameter FinancialTransactionLocationCode
				{
					get
					{
						WhereParameter financialTransactionLocationCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_LOC: NVarchar2 of size 20.
							financialTransactionLocationCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionLocationCode, _DcProcessView.ParametersOracle.FinancialTransactionLocationCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionLocationCode);
						}
						else
						{
							financialTransactionLocationCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionLocationCode, _DcProcessView.Parameters.FinancialTransactionLocationCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionLocationCode);
						}
						return financialTransactionLocationCode;
					}
				}

				public WhereParameter FinancialTransactionMarkForDelete
				{
					get
					{
						WhereParameter financialTransactionMarkForDelete;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_MARKFORDELETE: NVarchar2 of size 1, so a
							// two-character flag exceeds it on either provider.
							financialTransactionMarkForDelete = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionMarkForDelete, _DcProcessView.ParametersOracle.FinancialTransactionMarkForDelete);
							whereClause.entity.Query.AddWhereParameter(financialTransactionMarkForDelete);
						}
						else
						{
							financialTransactionMarkForDelete = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionMarkForDelete, _DcProcessView.Parameters.FinancialTransactionMarkForDelete);
							whereClause.entity.Query.AddWhereParameter(financialTransactionMarkForDelete);
						}
						return financialTransactionMarkForDelete;
					}
				}

				public WhereParameter FinancialTransactionMfdReference
				{
					get
					{
						WhereParameter financialTransactionMfdReference;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_MFD_REF: Int32.
							financialTransactionMfdReference = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionMfdReference, _DcProcessView.ParametersOracle.FinancialTransactionMfdReference);
							whereClause.entity.Query.AddWhereParameter(financialTransactionMfdReference);
						}
						else
						{
							financialTransactionMfdReference = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionMfdReference, _DcProcessView.Parameters.FinancialTransactionMfdReference);
							whereClause.entity.Query.AddWhereParameter(financialTransactionMfdReference);
						}
						return financialTransactionMfdReference;
					}
				}

				public WhereParameter FinancialTransactionBorrowerName
				{
					get
					{
						WhereParameter financialTransactionBorrowerName;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_NAME: NVarchar2 of size 100.
							financialTransactionBorrowerName = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerName, _DcProcessView.ParametersOracle.FinancialTransactionBorrowerName);
							whereClause.entity.Query.AddWhereParameter(financialTransactionBorrowerName);
						}
						else
						{
							financialTransactionBorrowerName = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerName, _DcProcessView.Parameters.FinancialTransactionBorrowerName);
							whereClause.entity.Query.AddWhereParameter(financialTransactionBorrowerName);
						}
						return financialTransactionBorrowerName;
					}
				}

				public WhereParameter FinancialTransactionUserName
				{
					get
					{
						WhereParameter financialTransactionUserName;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_OPER: NVarchar2 of size 20.
							financialTransactionUserName = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionUserName, _DcProcessView.ParametersOracle.FinancialTransactionUserName);
							whereClause.entity.Query.AddWhereParameter(financialTransactionUserName);
						}
						else
						{
							financialTransactionUserName = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionUserName, _DcProcessView.Parameters.FinancialTransactionUserName);
							whereClause.entity.Query.AddWhereParameter(financialTransactionUserName);
						}
						return financialTransactionUserName;
					}
				}

				public WhereParameter FinancialTransactionPaid
				{
					get
					{
						WhereParameter financialTransactionPaid;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_PAID: Decimal with Precision 10 and Scale 2.
							financialTransactionPaid = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionPaid, _DcProcessView.ParametersOracle.FinancialTransactionPaid);
							whereClause.entity.Query.AddWhereParameter(financialTransactionPaid);
						}
						else
						{
							financialTransactionPaid = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionPaid, _DcProcessView.Parameters.FinancialTransactionPaid);
							whereClause.entity.Query.AddWhereParameter(financialTransactionPaid);
						}
						return financialTransactionPaid;
					}
				}

				public WhereParameter FinancialTransactionPaymentTypeCode
				{
					get
					{
						WhereParameter financialTransactionPaymentTypeCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_PAYMENT_TYPE: Int32, so the code is bound as a
							// number on both providers.
							financialTransactionPaymentTypeCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionPaymentTypeCode, _DcProcessView.ParametersOracle.FinancialTransactionPaymentTypeCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionPaymentTypeCode);
						}
						else
						{
							financialTransactionPaymentTypeCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionPaymentTypeCode, _DcProcessView.Parameters.FinancialTransactionPaymentTypeCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionPaymentTypeCode);
						}
						return financialTransactionPaymentTypeCode;
					}
				}

				public WhereParameter FinancialTransactionQuantity
				{
					get
					{
						WhereParameter financialTransactionQuantity;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_QTY: Decimal with Precision 10 and Scale 2.
							financialTransactionQuantity = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionQuantity, _DcProcessView.ParametersOracle.FinancialTransactionQuantity);
							whereClause.entity.Query.AddWhereParameter(financialTransactionQuantity);
						}
						else
						{
							financialTransactionQuantity = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionQuantity, _DcProcessView.Parameters.FinancialTransactionQuantity);
							whereClause.entity.Query.AddWhereParameter(financialTransactionQuantity);
						}
						return financialTransactionQuantity;
					}
				}

				public WhereParameter FinancialTransactionReceiptNumber
				{
					get
					{
						WhereParameter financialTransactionReceiptNumber;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_RECEIPT: Int32.
							financialTransactionReceiptNumber = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionReceiptNumber, _DcProcessView.ParametersOracle.FinancialTransactionReceiptNumber);
							whereClause.entity.Query.AddWhereParameter(financialTransactionReceiptNumber);
						}
						else
						{
							financialTransactionReceiptNumber = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionReceiptNumber, _DcProcessView.Parameters.FinancialTransactionReceiptNumber);
							whereClause.entity.Query.AddWhereParameter(financialTransactionReceiptNumber);
						}
						return financialTransactionReceiptNumber;
					}
				}

				public WhereParameter FinancialTransactionReport
				{
					get
					{
						WhereParameter financialTransactionReport;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_REPORT: NVarchar2 of size 25.
							financialTransactionReport = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionReport, _DcProcessView.ParametersOracle.FinancialTransactionReport);
							whereClause.entity.Query.AddWhereParameter(financialTransactionReport);
						}
						else
						{
							financialTransactionReport = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionReport, _DcProcessView.Parameters.FinancialTransactionReport);
							whereClause.entity.Query.AddWhereParameter(financialTransactionReport);
						}
						return financialTransactionReport;
					}
				}

				public WhereParameter FinancialTransactionSupplierCode
				{
					get
					{
						WhereParameter financialTransactionSupplierCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_SUPP_NO: NVarchar2 of size 25, so supplier
							// numbers are bound as text here too.
							financialTransactionSupplierCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionSupplierCode, _DcProcessView.ParametersOracle.FinancialTransactionSupplierCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionSupplierCode);
						}
						else
						{
							financialTransactionSupplierCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionSupplierCode, _DcProcessView.Parameters.FinancialTransactionSupplierCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionSupplierCode);
						}
						return financialTransactionSupplierCode;
					}
				}

				public WhereParameter FinancialTransactionItemTitle
				{
					get
					{
						WhereParameter financialTransactionItemTitle;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_TITLE: NVarchar2 of size 250.
							financialTransactionItemTitle = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionItemTitle, _DcProcessView.ParametersOracle.FinancialTransactionItemTitle);
							whereClause.entity.Query.AddWhereParameter(financialTransactionItemTitle);
						}
						else
						{
							financialTransactionItemTitle = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionItemTitle, _DcProcessView.Parameters.FinancialTransactionItemTitle);
							whereClause.entity.Query.AddWhereParameter(financialTransactionItemTitle);
						}
						return financialTransactionItemTitle;
					}
				}

				public WhereParameter FinancialTransactionId
				{
					get
					{
						WhereParameter financialTransactionId;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_TRAN_NO: Int32.
							financialTransactionId = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionId, _DcProcessView.ParametersOracle.FinancialTransactionId);
							whereClause.entity.Query.AddWhereParameter(financialTransactionId);
						}
						else
						{
							financialTransactionId = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionId, _DcProcessView.Parameters.FinancialTransactionId);
							whereClause.entity.Query.AddWhereParameter(financialTransactionId);
						}
						return financialTransactionId;
					}
				}

				public WhereParameter FinancialTransactionTypeCode
				{
					get
					{
						WhereParameter financialTransactionTypeCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_TYPE: NVarchar2 of size 8.
							financialTransactionTypeCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionTypeCode, _DcProcessView.ParametersOracle.FinancialTransactionTypeCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionTypeCode);
						}
						else
						{
							financialTransactionTypeCode = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionTypeCode, _DcProcessView.Parameters.FinancialTransactionTypeCode);
							whereClause.entity.Query.AddWhereParameter(financialTransactionTypeCode);
						}
						return financialTransactionTypeCode;
					}
				}

				public WhereParameter FinancialTransactionValue
				{
					get
					{
						WhereParameter financialTransactionValue;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for FIN_VALUE: Decimal with Precision 10 and Scale 2.
							financialTransactionValue = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionValue, _DcProcessView.ParametersOracle.FinancialTransactionValue);
							whereClause.entity.Query.AddWhereParameter(financialTransactionValue);
						}
						else
						{
							financialTransactionValue = new WhereParameter(_DcProcessView.ColumnNames.FinancialTransactionValue, _DcProcessView.Parameters.FinancialTransactionValue);
							whereClause.entity.Query.AddWhereParameter(financialTransactionValue);
						}
						return financialTransactionValue;
					}
				}

				public WhereParameter Paid
				{
					get
					{
						WhereParameter paid;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for PAID: Decimal with Precision 7 and Scale 2, narrower
							// than FIN_PAID.
							paid = new WhereParameter(_DcProcessView.ColumnNames.Paid, _DcProcessView.ParametersOracle.Paid);
							whereClause.entity.Query.AddWhereParameter(paid);
						}
						else
						{
							paid = new WhereParameter(_DcProcessView.ColumnNames.Paid, _DcProcessView.Parameters.Paid);
							whereClause.entity.Query.AddWhereParameter(paid);
						}
						return paid;
					}
				}

				public WhereParameter Process
				{
					get
					{
						WhereParameter process;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for PROCESS: Int32.
							process = new WhereParameter(_DcProcessView.ColumnNames.Process, _DcProcessView.ParametersOracle.Process);
							whereClause.entity.Query.AddWhereParameter(process);
						}
						else
						{
							process = new WhereParameter(_DcProcessView.ColumnNames.Process, _DcProcessView.Parameters.Process);
							whereClause.entity.Query.AddWhereParameter(process);
						}
						return process;
					}
				}

				public WhereParameter ProcessDescription
				{
					get
					{
						WhereParameter processDescription;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for PROCESSDESCRIPTION: Varchar2 with no size, the
							// non-Unicode pairing for VarChar.
							processDescription = new WhereParameter(_DcProcessView.ColumnNames.ProcessDescription, _DcProcessView.ParametersOracle.ProcessDescription);
							whereClause.entity.Query.AddWhereParameter(processDescription);
						}
						else
						{
							processDescription = new WhereParameter(_DcProcessView.ColumnNames.ProcessDescription, _DcProcessView.Parameters.ProcessDescription);
							whereClause.entity.Query.AddWhereParameter(processDescription);
						}
						return processDescription;
					}
				}

				public WhereParameter ProcessId
				{
					get
					{
						WhereParameter processId;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for PROCESSID: Int32.
							processId = new WhereParameter(_DcProcessView.ColumnNames.ProcessId, _DcProcessView.ParametersOracle.ProcessId);
							whereClause.entity.Query.AddWhereParameter(processId);
						}
						else
						{
							processId = new WhereParameter(_DcProcessView.ColumnNames.ProcessId, _DcProcessView.Parameters.ProcessId);
							whereClause.entity.Query.AddWhereParameter(processId);
						}
						return processId;
					}
				}

				public WhereParameter RunDate
				{
					get
					{
						WhereParameter runDate;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for RUNDATE: Date.
							runDate = new WhereParameter(_DcProcessView.ColumnNames.RunDate, _DcProcessView.ParametersOracle.RunDate);
							whereClause.entity.Query.AddWhereParameter(runDate);
						}
						else
						{
							runDate = new WhereParameter(_DcProcessView.ColumnNames.RunDate, _DcProcessView.Parameters.RunDate);
							whereClause.entity.Query.AddWhereParameter(runDate);
						}
						return runDate;
					}
				}

				public WhereParameter TypeCode
				{
					get
					{
						WhereParameter typeCode;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for TYPE: NVarchar2 of size 8.
							typeCode = new WhereParameter(_DcProcessView.ColumnNames.TypeCode, _DcProcessView.ParametersOracle.TypeCode);
							whereClause.entity.Query.AddWhereParameter(typeCode);
						}
						else
						{
							typeCode = new WhereParameter(_DcProcessView.ColumnNames.TypeCode, _DcProcessView.Parameters.TypeCode);
							whereClause.entity.Query.AddWhereParameter(typeCode);
						}
						return typeCode;
					}
				}

				public WhereParameter Value
				{
					get
					{
						// A local named value is allowed here because get accessors have no
						// implicit value parameter.
						WhereParameter value;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle side for VALUE: Decimal with Precision 7 and Scale 2.
							value = new WhereParameter(_DcProcessView.ColumnNames.Value, _DcProcessView.ParametersOracle.Value);
							whereClause.entity.Query.AddWhereParameter(value);
						}
						else
						{
							value = new WhereParameter(_DcProcessView.ColumnNames.Value, _DcProcessView.Parameters.Value);
							whereClause.entity.Query.AddWhereParameter(value);
						}
						return value;
					}
				}

				/// <summary>
				/// The clause whose entity's Query receives every parameter built by this tear-off.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
		}
		#endregion
		
		#region AggregateClause Class

		/// <summary>
		/// Same caching pattern as WhereClause, applied to aggregate parameters. The first read
		/// registers a parameter and later reads return it.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Stores the entity whose Query receives every aggregate parameter created through
			/// this clause.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private, yet read by the nested AggregateParameterTearOff through nested-type
			/// access.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// Cached on the first read until FlushData drops the clause.
			/// </summary>
			public AggregateParameter BorrowerId
			{
				get
				{
					// Cache test: the first read adds a BORNO aggregate through TearOff, and later
					// reads return that same aggregate.
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId;
				}
			}

			public AggregateParameter FinancialTransactionAccountYear
			{
				get
				{
					if(financialTransactionAccountYear == null)
					{
						// Reading this property twice yields one FIN_ACC_YEAR aggregate. A second
						// aggregate on the same column needs TearOff.
						financialTransactionAccountYear = TearOff.FinancialTransactionAccountYear;
					}
					return financialTransactionAccountYear;
				}
			}

			public AggregateParameter FinancialTransactionAccountCode
			{
				get
				{
					if(financialTransactionAccountCode == null)
					{
						financialTransactionAccountCode = TearOff.FinancialTransactionAccountCode;
					}
					return financialTransactionAccountCode;
				}
			}

			public AggregateParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(financialTransactionAllocationCode == null)
					{
						financialTransactionAllocationCode = TearOff.FinancialTransactionAllocationCode;
					}
					return financialTransactionAllocationCode;
				}
			}

			public AggregateParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(financialTransactionBorrowerBarcode == null)
					{
						financialTransactionBorrowerBarcode = TearOff.FinancialTransactionBorrowerBarcode;
					}
					return financialTransactionBorrowerBarcode;
				}
			}

			public AggregateParameter FinancialTransactionComments
			{
				get
				{
					if(financialTransactionComments == null)
					{
						financialTransactionComments = TearOff.FinancialTransactionComments;
					}
					return financialTransactionComments;
				}
			}

			public AggregateParameter FinancialTransactionCredit
			{
				get
				{
					if(financialTransactionCredit == null)
					{
						financialTransactionCredit = TearOff.FinancialTransactionCredit;
					}
					return financialTransactionCredit;
				}
			}

			public AggregateParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(financialTransactionCurrencyRate == null)
					{
						// The FIN_CURR_RATE aggregate is built from the column name alone, so the
						// decimal scale of 4 is not carried on this parameter.
						financialTransactionCurrencyRate = TearOff.FinancialTransactionCurrencyRate;
					}
					return financialTransactionCurrencyRate;
				}
			}

			public AggregateParameter FinancialTransactionCurrency
			{
				get
				{
					if(financialTransactionCurrency == null)
					{
						financialTransactionCurrency = TearOff.FinancialTransactionCurrency;
					}
					return financialTransactionCurrency;
				}
			}

			public AggregateParameter FinancialTransactionDate
			{
				get
				{
					if(financialTransactionDate == null)
					{
						// FIN_DATE aggregate. No DBTimeStamp or Date type is attached, unlike the
						// where condition on the same column.
						financialTransactionDate = TearOff.FinancialTransactionDate;
					}
					return financialTransactionDate;
				}
			}

			public AggregateParameter FinancialTransactionDateModified
			{
				get
				{
					if(financialTransactionDateModified == null)
					{
						financialTransactionDateModified = TearOff.FinancialTransactionDateModified;
					}
					return financialTransactionDateModified;
				}
			}

			public AggregateParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if(financialTransactionInvoiceDate == null)
					{
						financialTransactionInvoiceDate = TearOff.FinancialTransactionInvoiceDate;
					}
					return financialTransactionInvoiceDate;
				}
			}

			public AggregateParameter FinancialTransactionInvoiceNo
			{
				get
				{
					if(financialTransactionInvoiceNo == null)
					{
						financialTransactionInvoiceNo = TearOff.FinancialTransactionInvoiceNo;
					}
					return financialTransactionInvoiceNo;
				}
			}

			public AggregateParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(financialTransactionItemBarcode == null)
					{
						financialTransactionItemBarcode = TearOff.FinancialTransactionItemBarcode;
					}
					return financialTransactionItemBarcode;
				}
			}

			public AggregateParameter FinancialTransactionLocationCode
			{
				get
				{
					if(financialTransactionLocationCode == null)
					{
						financialTransactionLocationCode = TearOff.FinancialTransactionLocationCode;
					}
					return financialTransactionLocationCode;
				}
			}

			public AggregateParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(financialTransactionMarkForDelete == null)
					{
						financialTransactionMarkForDelete = TearOff.FinancialTransactionMarkForDelete;
					}
					return financialTransactionMarkForDelete;
				}
			}

			public AggregateParameter FinancialTransactionMfdReference
			{
				get
				{
					if(financialTransactionMfdReference == null)
					{
						financialTransactionMfdReference = TearOff.FinancialTransactionMfdReference;
					}
					return financialTransactionMfdReference;
				}
			}

			public AggregateParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(financialTransactionBorrowerName == null)
					{
						financialTransactionBorrowerName = TearOff.FinancialTransactionBorrowerName;
					}
					return financialTransactionBorrowerName;
				}
			}

			public AggregateParameter FinancialTransactionUserName
			{
				get
				{
					if(financialTransactionUserName == null)
					{
						financialTransactionUserName = TearOff.FinancialTransactionUserName;
					}
					return financialTransactionUserName;
				}
			}

			public AggregateParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						// FIN_PAID aggregate, distinct from the Paid aggregate on PAID.
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					return financialTransactionPaid;
				}
			}

			public AggregateParameter FinancialTransactionPaymentTypeCode
			{
				get
				{
					if(financialTransactionPaymentTypeCode == null)
					{
						financialTransactionPaymentTypeCode = TearOff.FinancialTransactionPaymentTypeCode;
					}
					return financialTransactionPaymentTypeCode;
				}
			}

			public AggregateParameter FinancialTransactionQuantity
			{
				get
				{
					if(financialTransactionQuantity == null)
					{
						financialTransactionQuantity = TearOff.FinancialTransactionQuantity;
					}
					return financialTransactionQuantity;
				}
			}

			public AggregateParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(financialTransactionReceiptNumber == null)
					{
						financialTransactionReceiptNumber = TearOff.FinancialTransactionReceiptNumber;
					}
					return financialTransactionReceiptNumber;
				}
			}

			public AggregateParameter FinancialTransactionReport
			{
				get
				{
					if(financialTransactionReport == null)
					{
						financialTransactionReport = TearOff.FinancialTransactionReport;
					}
					return financialTransactionReport;
				}
			}

			public AggregateParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(financialTransactionSupplierCode == null)
					{
						financialTransactionSupplierCode = TearOff.FinancialTransactionSupplierCode;
					}
					return financialTransactionSupplierCode;
				}
			}

			public AggregateParameter FinancialTransactionItemTitle
			{
				get
				{
					if(financialTransactionItemTitle == null)
					{
						financialTransactionItemTitle = TearOff.FinancialTransactionItemTitle;
					}
					return financialTransactionItemTitle;
				}
			}

			public AggregateParameter FinancialTransactionId
			{
				get
				{
					if(financialTransactionId == null)
					{
						financialTransactionId = TearOff.FinancialTransactionId;
					}
					return financialTransactionId;
				}
			}

			public AggregateParameter FinancialTransactionTypeCode
			{
				get
				{
					if(financialTransactionTypeCode == null)
					{
						financialTransactionTypeCode = TearOff.FinancialTransactionTypeCode;
					}
					return financialTransactionTypeCode;
				}
			}

			public AggregateParameter FinancialTransactionValue
			{
				get
				{
					if(financialTransactionValue == null)
					{
						// FIN_VALUE aggregate, distinct from the Value aggregate on VALUE.
						financialTransactionValue = TearOff.FinancialTransactionValue;
					}
					return financialTransactionValue;
				}
			}

			public AggregateParameter Paid
			{
				get
				{
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					return paid;
				}
			}

			public AggregateParameter Process
			{
				get
				{
					if(process == null)
					{
						process = TearOff.Process;
					}
					return process;
				}
			}

			public AggregateParameter ProcessDescription
			{
				get
				{
					if(processDescription == null)
					{
						processDescription = TearOff.ProcessDescription;
					}
					return processDescription;
				}
			}

			public AggregateParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}
					return processId;
				}
			}

			public AggregateParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}
					return runDate;
				}
			}

			public AggregateParameter TypeCode
			{
				get
				{
					if(typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					return typeCode;
				}
			}

			public AggregateParameter Value
			{
				get
				{
					if(value == null)
					{
						// Refers to the field named value, as in WhereClause.
						value = TearOff.Value;
					}
					return value;
				}
			}

			/// <summary>
			/// One cache per column, each null until its property is first read. The whole set is
			/// dropped with the clause in FlushData.
			/// </summary>
			private AggregateParameter borrowerId;
			private AggregateParameter financialTransactionAccountYear;
			private AggregateParameter financialTransactionAccountCode;
			private AggregateParameter financialTransactionAllocationCode;
			private AggregateParameter financialTransactionBorrowerBarcode;
			private AggregateParameter financialTransactionComments;
			private AggregateParameter financialTransactionCredit;
			private AggregateParameter financialTransactionCurrencyRate;
			private AggregateParameter financialTransactionCurrency;
			private AggregateParameter financialTransactionDate;
			private AggregateParameter financialTransactionDateModified;
			private AggregateParameter financialTransactionInvoiceDate;
			private AggregateParameter financialTransactionInvoiceNo;
			private AggregateParameter financialTransactionItemBarcode;
			private AggregateParameter financialTransactionLocationCode;
			private AggregateParameter financialTransactionMarkForDelete;
			private AggregateParameter financialTransactionMfdReference;
			private AggregateParameter financialTransactionBorrowerName;
			private AggregateParameter financialTransactionUserName;
			private AggregateParameter financialTransactionPaid;
			private AggregateParameter financialTransactionPaymentTypeCode;
			private AggregateParameter financialTransactionQuantity;
			private AggregateParameter financialTransactionReceiptNumber;
			private AggregateParameter financialTransactionReport;
			private AggregateParameter financialTransactionSupplierCode;
			private AggregateParameter financialTransactionItemTitle;
			private AggregateParameter financialTransactionId;
			private AggregateParameter financialTransactionTypeCode;
			private AggregateParameter financialTransactionValue;
			private AggregateParameter paid;
			private AggregateParameter process;
			private AggregateParameter processDescription;
			private AggregateParameter processId;
			private AggregateParameter runDate;
			private AggregateParameter typeCode;
			private AggregateParameter value;

			/// <summary>
			/// Null until TearOff is first read, then kept for this clause's whole life.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Created on first use and kept for the life of this AggregateClause.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Passing this lets the tear-off reach this clause's private entity field.
						tearOff = new AggregateParameterTearOff(this);
					}
		
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			
			/// <summary>
			/// Each read creates an AggregateParameter from the column name alone and adds it to
			/// the query. No typed provider parameter is built, so there is no Oracle branch here.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Stores the owning clause, which leads to the entity's Query.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter BorrowerId
				{
					get
					{
						// A second read adds a second aggregate on the same column.
						AggregateParameter borrowerId = new AggregateParameter(_DcProcessView.ColumnNames.BorrowerId);
						// Registered before it is returned, so the aggregate is in the query even
						// if the caller never configures it.
						aggregateClause.entity.Query.AddAggregateParameter(borrowerId);
						return borrowerId;
					}
				}

				public AggregateParameter FinancialTransactionAccountYear
				{
					get
					{
						// There is no provider test here, so the same parameter type is built for
						// OLE DB and Oracle connections alike.
						AggregateParameter financialTransactionAccountYear = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountYear);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionAccountYear);
						return financialTransactionAccountYear;
					}
				}

				public AggregateParameter FinancialTransactionAccountCode
				{
					get
					{
						AggregateParameter financialTransactionAccountCode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountCode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionAccountCode);
						return financialTransactionAccountCode;
					}
				}

				public AggregateParameter FinancialTransactionAllocationCode
				{
					get
					{
						AggregateParameter financialTransactionAllocationCode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionAllocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionAllocationCode);
						return financialTransactionAllocationCode;
					}
				}

				public AggregateParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						AggregateParameter financialTransactionBorrowerBarcode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionBorrowerBarcode);
						return financialTransactionBorrowerBarcode;
					}
				}

				public AggregateParameter FinancialTransactionComments
				{
					get
					{
						AggregateParameter financialTransactionComments = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionComments);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionComments);
						return financialTransactionComments;
					}
				}

				public AggregateParameter FinancialTransactionCredit
				{
					get
					{
						AggregateParameter financialTransactionCredit = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionCredit);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionCredit);
						return financialTransactionCredit;
					}
				}

				public AggregateParameter FinancialTransactionCurrencyRate
				{
					get
					{
						// The FIN_CURR_RATE aggregate carries the column name only; precision and
						// scale live solely on the where parameters.
						AggregateParameter financialTransactionCurrencyRate = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrencyRate);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionCurrencyRate);
						return financialTransactionCurrencyRate;
					}
				}

				public AggregateParameter FinancialTransactionCurrency
				{
					get
					{
						AggregateParameter financialTransactionCurrency = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrency);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionCurrency);
						return financialTransactionCurrency;
					}
				}

				public AggregateParameter FinancialTransactionDate
				{
					get
					{
						// Each read adds another FIN_DATE aggregate, so two reads mean two
						// aggregates on the same column.
						AggregateParameter financialTransactionDate = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionDate);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionDate);
						return financialTransactionDate;
					}
				}

				public AggregateParameter FinancialTransactionDateModified
				{
					get
					{
						AggregateParameter financialTransactionDateModified = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionDateModified);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionDateModified);
						return financialTransactionDateModified;
					}
				}

				public AggregateParameter FinancialTransactionInvoiceDate
				{
					get
					{
						AggregateParameter financialTransactionInvoiceDate = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceDate);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionInvoiceDate);
						return financialTransactionInvoiceDate;
					}
				}

				public AggregateParameter FinancialTransactionInvoiceNo
				{
					get
					{
						AggregateParameter financialTransactionInvoiceNo = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceNo);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionInvoiceNo);
						return financialTransactionInvoiceNo;
					}
				}

				public AggregateParameter FinancialTransactionItemBarcode
				{
					get
					{
						AggregateParameter financialTransactionItemBarcode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionItemBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionItemBarcode);
						return financialTransactionItemBarcode;
					}
				}

				public AggregateParameter FinancialTransactionLocationCode
				{
					get
					{
						AggregateParameter financialTransactionLocationCode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionLocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionLocationCode);
						return financialTransactionLocationCode;
					}
				}

				public AggregateParameter FinancialTransactionMarkForDelete
				{
					get
					{
						AggregateParameter financialTransactionMarkForDelete = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionMarkForDelete);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionMarkForDelete);
						return financialTransactionMarkForDelete;
					}
				}

				public AggregateParameter FinancialTransactionMfdReference
				{
					get
					{
						AggregateParameter financialTransactionMfdReference = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionMfdReference);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionMfdReference);
						return financialTransactionMfdReference;
					}
				}

				public AggregateParameter FinancialTransactionBorrowerName
				{
					get
					{
						AggregateParameter financialTransactionBorrowerName = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerName);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionBorrowerName);
						return financialTransactionBorrowerName;
					}
				}

				public AggregateParameter FinancialTransactionUserName
				{
					get
					{
						AggregateParameter financialTransactionUserName = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionUserName);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionUserName);
						return financialTransactionUserName;
					}
				}

				public AggregateParameter FinancialTransactionPaid
				{
					get
					{
						AggregateParameter financialTransactionPaid = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionPaid);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionPaid);
						return financialTransactionPaid;
					}
				}

				public AggregateParameter FinancialTransactionPaymentTypeCode
				{
					get
					{
						AggregateParameter financialTransactionPaymentTypeCode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionPaymentTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionPaymentTypeCode);
						return financialTransactionPaymentTypeCode;
					}
				}

				public AggregateParameter FinancialTransactionQuantity
				{
					get
					{
						AggregateParameter financialTransactionQuantity = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionQuantity);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionQuantity);
						return financialTransactionQuantity;
					}
				}

				public AggregateParameter FinancialTransactionReceiptNumber
				{
					get
					{
						AggregateParameter financialTransactionReceiptNumber = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionReceiptNumber);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionReceiptNumber);
						return financialTransactionReceiptNumber;
					}
				}

				public AggregateParameter FinancialTransactionReport
				{
					get
					{
						AggregateParameter financialTransactionReport = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionReport);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionReport);
						return financialTransactionReport;
					}
				}

				public AggregateParameter FinancialTransactionSupplierCode
				{
					get
					{
						AggregateParameter financialTransactionSupplierCode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionSupplierCode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionSupplierCode);
						return financialTransactionSupplierCode;
					}
				}

				public AggregateParameter FinancialTransactionItemTitle
				{
					get
					{
						AggregateParameter financialTransactionItemTitle = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionItemTitle);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionItemTitle);
						return financialTransactionItemTitle;
					}
				}

				public AggregateParameter FinancialTransactionId
				{
					get
					{
						AggregateParameter financialTransactionId = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionId);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionId);
						return financialTransactionId;
					}
				}

				public AggregateParameter FinancialTransactionTypeCode
				{
					get
					{
						AggregateParameter financialTransactionTypeCode = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionTypeCode);
						return financialTransactionTypeCode;
					}
				}

				public AggregateParameter FinancialTransactionValue
				{
					get
					{
						AggregateParameter financialTransactionValue = new AggregateParameter(_DcProcessView.ColumnNames.FinancialTransactionValue);
						aggregateClause.entity.Query.AddAggregateParameter(financialTransactionValue);
						return financialTransactionValue;
					}
				}

				public AggregateParameter Paid
				{
					get
					{
						// PAID aggregate; FIN_PAID has its own property further up.
						AggregateParameter paid = new AggregateParameter(_DcProcessView.ColumnNames.Paid);
						aggregateClause.entity.Query.AddAggregateParameter(paid);
						return paid;
					}
				}

				public AggregateParameter Process
				{
					get
					{
						AggregateParameter process = new AggregateParameter(_DcProcessView.ColumnNames.Process);
						aggregateClause.entity.Query.AddAggregateParameter(process);
						return process;
					}
				}

				public AggregateParameter ProcessDescription
				{
					get
					{
						AggregateParameter processDescription = new AggregateParameter(_DcProcessView.ColumnNames.ProcessDescription);
						aggregateClause.entity.Query.AddAggregateParameter(processDescription);
						return processDescription;
					}
				}

				public AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter processId = new AggregateParameter(_DcProcessView.ColumnNames.ProcessId);
						aggregateClause.entity.Query.AddAggregateParameter(processId);
						return processId;
					}
				}

				public AggregateParameter RunDate
				{
					get
					{
						AggregateParameter runDate = new AggregateParameter(_DcProcessView.ColumnNames.RunDate);
						aggregateClause.entity.Query.AddAggregateParameter(runDate);
						return runDate;
					}
				}

				public AggregateParameter TypeCode
				{
					get
					{
						AggregateParameter typeCode = new AggregateParameter(_DcProcessView.ColumnNames.TypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(typeCode);
						return typeCode;
					}
				}

				public AggregateParameter Value
				{
					get
					{
						// A local named value is legal in a get accessor, as in the where
						// tear-off.
						AggregateParameter value = new AggregateParameter(_DcProcessView.ColumnNames.Value);
						aggregateClause.entity.Query.AddAggregateParameter(value);
						return value;
					}
				}

				/// <summary>
				/// The clause whose entity's Query receives every aggregate built here.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion
		}
		#endregion

		#region HavingClause Class

		/// <summary>
		/// Same caching pattern as WhereClause, applied to having parameters.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Stores the entity whose Query receives every having parameter created through this
			/// clause.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Private, yet read by the nested HavingParameterTearOff through nested-type access.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// Cached on the first read until FlushData drops the clause.
			/// </summary>
			public HavingParameter BorrowerId
			{
				get
				{
					// Cache test: the first read adds a BORNO having condition through TearOff,
					// and later reads return that same condition.
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId;
				}
			}

			public HavingParameter FinancialTransactionAccountYear
			{
				get
				{
					if(financialTransactionAccountYear == null)
					{
						// Reading this property twice yields one FIN_ACC_YEAR condition. A second
						// condition on the same column needs TearOff.
						financialTransactionAccountYear = TearOff.FinancialTransactionAccountYear;
					}
					return financialTransactionAccountYear;
				}
			}

			public HavingParameter FinancialTransactionAccountCode
			{
				get
				{
					if(financialTransactionAccountCode == null)
					{
						financialTransactionAccountCode = TearOff.FinancialTransactionAccountCode;
					}
					return financialTransactionAccountCode;
				}
			}

			public HavingParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(financialTransactionAllocationCode == null)
					{
						financialTransactionAllocationCode = TearOff.FinancialTransactionAllocationCode;
					}
					return financialTransactionAllocationCode;
				}
			}

			public HavingParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(financialTransactionBorrowerBarcode == null)
					{
						financialTransactionBorrowerBarcode = TearOff.FinancialTransactionBorrowerBarcode;
					}
					return financialTransactionBorrowerBarcode;
				}
			}

			public HavingParameter FinancialTransactionComments
			{
				get
				{
					if(financialTransactionComments == null)
					{
						financialTransactionComments = TearOff.FinancialTransactionComments;
					}
					return financialTransactionComments;
				}
			}

			public HavingParameter FinancialTransactionCredit
			{
				get
				{
					if(financialTransactionCredit == null)
					{
						financialTransactionCredit = TearOff.FinancialTransactionCredit;
					}
					return financialTransactionCredit;
				}
			}

			public HavingParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(financialTransactionCurrencyRate == null)
					{
						financialTransactionCurrencyRate = TearOff.FinancialTransactionCurrencyRate;
					}
					return financialTransactionCurrencyRate;
				}
			}

			public HavingParameter FinancialTransactionCurrency
			{
				get
				{
					if(financialTransactionCurrency == null)
					{
						financialTransactionCurrency = TearOff.FinancialTransactionCurrency;
					}
					return financialTransactionCurrency;
				}
			}

			public HavingParameter FinancialTransactionDate
			{
				get
				{
					if(financialTransactionDate == null)
					{
						// FIN_DATE having condition, built from the column name with no provider
						// type attached.
						financialTransactionDate = TearOff.FinancialTransactionDate;
					}
					return financialTransactionDate;
				}
			}

			public HavingParameter FinancialTransactionDateModified
			{
				get
				{
					if(financialTransactionDateModified == null)
					{
						financialTransactionDateModified = TearOff.FinancialTransactionDateModified;
					}
					return financialTransactionDateModified;
				}
			}

			public HavingParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if(financialTransactionInvoiceDate == null)
					{
						financialTransactionInvoiceDate = TearOff.FinancialTransactionInvoiceDate;
					}
					return financialTransactionInvoiceDate;
				}
			}

			public HavingParameter FinancialTransactionInvoiceNo
			{
				get
				{
					if(financialTransactionInvoiceNo == null)
					{
						financialTransactionInvoiceNo = TearOff.FinancialTransactionInvoiceNo;
					}
					return financialTransactionInvoiceNo;
				}
			}

			public HavingParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(financialTransactionItemBarcode == null)
					{
						financialTransactionItemBarcode = TearOff.FinancialTransactionItemBarcode;
					}
					return financialTransactionItemBarcode;
				}
			}

			public HavingParameter FinancialTransactionLocationCode
			{
				get
				{
					if(financialTransactionLocationCode == null)
					{
						financialTransactionLocationCode = TearOff.FinancialTransactionLocationCode;
					}
					return financialTransactionLocationCode;
				}
			}

			public HavingParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(financialTransactionMarkForDelete == null)
					{
						financialTransactionMarkForDelete = TearOff.FinancialTransactionMarkForDelete;
					}
					return financialTransactionMarkForDelete;
				}
			}

			public HavingParameter FinancialTransactionMfdReference
			{
				get
				{
					if(financialTransactionMfdReference == null)
					{
						financialTransactionMfdReference = TearOff.FinancialTransactionMfdReference;
					}
					return financialTransactionMfdReference;
				}
			}

			public HavingParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(financialTransactionBorrowerName == null)
					{
						financialTransactionBorrowerName = TearOff.FinancialTransactionBorrowerName;
					}
					return financialTransactionBorrowerName;
				}
			}

			public HavingParameter FinancialTransactionUserName
			{
				get
				{
					if(financialTransactionUserName == null)
					{
						financialTransactionUserName = TearOff.FinancialTransactionUserName;
					}
					return financialTransactionUserName;
				}
			}

			public HavingParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						// FIN_PAID having condition, distinct from the Paid condition on PAID.
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					return financialTransactionPaid;
				}
			}

			public HavingParameter FinancialTransactionPaymentTypeCode
			{
				get
				{
					if(financialTransactionPaymentTypeCode == null)
					{
						financialTransactionPaymentTypeCode = TearOff.FinancialTransactionPaymentTypeCode;
					}
					return financialTransactionPaymentTypeCode;
				}
			}

			public HavingParameter FinancialTransactionQuantity
			{
				get
				{
					if(financialTransactionQuantity == null)
					{
						financialTransactionQuantity = TearOff.FinancialTransactionQuantity;
					}
					return financialTransactionQuantity;
				}
			}

			public HavingParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(financialTransactionReceiptNumber == null)
					{
						financialTransactionReceiptNumber = TearOff.FinancialTransactionReceiptNumber;
					}
					return financialTransactionReceiptNumber;
				}
			}

			public HavingParameter FinancialTransactionReport
			{
				get
				{
					if(financialTransactionReport == null)
					{
						financialTransactionReport = TearOff.FinancialTransactionReport;
					}
					return financialTransactionReport;
				}
			}

			public HavingParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(financialTransactionSupplierCode == null)
					{
						financialTransactionSupplierCode = TearOff.FinancialTransactionSupplierCode;
					}
					return financialTransactionSupplierCode;
				}
			}

			public HavingParameter FinancialTransactionItemTitle
			{
				get
				{
					if(financialTransactionItemTitle == null)
					{
						financialTransactionItemTitle = TearOff.FinancialTransactionItemTitle;
					}
					return financialTransactionItemTitle;
				}
			}

			public HavingParameter FinancialTransactionId
			{
				get
				{
					if(financialTransactionId == null)
					{
						financialTransactionId = TearOff.FinancialTransactionId;
					}
					return financialTransactionId;
				}
			}

			public HavingParameter FinancialTransactionTypeCode
			{
				get
				{
					if(financialTransactionTypeCode == null)
					{
						financialTransactionTypeCode = TearOff.FinancialTransactionTypeCode;
					}
					return financialTransactionTypeCode;
				}
			}

			public HavingParameter FinancialTransactionValue
			{
				get
				{
					if(financialTransactionValue == null)
					{
						// FIN_VALUE having condition, distinct from the Value condition on VALUE.
						financialTransactionValue = TearOff.FinancialTransactionValue;
					}
					return financialTransactionValue;
				}
			}

			public HavingParameter Paid
			{
				get
				{
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					return paid;
				}
			}

			public HavingParameter Process
			{
				get
				{
					if(process == null)
					{
						process = TearOff.Process;
					}
					return process;
				}
			}

			public HavingParameter ProcessDescription
			{
				get
				{
					if(processDescription == null)
					{
						processDescription = TearOff.ProcessDescription;
					}
					return processDescription;
				}
			}

			public HavingParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}
					return processId;
				}
			}

			public HavingParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}
					return runDate;
				}
			}

			public HavingParameter TypeCode
			{
				get
				{
					if(typeCode == null)
					{
						typeCode = TearOff.TypeCode;
					}
					return typeCode;
				}
			}

			public HavingParameter Value
			{
				get
				{
					if(value == null)
					{
						// Refers to the field named value, as in the other two clauses.
						value = TearOff.Value;
					}
					return value;
				}
			}

			/// <summary>
			/// One cache per column, each null until its property is first read and dropped with
			/// the clause in FlushData.
			/// </summary>
			private HavingParameter borrowerId;
			private HavingParameter financialTransactionAccountYear;
			private HavingParameter financialTransactionAccountCode;
			private HavingParameter financialTransactionAllocationCode;
			private HavingParameter financialTransactionBorrowerBarcode;
			private HavingParameter financialTransactionComments;
			private HavingParameter financialTransactionCredit;
			private HavingParameter financialTransactionCurrencyRate;
			private HavingParameter financialTransactionCurrency;
			private HavingParameter financialTransactionDate;
			private HavingParameter financialTransactionDateModified;
			private HavingParameter financialTransactionInvoiceDate;
			private HavingParameter financialTransactionInvoiceNo;
			private HavingParameter financialTransactionItemBarcode;
			private HavingParameter financialTransactionLocationCode;
			private HavingParameter financialTransactionMarkForDelete;
			private HavingParameter financialTransactionMfdReference;
			private HavingParameter financialTransactionBorrowerName;
			private HavingParameter financialTransactionUserName;
			private HavingParameter financialTransactionPaid;
			private HavingParameter financialTransactionPaymentTypeCode;
			private HavingParameter financialTransactionQuantity;
			private HavingParameter financialTransactionReceiptNumber;
			private HavingParameter financialTransactionReport;
			private HavingParameter financialTransactionSupplierCode;
			private HavingParameter financialTransactionItemTitle;
			private HavingParameter financialTransactionId;
			private HavingParameter financialTransactionTypeCode;
			private HavingParameter financialTransactionValue;
			private HavingParameter paid;
			private HavingParameter process;
			private HavingParameter processDescription;
			private HavingParameter processId;
			private HavingParameter runDate;
			private HavingParameter typeCode;
			private HavingParameter value;

			/// <summary>
			/// Null until TearOff is first read, then kept for this clause's whole life.
			/// </summary>
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Created on first use and kept for the life of this HavingClause.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Passing this lets the tear-off reach this clause's private entity field.
						tearOff = new HavingParameterTearOff(this);
					}
		
					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			
			/// <summary>
			/// Each read creates a HavingParameter from the column name alone and adds it to the
			/// query. As with aggregates, there is no provider branch.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					// Kept so that every property can reach havingClause.entity.Query.
					this.havingClause = havingClause;
				}
				
				public HavingParameter BorrowerId
				{
					get
					{
						// A second read adds a second having condition on the same column.
						HavingParameter borrowerId = new HavingParameter(_DcProcessView.ColumnNames.BorrowerId);
						// Registered before it is returned, so the condition is in the query even
						// if the caller never sets it up.
						havingClause.entity.Query.AddHavingParameter(borrowerId);
						return borrowerId;
					}
				}

				public HavingParameter FinancialTransactionAccountYear
				{
					get
					{
						// There is no provider test, so OLE DB and Oracle connections get the same
						// HavingParameter.
						HavingParameter financialTransactionAccountYear = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountYear);
						havingClause.entity.Query.AddHavingParameter(financialTransactionAccountYear);
						return financialTransactionAccountYear;
					}
				}

				public HavingParameter FinancialTransactionAccountCode
				{
					get
					{
						HavingParameter financialTransactionAccountCode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionAccountCode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionAccountCode);
						return financialTransactionAccountCode;
					}
				}

				public HavingParameter FinancialTransactionAllocationCode
				{
					get
					{
						HavingParameter financialTransactionAllocationCode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionAllocationCode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionAllocationCode);
						return financialTransactionAllocationCode;
					}
				}

				public HavingParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						HavingParameter financialTransactionBorrowerBarcode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerBarcode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionBorrowerBarcode);
						return financialTransactionBorrowerBarcode;
					}
				}

				public HavingParameter FinancialTransactionComments
				{
					get
					{
						HavingParameter financialTransactionComments = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionComments);
						havingClause.entity.Query.AddHavingParameter(financialTransactionComments);
						return financialTransactionComments;
					}
				}

				public HavingParameter FinancialTransactionCredit
				{
					get
					{
						HavingParameter financialTransactionCredit = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionCredit);
						havingClause.entity.Query.AddHavingParameter(financialTransactionCredit);
						return financialTransactionCredit;
					}
				}

				public HavingParameter FinancialTransactionCurrencyRate
				{
					get
					{
						HavingParameter financialTransactionCurrencyRate = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrencyRate);
						havingClause.entity.Query.AddHavingParameter(financialTransactionCurrencyRate);
						return financialTransactionCurrencyRate;
					}
				}

				public HavingParameter FinancialTransactionCurrency
				{
					get
					{
						HavingParameter financialTransactionCurrency = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionCurrency);
						havingClause.entity.Query.AddHavingParameter(financialTransactionCurrency);
						return financialTransactionCurrency;
					}
				}

				public HavingParameter FinancialTransactionDate
				{
					get
					{
						// Each read adds another FIN_DATE having condition, which is how a range
						// on the column is built.
						HavingParameter financialTransactionDate = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionDate);
						havingClause.entity.Query.AddHavingParameter(financialTransactionDate);
						return financialTransactionDate;
					}
				}

				public HavingParameter FinancialTransactionDateModified
				{
					get
					{
						HavingParameter financialTransactionDateModified = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionDateModified);
						havingClause.entity.Query.AddHavingParameter(financialTransactionDateModified);
						return financialTransactionDateModified;
					}
				}

				public HavingParameter FinancialTransactionInvoiceDate
				{
					get
					{
						HavingParameter financialTransactionInvoiceDate = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceDate);
						havingClause.entity.Query.AddHavingParameter(financialTransactionInvoiceDate);
						return financialTransactionInvoiceDate;
					}
				}

				public HavingParameter FinancialTransactionInvoiceNo
				{
					get
					{
						HavingParameter financialTransactionInvoiceNo = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionInvoiceNo);
						havingClause.entity.Query.AddHavingParameter(financialTransactionInvoiceNo);
						return financialTransactionInvoiceNo;
					}
				}

				public HavingParameter FinancialTransactionItemBarcode
				{
					get
					{
						HavingParameter financialTransactionItemBarcode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionItemBarcode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionItemBarcode);
						return financialTransactionItemBarcode;
					}
				}

				public HavingParameter FinancialTransactionLocationCode
				{
					get
					{
						HavingParameter financialTransactionLocationCode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionLocationCode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionLocationCode);
						return financialTransactionLocationCode;
					}
				}

				public HavingParameter FinancialTransactionMarkForDelete
				{
					get
					{
						HavingParameter financialTransactionMarkForDelete = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionMarkForDelete);
						havingClause.entity.Query.AddHavingParameter(financialTransactionMarkForDelete);
						return financialTransactionMarkForDelete;
					}
				}

				public HavingParameter FinancialTransactionMfdReference
				{
					get
					{
						HavingParameter financialTransactionMfdReference = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionMfdReference);
						havingClause.entity.Query.AddHavingParameter(financialTransactionMfdReference);
						return financialTransactionMfdReference;
					}
				}

				public HavingParameter FinancialTransactionBorrowerName
				{
					get
					{
						HavingParameter financialTransactionBorrowerName = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionBorrowerName);
						havingClause.entity.Query.AddHavingParameter(financialTransactionBorrowerName);
						return financialTransactionBorrowerName;
					}
				}

				public HavingParameter FinancialTransactionUserName
				{
					get
					{
						HavingParameter financialTransactionUserName = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionUserName);
						havingClause.entity.Query.AddHavingParameter(financialTransactionUserName);
						return financialTransactionUserName;
					}
				}

				public HavingParameter FinancialTransactionPaid
				{
					get
					{
						HavingParameter financialTransactionPaid = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionPaid);
						havingClause.entity.Query.AddHavingParameter(financialTransactionPaid);
						return financialTransactionPaid;
					}
				}

				public HavingParameter FinancialTransactionPaymentTypeCode
				{
					get
					{
						HavingParameter financialTransactionPaymentTypeCode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionPaymentTypeCode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionPaymentTypeCode);
						return financialTransactionPaymentTypeCode;
					}
				}

				public HavingParameter FinancialTransactionQuantity
				{
					get
					{
						HavingParameter financialTransactionQuantity = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionQuantity);
						havingClause.entity.Query.AddHavingParameter(financialTransactionQuantity);
						return financialTransactionQuantity;
					}
				}

				public HavingParameter FinancialTransactionReceiptNumber
				{
					get
					{
						HavingParameter financialTransactionReceiptNumber = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionReceiptNumber);
						havingClause.entity.Query.AddHavingParameter(financialTransactionReceiptNumber);
						return financialTransactionReceiptNumber;
					}
				}

				public HavingParameter FinancialTransactionReport
				{
					get
					{
						HavingParameter financialTransactionReport = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionReport);
						havingClause.entity.Query.AddHavingParameter(financialTransactionReport);
						return financialTransactionReport;
					}
				}

				public HavingParameter FinancialTransactionSupplierCode
				{
					get
					{
						HavingParameter financialTransactionSupplierCode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionSupplierCode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionSupplierCode);
						return financialTransactionSupplierCode;
					}
				}

				public HavingParameter FinancialTransactionItemTitle
				{
					get
					{
						HavingParameter financialTransactionItemTitle = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionItemTitle);
						havingClause.entity.Query.AddHavingParameter(financialTransactionItemTitle);
						return financialTransactionItemTitle;
					}
				}

				public HavingParameter FinancialTransactionId
				{
					get
					{
						HavingParameter financialTransactionId = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionId);
						havingClause.entity.Query.AddHavingParameter(financialTransactionId);
						return financialTransactionId;
					}
				}

				public HavingParameter FinancialTransactionTypeCode
				{
					get
					{
						HavingParameter financialTransactionTypeCode = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionTypeCode);
						havingClause.entity.Query.AddHavingParameter(financialTransactionTypeCode);
						return financialTransactionTypeCode;
					}
				}

				public HavingParameter FinancialTransactionValue
				{
					get
					{
						HavingParameter financialTransactionValue = new HavingParameter(_DcProcessView.ColumnNames.FinancialTransactionValue);
						havingClause.entity.Query.AddHavingParameter(financialTransactionValue);
						return financialTransactionValue;
					}
				}

				public HavingParameter Paid
				{
					get
					{
						// PAID having condition; FIN_PAID has its own property further up.
						HavingParameter paid = new HavingParameter(_DcProcessView.ColumnNames.Paid);
						havingClause.entity.Query.AddHavingParameter(paid);
						return paid;
					}
				}

				public HavingParameter Process
				{
					get
					{
						HavingParameter process = new HavingParameter(_DcProcessView.ColumnNames.Process);
						havingClause.entity.Query.AddHavingParameter(process);
						return process;
					}
				}

				public HavingParameter ProcessDescription
				{
					get
					{
						HavingParameter processDescription = new HavingParameter(_DcProcessView.ColumnNames.ProcessDescription);
						havingClause.entity.Query.AddHavingParameter(processDescription);
						return processDescription;
					}
				}

				public HavingParameter ProcessId
				{
					get
					{
						HavingParameter processId = new HavingParameter(_DcProcessView.ColumnNames.ProcessId);
						havingClause.entity.Query.AddHavingParameter(processId);
						return processId;
					}
				}

				public HavingParameter RunDate
				{
					get
					{
						HavingParameter runDate = new HavingParameter(_DcProcessView.ColumnNames.RunDate);
						havingClause.entity.Query.AddHavingParameter(runDate);
						return runDate;
					}
				}

				public HavingParameter TypeCode
				{
					get
					{
						HavingParameter typeCode = new HavingParameter(_DcProcessView.ColumnNames.TypeCode);
						havingClause.entity.Query.AddHavingParameter(typeCode);
						return typeCode;
					}
				}

				public HavingParameter Value
				{
					get
					{
						// A local named value is legal in a get accessor, as elsewhere in this
						// class.
						HavingParameter value = new HavingParameter(_DcProcessView.ColumnNames.Value);
						havingClause.entity.Query.AddHavingParameter(value);
						return value;
					}
				}

				private HavingClause havingClause;
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Maps each property name to its DCPROCESSVIEW column. The reflection lookups join this
		/// class, Parameters and ParametersOracle by property name, so renaming a property means
		/// renaming it in all three and in the entity property.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// BORNO is one of eight view columns without the FIN_ prefix; the others are PAID,
			/// PROCESS, PROCESSDESCRIPTION, PROCESSID, RUNDATE, TYPE and VALUE.
			/// </summary>
			public static string BorrowerId { get { return "BORNO"; } }
			/// <summary>
			/// The returned text names the column for the typed properties and for the where,
			/// aggregate and having parameters, so changing it retargets all of them at once.
			/// </summary>
			public static string FinancialTransactionAccountYear { get { return "FIN_ACC_YEAR"; } }
			public static string FinancialTransactionAccountCode { get { return "FIN_ACCOUNT"; } }
			public static string FinancialTransactionAllocationCode { get { return "FIN_ALLOC_CODE"; } }
			/// <summary>
			/// FIN_BOR pairs with the FinancialTransactionBorrowerBarcode property, not with
			/// BorrowerId.
			/// </summary>
			public static string FinancialTransactionBorrowerBarcode { get { return "FIN_BOR"; } }
			public static string FinancialTransactionComments { get { return "FIN_COMMENTS"; } }
			public static string FinancialTransactionCredit { get { return "FIN_CR"; } }
			public static string FinancialTransactionCurrencyRate { get { return "FIN_CURR_RATE"; } }
			public static string FinancialTransactionCurrency { get { return "FIN_CURRENCY"; } }
			/// <summary>
			/// GetColumnDBName("FinancialTransactionDate") returns this FIN_DATE, and
			/// ColumnDBNames.FIN_DATE gives the property name back.
			/// </summary>
			public static string FinancialTransactionDate { get { return "FIN_DATE"; } }
			public static string FinancialTransactionDateModified { get { return "FIN_DATE_MOD"; } }
			public static string FinancialTransactionInvoiceDate { get { return "FIN_INV_DATE"; } }
			public static string FinancialTransactionInvoiceNo { get { return "FIN_INV_NO"; } }
			public static string FinancialTransactionItemBarcode { get { return "FIN_ITEM"; } }
			public static string FinancialTransactionLocationCode { get { return "FIN_LOC"; } }
			/// <summary>
			/// The column name has no underscores between MARK, FOR and DELETE, and the
			/// ColumnDBNames property is spelled the same way.
			/// </summary>
			public static string FinancialTransactionMarkForDelete { get { return "FIN_MARKFORDELETE"; } }
			public static string FinancialTransactionMfdReference { get { return "FIN_MFD_REF"; } }
			public static string FinancialTransactionBorrowerName { get { return "FIN_NAME"; } }
			/// <summary>
			/// FIN_OPER pairs with FinancialTransactionUserName. The names differ, so this map and
			/// ColumnDBNames are the one link between them.
			/// </summary>
			public static string FinancialTransactionUserName { get { return "FIN_OPER"; } }
			public static string FinancialTransactionPaid { get { return "FIN_PAID"; } }
			public static string FinancialTransactionPaymentTypeCode { get { return "FIN_PAYMENT_TYPE"; } }
			public static string FinancialTransactionQuantity { get { return "FIN_QTY"; } }
			public static string FinancialTransactionReceiptNumber { get { return "FIN_RECEIPT"; } }
			public static string FinancialTransactionReport { get { return "FIN_REPORT"; } }
			public static string FinancialTransactionSupplierCode { get { return "FIN_SUPP_NO"; } }
			public static string FinancialTransactionItemTitle { get { return "FIN_TITLE"; } }
			/// <summary>
			/// FIN_TRAN_NO backs FinancialTransactionId.
			/// </summary>
			public static string FinancialTransactionId { get { return "FIN_TRAN_NO"; } }
			/// <summary>
			/// FIN_TYPE backs FinancialTransactionTypeCode, while TYPE backs TypeCode.
			/// </summary>
			public static string FinancialTransactionTypeCode { get { return "FIN_TYPE"; } }
			public static string FinancialTransactionValue { get { return "FIN_VALUE"; } }
			/// <summary>
			/// PAID and FIN_PAID are separate columns, as are VALUE and FIN_VALUE, and Parameters
			/// gives them different precisions.
			/// </summary>
			public static string Paid { get { return "PAID"; } }
			public static string Process { get { return "PROCESS"; } }
			public static string ProcessDescription { get { return "PROCESSDESCRIPTION"; } }
			public static string ProcessId { get { return "PROCESSID"; } }
			public static string RunDate { get { return "RUNDATE"; } }
			/// <summary>
			/// The column is TYPE; its property is TypeCode.
			/// </summary>
			public static string TypeCode { get { return "TYPE"; } }
			/// <summary>
			/// VALUE backs Value, and FIN_VALUE backs FinancialTransactionValue.
			/// </summary>
			public static string Value { get { return "VALUE"; } }
		}

		/// <summary>
		/// The inverse map: one property per database column, returning the property name.
		/// SetCodeColumns uses it to rename result columns. Each entry must mirror its ColumnNames
		/// entry; for example, FIN_DATE here pairs with FinancialTransactionDate there.
		/// </summary>
		public class ColumnDBNames
		{ 
			/// <summary>
			/// Property names are the view's column names in their exact case, because
			/// GetColumnFriendlyName passes result column names straight to GetProperty, which
			/// matches case-sensitively by default.
			/// </summary>
			public static string BORNO { get { return "BorrowerId"; } }
			public static string FIN_ACC_YEAR { get { return "FinancialTransactionAccountYear"; } }
			public static string FIN_ACCOUNT { get { return "FinancialTransactionAccountCode"; } }
			public static string FIN_ALLOC_CODE { get { return "FinancialTransactionAllocationCode"; } }
			public static string FIN_BOR { get { return "FinancialTransactionBorrowerBarcode"; } }
			public static string FIN_COMMENTS { get { return "FinancialTransactionComments"; } }
			public static string FIN_CR { get { return "FinancialTransactionCredit"; } }
			public static string FIN_CURR_RATE { get { return "FinancialTransactionCurrencyRate"; } }
			public static string FIN_CURRENCY { get { return "FinancialTransactionCurrency"; } }
			/// <summary>
			/// FIN_DATE maps back to FinancialTransactionDate, the inverse of
			/// ColumnNames.FinancialTransactionDate.
			/// </summary>
			public static string FIN_DATE { get { return "FinancialTransactionDate"; } }
			public static string FIN_DATE_MOD { get { return "FinancialTransactionDateModified"; } }
			public static string FIN_INV_DATE { get { return "FinancialTransactionInvoiceDate"; } }
			public static string FIN_INV_NO { get { return "FinancialTransactionInvoiceNo"; } }
			public static string FIN_ITEM { get { return "FinancialTransactionItemBarcode"; } }
			public static string FIN_LOC { get { return "FinancialTransactionLocationCode"; } }
			public static string FIN_MARKFORDELETE { get { return "FinancialTransactionMarkForDelete"; } }
			public static string FIN_MFD_REF { get { return "FinancialTransactionMfdReference"; } }
			public static string FIN_NAME { get { return "FinancialTransactionBorrowerName"; } }
			public static string FIN_OPER { get { return "FinancialTransactionUserName"; } }
			public static string FIN_PAID { get { return "FinancialTransactionPaid"; } }
			public static string FIN_PAYMENT_TYPE { get { return "FinancialTransactionPaymentTypeCode"; } }
			public static string FIN_QTY { get { return "FinancialTransactionQuantity"; } }
			public static string FIN_RECEIPT { get { return "FinancialTransactionReceiptNumber"; } }
			public static string FIN_REPORT { get { return "FinancialTransactionReport"; } }
			public static string FIN_SUPP_NO { get { return "FinancialTransactionSupplierCode"; } }
			public static string FIN_TITLE { get { return "FinancialTransactionItemTitle"; } }
			public static string FIN_TRAN_NO { get { return "FinancialTransactionId"; } }
			public static string FIN_TYPE { get { return "FinancialTransactionTypeCode"; } }
			public static string FIN_VALUE { get { return "FinancialTransactionValue"; } }
			/// <summary>
			/// PAID maps to Paid. A result column named paid in lower case would find no property
			/// and keep its name.
			/// </summary>
			public static string PAID { get { return "Paid"; } }
			public static string PROCESS { get { return "Process"; } }
			public static string PROCESSDESCRIPTION { get { return "ProcessDescription"; } }
			public static string PROCESSID { get { return "ProcessId"; } }
			public static string RUNDATE { get { return "RunDate"; } }
			/// <summary>
			/// TYPE maps to TypeCode, so SetCodeColumns renames a result column TYPE to TypeCode.
			/// </summary>
			public static string TYPE { get { return "TypeCode"; } }
			/// <summary>
			/// The returned name must equal a ColumnNames property name for the round trip between
			/// the two maps to hold.
			/// </summary>
			public static string VALUE { get { return "Value"; } }
		}
		
		#region Parameters
		
		/// <summary>
		/// One OLE DB parameter per column, used when the connection string does not mark an Oracle
		/// connection. It is also the column list for GetTable. Every getter returns a new
		/// instance, so setting a value on one never reaches another query.
		/// </summary>
		protected class Parameters
		{
			
			/// <summary>
			/// Each read returns a new OleDbParameter whose name is @ followed by the column name.
			/// </summary>
			public static OleDbParameter BorrowerId
			{
				get
				{
					// Integer maps to DbType Int32, which is what GetTable reports for BORNO.
					return new OleDbParameter("@BORNO", OleDbType.Integer);
				}
			}

			public static OleDbParameter FinancialTransactionAccountYear
			{
				get
				{
					return new OleDbParameter("@FIN_ACC_YEAR", OleDbType.Integer);
				}
			}

			public static OleDbParameter FinancialTransactionAccountCode
			{
				get
				{
					// Size 10 is what GetTable reports as the Size of FIN_ACCOUNT.
					return new OleDbParameter("@FIN_ACCOUNT", OleDbType.VarWChar, 10);
				}
			}

			public static OleDbParameter FinancialTransactionAllocationCode
			{
				get
				{
					// Size 20 for FIN_ALLOC_CODE, reported by GetTable with DbType String.
					return new OleDbParameter("@FIN_ALLOC_CODE", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					// Size 25 for FIN_BOR.
					return new OleDbParameter("@FIN_BOR", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter FinancialTransactionComments
			{
				get
				{
					// Size 100 for FIN_COMMENTS.
					return new OleDbParameter("@FIN_COMMENTS", OleDbType.VarWChar, 100);
				}
			}

			public static OleDbParameter FinancialTransactionCredit
			{
				get
				{
					// Text of at most two characters.
					return new OleDbParameter("@FIN_CR", OleDbType.VarWChar, 2);
				}
			}

			public static OleDbParameter FinancialTransactionCurrencyRate
			{
				get
				{
					// Decimal(10,4) allows six digits before the point, for example 123456.7890.
					return new OleDbParameter("@FIN_CURR_RATE", OleDbType.Decimal) { Precision = 10, Scale = 4 };
				}
			}

			public static OleDbParameter FinancialTransactionCurrency
			{
				get
				{
					// Size 4 for FIN_CURRENCY.
					return new OleDbParameter("@FIN_CURRENCY", OleDbType.VarWChar, 4);
				}
			}

			public static OleDbParameter FinancialTransactionDate
			{
				get
				{
					// DBTimeStamp, so the value carries a time as well as a date.
					return new OleDbParameter("@FIN_DATE", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter FinancialTransactionDateModified
			{
				get
				{
					// DBTimeStamp maps to DbType DateTime in GetTable, with Size, Precision and
					// Scale all 0.
					return new OleDbParameter("@FIN_DATE_MOD", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter FinancialTransactionInvoiceDate
			{
				get
				{
					// DBTimeStamp for FIN_INV_DATE, as for the other FIN_ dates.
					return new OleDbParameter("@FIN_INV_DATE", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter FinancialTransactionInvoiceNo
			{
				get
				{
					// Size 12 for FIN_INV_NO.
					return new OleDbParameter("@FIN_INV_NO", OleDbType.VarWChar, 12);
				}
			}

			public static OleDbParameter FinancialTransactionItemBarcode
			{
				get
				{
					// Size 25 for FIN_ITEM.
					return new OleDbParameter("@FIN_ITEM", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter FinancialTransactionLocationCode
			{
				get
				{
					// Size 20 for FIN_LOC.
					return new OleDbParameter("@FIN_LOC", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter FinancialTransactionMarkForDelete
			{
				get
				{
					// Text of exactly one character at most.
					return new OleDbParameter("@FIN_MARKFORDELETE", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter FinancialTransactionMfdReference
			{
				get
				{
					// Integer for FIN_MFD_REF, reported by GetTable as Int32 with Size 0.
					return new OleDbParameter("@FIN_MFD_REF", OleDbType.Integer);
				}
			}

			public static OleDbParameter FinancialTransactionBorrowerName
			{
				get
				{
					// Size 100 for FIN_NAME.
					return new OleDbParameter("@FIN_NAME", OleDbType.VarWChar, 100);
				}
			}

			public static OleDbParameter FinancialTransactionUserName
			{
				get
				{
					// Size 20 for FIN_OPER.
					return new OleDbParameter("@FIN_OPER", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter FinancialTransactionPaid
			{
				get
				{
					// Decimal(10,2) allows at most 99999999.99.
					return new OleDbParameter("@FIN_PAID", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OleDbParameter FinancialTransactionPaymentTypeCode
			{
				get
				{
					// Integer for FIN_PAYMENT_TYPE.
					return new OleDbParameter("@FIN_PAYMENT_TYPE", OleDbType.Integer);
				}
			}

			public static OleDbParameter FinancialTransactionQuantity
			{
				get
				{
					// Decimal(10,2) for FIN_QTY, allowing at most 99999999.99.
					return new OleDbParameter("@FIN_QTY", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OleDbParameter FinancialTransactionReceiptNumber
			{
				get
				{
					// Integer for FIN_RECEIPT.
					return new OleDbParameter("@FIN_RECEIPT", OleDbType.Integer);
				}
			}

			public static OleDbParameter FinancialTransactionReport
			{
				get
				{
					// Size 25 for FIN_REPORT.
					return new OleDbParameter("@FIN_REPORT", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter FinancialTransactionSupplierCode
			{
				get
				{
					// Size 25 for FIN_SUPP_NO.
					return new OleDbParameter("@FIN_SUPP_NO", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter FinancialTransactionItemTitle
			{
				get
				{
					// Size 250, the largest size among these parameters.
					return new OleDbParameter("@FIN_TITLE", OleDbType.VarWChar, 250);
				}
			}

			public static OleDbParameter FinancialTransactionId
			{
				get
				{
					// Integer for FIN_TRAN_NO.
					return new OleDbParameter("@FIN_TRAN_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter FinancialTransactionTypeCode
			{
				get
				{
					// Size 8, the same size as @TYPE.
					return new OleDbParameter("@FIN_TYPE", OleDbType.VarWChar, 8);
				}
			}

			public static OleDbParameter FinancialTransactionValue
			{
				get
				{
					// Decimal(10,2), reported by GetTable as DbType Decimal with Precision 10 and
					// Scale 2.
					return new OleDbParameter("@FIN_VALUE", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OleDbParameter Paid
			{
				get
				{
					// Decimal(7,2) allows at most 99999.99, a narrower range than FIN_PAID.
					return new OleDbParameter("@PAID", OleDbType.Decimal) { Precision = 7, Scale = 2 };
				}
			}

			public static OleDbParameter Process
			{
				get
				{
					// Integer for PROCESS.
					return new OleDbParameter("@PROCESS", OleDbType.Integer);
				}
			}

			public static OleDbParameter ProcessDescription
			{
				get
				{
					// No size is given, so GetTable reports Size 0 for PROCESSDESCRIPTION.
					return new OleDbParameter("@PROCESSDESCRIPTION", OleDbType.VarChar);
				}
			}

			public static OleDbParameter ProcessId
			{
				get
				{
					// Integer for PROCESSID.
					return new OleDbParameter("@PROCESSID", OleDbType.Integer);
				}
			}

			public static OleDbParameter RunDate
			{
				get
				{
					// DBTimeStamp, as for the three FIN_ date columns.
					return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter TypeCode
			{
				get
				{
					// Size 8 on @TYPE, the same as on @FIN_TYPE.
					return new OleDbParameter("@TYPE", OleDbType.VarWChar, 8);
				}
			}

			public static OleDbParameter Value
			{
				get
				{
					// Decimal(7,2), like PAID, with at most 99999.99.
					return new OleDbParameter("@VALUE", OleDbType.Decimal) { Precision = 7, Scale = 2 };
				}
			}

		}
		#endregion
		
		#region ParametersOracle
		
		/// <summary>
		/// Oracle counterpart of Parameters. Each property must keep the same name, size, precision
		/// and scale as its OLE DB twin, because the where tear-off picks one or the other per
		/// column based on the connection string. The parameter names keep the "@" prefix of the
		/// OLE DB set.
		/// </summary>
		protected class ParametersOracle
		{
			
			/// <summary>
			/// The Oracle managed client type is named in full here, since no using directive
			/// brings it into scope.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerId
			{
				get
				{
					// Int32 pairs with the OLE DB Integer for BORNO.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAccountYear
			{
				get
				{
					// Int32 pairs with the OLE DB Integer for FIN_ACC_YEAR.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACC_YEAR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAccountCode
			{
				get
				{
					// NVarchar2 is the Oracle counterpart of VarWChar, and the size of 10 matches.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACCOUNT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAllocationCode
			{
				get
				{
					// NVarchar2 of size 20, matching the OLE DB parameter for FIN_ALLOC_CODE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ALLOC_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					// NVarchar2 of size 25 for FIN_BOR.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_BOR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionComments
			{
				get
				{
					// NVarchar2 of size 100 for FIN_COMMENTS.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_COMMENTS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCredit
			{
				get
				{
					// NVarchar2 of size 2 for FIN_CR, as on OLE DB.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 2);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCurrencyRate
			{
				get
				{
					// Same precision 10 and scale 4 as the OLE DB parameter.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CURR_RATE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 4 };
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCurrency
			{
				get
				{
					// NVarchar2 of size 4 for FIN_CURRENCY.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CURRENCY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionDate
			{
				get
				{
					// Oracle Date stands in for DBTimeStamp. An Oracle DATE holds time only to the
					// whole second.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionDateModified
			{
				get
				{
					// Date for FIN_DATE_MOD, standing in for DBTimeStamp.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DATE_MOD", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionInvoiceDate
			{
				get
				{
					// Date for FIN_INV_DATE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INV_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionInvoiceNo
			{
				get
				{
					// NVarchar2 of size 12 for FIN_INV_NO.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INV_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionItemBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ITEM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionLocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionMarkForDelete
			{
				get
				{
					// NVarchar2 of size 1 for FIN_MARKFORDELETE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_MARKFORDELETE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionMfdReference
			{
				get
				{
					// Int32 for FIN_MFD_REF.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_MFD_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerName
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionUserName
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaid
			{
				get
				{
					// Decimal(10,2) for FIN_PAID, matching the OLE DB declaration.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaymentTypeCode
			{
				get
				{
					// Int32 for FIN_PAYMENT_TYPE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_PAYMENT_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionQuantity
			{
				get
				{
					// Decimal(10,2) for FIN_QTY.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_QTY", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionReceiptNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_RECEIPT", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionReport
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_REPORT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionSupplierCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_SUPP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionItemTitle
			{
				get
				{
					// NVarchar2 of size 250 for FIN_TITLE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TRAN_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionTypeCode
			{
				get
				{
					// NVarchar2 of size 8 for FIN_TYPE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionValue
			{
				get
				{
					// Decimal(10,2) for FIN_VALUE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Paid
			{
				get
				{
					// Decimal(7,2) for PAID, narrower than FIN_PAID.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 7, Scale = 2 };
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Process
			{
				get
				{
					// Int32 for PROCESS.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessDescription
			{
				get
				{
					// Varchar2 without a size, matching the unsized VarChar in Parameters.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSDESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter RunDate
			{
				get
				{
					// Date for RUNDATE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@RUNDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter TypeCode
			{
				get
				{
					// NVarchar2 of size 8 for TYPE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Value
			{
				get
				{
					// Decimal(7,2) for VALUE, the same range as PAID.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 7, Scale = 2 };
				}
			}

		}
		#endregion
				
		

		#region _DcProcessViewCodes
		#region _DcProcessViewCodes Codes
		/// <summary>
		/// Holds no code properties, so GetCodeColumn finds nothing for any column.
		/// </summary>
		public class _DcProcessViewCodes
		{
			/// <summary>
			/// GetCodeColumn reads this class only through typeof and never builds an instance of
			/// it.
			/// </summary>
			public _DcProcessViewCodes()
			{
			}
		}

		#endregion _DcProcessViewCodes Codes
		#endregion _DcProcessViewCodes


		#region _DcProcessViewCodeValues
		#region _DcProcessViewCodeValues Codes
		/// <summary>
		/// Built through reflection by GetCodeColumnData with the four-string constructor.
		/// </summary>
		public class _DcProcessViewCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			#region Private Constructors
			/// <summary>
			/// Both constructors set it to string.Empty. The per-database strings are handed to the
			/// base class rather than kept here.
			/// </summary>
			private string conString = string.Empty;
			//Default Contructor
			public _DcProcessViewCodeValues()
			{
				// GetCodeColumnData does not use this constructor; it asks for the four-string one
				// by signature.
				this.conString = string.Empty;
			}

			/// <summary>
			/// Hands the four connection strings to the base code class, one per database.
			/// </summary>
			public _DcProcessViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				// Cleared here as in the parameterless constructor, before the four base
				// connection strings are assigned.
				this.conString = string.Empty;
				//Catalogue Database
				ConnectStringCAT = connectionStringCAT;
				
				//Library Database
				ConnectStringLIB = connectionStringLIB;
				
				//Local Database
				ConnectStringLOCAL = connectionStringLOCAL;
				
				//Stats Database
				ConnectStringSTATS = connectionStringSTATS;

			}
			#endregion
		}
		#endregion _DcProcessViewCodeValues Codes
		#endregion _DcProcessViewCodeValues
	}
}
