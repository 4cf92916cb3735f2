using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

namespace Talratix.Data {
	///<summary>
	///An object representation of the 'DCPROCESSBORROWERITEMALLVIEW' table
	///</summary>
	public abstract partial class _DcProcessBorrowerItemAllView : DataEntity {

	#region Constructor

		///<summary>
		///A classr constructor for the 'DCPROCESSBORROWERITEMALLVIEW' View Schema 
		///</summary>
		public _DcProcessBorrowerItemAllView() {
			
			// The table name and the flags set below are the only per-entity configuration shown
			// here, so base-class code that builds statements for this entity depends on them
			// being set before any property is read or written.
			base.Table = "DCPROCESSBORROWERITEMALLVIEW";
			// This entity maps a view, so the flag tells the base class it is not a plain table;
			// leave it true unless the mapping moves to a real table.
			base.IsView = true;
			// This ties the entity to the Oracle provider imported above, so any switch to another
			// database has to change this value and the client import together.
			base.DatabaseValue = TalratixDatabase.LIB;
			// This is set together with the table name in the constructor, so every instance
			// carries the same column-naming mode from the moment it is created.
			base.CodeColumns = true;
		}

	#endregion
	#region Aggregate and Where Properties

		/// <summary>
		/// This field is typed to a nested clause class of this same entity, so it only accepts
		/// clauses built for this view's columns.
		/// </summary>
		private _DcProcessBorrowerItemAllView.WhereClause whereClause;

		/// <summary>
		/// This field holds the aggregate clause for this view, using the nested class that belongs
		/// to this entity type.
		/// </summary>
		private _DcProcessBorrowerItemAllView.AggregateClause aggregateClause;
		
		/// <summary>
		/// This field holds the having clause for this view; it sits beside the aggregate clause,
		/// since a having condition filters aggregated rows.
		/// </summary>
		private _DcProcessBorrowerItemAllView.HavingClause havingClause;

	#endregion
	#region Properties

		///<summary>
		///A value field for the BorrowerBarcode Property of Borrower
		///</summary>
		public string BorrowerBarcode  {
			// Every accessor in this class passes a member of ColumnNames as its key. Renaming a
			// property without renaming the matching ColumnNames member, or the reverse, stops the
			// two lining up, so change both together.
			get { return base.GetString(ColumnNames.BorrowerBarcode); }
			set { base.SetString(ColumnNames.BorrowerBarcode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerClassCode Property of Borrower
		///</summary>
		public string BorrowerClassCode  {
			// Code values such as this one are kept as strings, so comparisons are exact text
			// matches and are case- and whitespace-sensitive under ordinary string equality.
			get { return base.GetString(ColumnNames.BorrowerClassCode); }
			set { base.SetString(ColumnNames.BorrowerClassCode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerDateTime Property of Borrower
		///</summary>
		public DateTime? BorrowerDateTime  {
			// All date columns are DateTime? so that a row with no date gives null instead of a
			// default DateTime value.
			get { return base.GetDateTime(ColumnNames.BorrowerDateTime); }
			set { base.SetDateTime(ColumnNames.BorrowerDateTime, value); }
		}
		
		///<summary>
		///A value field for the BorrowerDateOfBirth Property of Borrower
		///</summary>
		public DateTime? BorrowerDateOfBirth  {
			// Because this is nullable, a borrower with no recorded birth date is null, not
			// DateTime.MinValue, and any age calculation has to handle that case first.
			get { return base.GetDateTime(ColumnNames.BorrowerDateOfBirth); }
			set { base.SetDateTime(ColumnNames.BorrowerDateOfBirth, value); }
		}
		
		///<summary>
		///A value field for the BorrowerEmail Property of Borrower
		///</summary>
		public string BorrowerEmail  {
			get { return base.GetString(ColumnNames.BorrowerEmail); }
			set { base.SetString(ColumnNames.BorrowerEmail, value); }
		}
		
		///<summary>
		///A value field for the BorrowerGiven Property of Borrower
		///</summary>
		public string BorrowerGiven  {
			get { return base.GetString(ColumnNames.BorrowerGiven); }
			set { base.SetString(ColumnNames.BorrowerGiven, value); }
		}
		
		///<summary>
		///A value field for the BorrowerGroupCode Property of Borrower
		///</summary>
		public string BorrowerGroupCode  {
			get { return base.GetString(ColumnNames.BorrowerGroupCode); }
			set { base.SetString(ColumnNames.BorrowerGroupCode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerMiddle Property of Borrower
		///</summary>
		public string BorrowerMiddle  {
			get { return base.GetString(ColumnNames.BorrowerMiddle); }
			set { base.SetString(ColumnNames.BorrowerMiddle, value); }
		}
		
		///<summary>
		///A value field for the BorrowerLastActiveDate Property of Borrower
		///</summary>
		public DateTime? BorrowerLastActiveDate  {
			get { return base.GetDateTime(ColumnNames.BorrowerLastActiveDate); }
			set { base.SetDateTime(ColumnNames.BorrowerLastActiveDate, value); }
		}
		
		///<summary>
		///A value field for the BorrowerLibGroupCode Property of Borrower
		///</summary>
		public string BorrowerLibGroupCode  {
			get { return base.GetString(ColumnNames.BorrowerLibGroupCode); }
			set { base.SetString(ColumnNames.BorrowerLibGroupCode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerLocationCode Property of Borrower
		///</summary>
		public string BorrowerLocationCode  {
			get { return base.GetString(ColumnNames.BorrowerLocationCode); }
			set { base.SetString(ColumnNames.BorrowerLocationCode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerUseMobile Property of Borrower
		///</summary>
		public string BorrowerUseMobile  {
			// This flag is a string column, not a bool, so callers must compare against the stored
			// text values rather than test it as true or false.
			get { return base.GetString(ColumnNames.BorrowerUseMobile); }
			set { base.SetString(ColumnNames.BorrowerUseMobile, value); }
		}
		
		///<summary>
		///A value field for the BorrowerMobile Property of Borrower
		///</summary>
		public string BorrowerMobile  {
			get { return base.GetString(ColumnNames.BorrowerMobile); }
			set { base.SetString(ColumnNames.BorrowerMobile, value); }
		}
		
		///<summary>
		///A value field for the BorrowerNumberLoans Property of Borrower
		///</summary>
		public int? BorrowerNumberLoans  {
			// The counters are int? rather than int, so a missing count reads as null instead of
			// 0. Code that adds these values should treat null separately: in C#, 5 + null gives
			// null, not 5.
			get { return base.GetInt(ColumnNames.BorrowerNumberLoans); }
			set { base.SetInt(ColumnNames.BorrowerNumberLoans, value); }
		}
		
		///<summary>
		///A value field for the BorrowerNumberOpacs Property of Borrower
		///</summary>
		public int? BorrowerNumberOpacs  {
			get { return base.GetInt(ColumnNames.BorrowerNumberOpacs); }
			set { base.SetInt(ColumnNames.BorrowerNumberOpacs, value); }
		}
		
		///<summary>
		///A value field for the BorrowerNumberRenews Property of Borrower
		///</summary>
		public int? BorrowerNumberRenews  {
			get { return base.GetInt(ColumnNames.BorrowerNumberRenews); }
			set { base.SetInt(ColumnNames.BorrowerNumberRenews, value); }
		}
		
		///<summary>
		///A value field for the BorrowerNumberReserves Property of Borrower
		///</summary>
		public int? BorrowerNumberReserves  {
			get { return base.GetInt(ColumnNames.BorrowerNumberReserves); }
			set { base.SetInt(ColumnNames.BorrowerNumberReserves, value); }
		}
		
		///<summary>
		///A value field for the BorrowerNumberVisits Property of Borrower
		///</summary>
		public int? BorrowerNumberVisits  {
			get { return base.GetInt(ColumnNames.BorrowerNumberVisits); }
			set { base.SetInt(ColumnNames.BorrowerNumberVisits, value); }
		}
		
		///<summary>
		///A value field for the BorrowerUserName Property of Borrower
		///</summary>
		public string BorrowerUserName  {
			get { return base.GetString(ColumnNames.BorrowerUserName); }
			set { base.SetString(ColumnNames.BorrowerUserName, value); }
		}
		
		///<summary>
		///A value field for the BorrowerOwing Property of Borrower
		///</summary>
		public decimal? BorrowerOwing  {
			// Money amounts use decimal? so that sums of values such as 0.10 and 0.20 come out as
			// exactly 0.30, which double arithmetic does not guarantee.
			get { return base.GetDecimal(ColumnNames.BorrowerOwing); }
			set { base.SetDecimal(ColumnNames.BorrowerOwing, value); }
		}
		
		///<summary>
		///A value field for the BorrowerPin Property of Borrower
		///</summary>
		public string BorrowerPin  {
			// The PIN is held as a string, so a value like "0042" keeps its leading zeros, which
			// an integer column would drop to 42.
			get { return base.GetString(ColumnNames.BorrowerPin); }
			set { base.SetString(ColumnNames.BorrowerPin, value); }
		}
		
		///<summary>
		///A value field for the BorrowerRef1 Property of Borrower
		///</summary>
		public string BorrowerRef1  {
			get { return base.GetString(ColumnNames.BorrowerRef1); }
			set { base.SetString(ColumnNames.BorrowerRef1, value); }
		}
		
		///<summary>
		///A value field for the BorrowerRef2 Property of Borrower
		///</summary>
		public string BorrowerRef2  {
			get { return base.GetString(ColumnNames.BorrowerRef2); }
			set { base.SetString(ColumnNames.BorrowerRef2, value); }
		}
		
		///<summary>
		///A value field for the BorrowerRegistrationDate Property of Borrower
		///</summary>
		public DateTime? BorrowerRegistrationDate  {
			get { return base.GetDateTime(ColumnNames.BorrowerRegistrationDate); }
			set { base.SetDateTime(ColumnNames.BorrowerRegistrationDate, value); }
		}
		
		///<summary>
		///A value field for the BorrowerGender Property of Borrower
		///</summary>
		public string BorrowerGender  {
			get { return base.GetString(ColumnNames.BorrowerGender); }
			set { base.SetString(ColumnNames.BorrowerGender, value); }
		}
		
		///<summary>
		///A value field for the BorrowerStartLocation Property of Borrower
		///</summary>
		public string BorrowerStartLocation  {
			get { return base.GetString(ColumnNames.BorrowerStartLocation); }
			set { base.SetString(ColumnNames.BorrowerStartLocation, value); }
		}
		
		///<summary>
		///A value field for the BorrowerStartMembershipDate Property of Borrower
		///</summary>
		public DateTime? BorrowerStartMembershipDate  {
			get { return base.GetDateTime(ColumnNames.BorrowerStartMembershipDate); }
			set { base.SetDateTime(ColumnNames.BorrowerStartMembershipDate, value); }
		}
		
		///<summary>
		///A value field for the BorrowerStatusCode Property of Borrower
		///</summary>
		public string BorrowerStatusCode  {
			get { return base.GetString(ColumnNames.BorrowerStatusCode); }
			set { base.SetString(ColumnNames.BorrowerStatusCode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerSurname Property of Borrower
		///</summary>
		public string BorrowerSurname  {
			get { return base.GetString(ColumnNames.BorrowerSurname); }
			set { base.SetString(ColumnNames.BorrowerSurname, value); }
		}
		
		///<summary>
		///A value field for the BorrowerTitle Property of Borrower
		///</summary>
		public string BorrowerTitle  {
			get { return base.GetString(ColumnNames.BorrowerTitle); }
			set { base.SetString(ColumnNames.BorrowerTitle, value); }
		}
		
		///<summary>
		///A value field for the BorrowerTypeCode Property of Borrower
		///</summary>
		public string BorrowerTypeCode  {
			get { return base.GetString(ColumnNames.BorrowerTypeCode); }
			set { base.SetString(ColumnNames.BorrowerTypeCode, value); }
		}
		
		///<summary>
		///A value field for the BorrowerUseEmail Property of Borrower
		///</summary>
		public string BorrowerUseEmail  {
			get { return base.GetString(ColumnNames.BorrowerUseEmail); }
			set { base.SetString(ColumnNames.BorrowerUseEmail, value); }
		}
		
		///<summary>
		///A value field for the BorrowerId Property of Borrower
		///</summary>
		public int? BorrowerId  {
			// This is the borrower key carried through the view. It is nullable, so rows from the
			// join can come back without a borrower and callers must check HasValue before using
			// .Value.
			get { return base.GetInt(ColumnNames.BorrowerId); }
			set { base.SetInt(ColumnNames.BorrowerId, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionAccountYear Property of FinancialTransaction
		///</summary>
		public int? FinancialTransactionAccountYear  {
			// The account year is an int? column. A null here means the row has no
			// financial-transaction data, so null must not be treated as year 0.
			get { return base.GetInt(ColumnNames.FinancialTransactionAccountYear); }
			set { base.SetInt(ColumnNames.FinancialTransactionAccountYear, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionAccountCode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionAccountCode  {
			get { return base.GetString(ColumnNames.FinancialTransactionAccountCode); }
			set { base.SetString(ColumnNames.FinancialTransactionAccountCode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionAllocationCode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionAllocationCode  {
			get { return base.GetString(ColumnNames.FinancialTransactionAllocationCode); }
			set { base.SetString(ColumnNames.FinancialTransactionAllocationCode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionBorrowerBarcode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionBorrowerBarcode  {
			// The borrower barcode appears on both the borrower side and the financial-transaction
			// side of the view. The two properties read different columns, so they can hold
			// different values on the same row, and one should not be used in place of the other.
			get { return base.GetString(ColumnNames.FinancialTransactionBorrowerBarcode); }
			set { base.SetString(ColumnNames.FinancialTransactionBorrowerBarcode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionComments Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionComments  {
			get { return base.GetString(ColumnNames.FinancialTransactionComments); }
			set { base.SetString(ColumnNames.FinancialTransactionComments, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionCredit Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionCredit  {
			// Unlike the other money fields, this credit column is a string, so it cannot be
			// summed with the decimal amounts without parsing it first.
			get { return base.GetString(ColumnNames.FinancialTransactionCredit); }
			set { base.SetString(ColumnNames.FinancialTransactionCredit, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionCurrencyRate Property of FinancialTransaction
		///</summary>
		public decimal? FinancialTransactionCurrencyRate  {
			// The currency rate is decimal? so that a rate like 1.2345 times 10.00 gives exactly
			// 12.345 before any rounding is applied.
			get { return base.GetDecimal(ColumnNames.FinancialTransactionCurrencyRate); }
			set { base.SetDecimal(ColumnNames.FinancialTransactionCurrencyRate, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionCurrency Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionCurrency  {
			get { return base.GetString(ColumnNames.FinancialTransactionCurrency); }
			set { base.SetString(ColumnNames.FinancialTransactionCurrency, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionDate Property of FinancialTransaction
		///</summary>
		public DateTime? FinancialTransactionDate  {
			get { return base.GetDateTime(ColumnNames.FinancialTransactionDate); }
			set { base.SetDateTime(ColumnNames.FinancialTransactionDate, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionDateModifed Property of FinancialTransaction
		///</summary>
		public DateTime? FinancialTransactionDateModifed  {
			// The property name follows its ColumnNames member exactly, so keep the spelling as it
			// is when referring to it.
			get { return base.GetDateTime(ColumnNames.FinancialTransactionDateModifed); }
			set { base.SetDateTime(ColumnNames.FinancialTransactionDateModifed, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionInvoiceDate Property of FinancialTransaction
		///</summary>
		public DateTime? FinancialTransactionInvoiceDate  {
			get { return base.GetDateTime(ColumnNames.FinancialTransactionInvoiceDate); }
			set { base.SetDateTime(ColumnNames.FinancialTransactionInvoiceDate, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionInvoiceNumber Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionInvoiceNumber  {
			get { return base.GetString(ColumnNames.FinancialTransactionInvoiceNumber); }
			set { base.SetString(ColumnNames.FinancialTransactionInvoiceNumber, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionItemBarcode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionItemBarcode  {
			// This item barcode comes from the financial-transaction side, while StockItemBarcode
			// comes from the stock item. Both are strings so that leading zeros survive.
			get { return base.GetString(ColumnNames.FinancialTransactionItemBarcode); }
			set { base.SetString(ColumnNames.FinancialTransactionItemBarcode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionLocationCode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionLocationCode  {
			get { return base.GetString(ColumnNames.FinancialTransactionLocationCode); }
			set { base.SetString(ColumnNames.FinancialTransactionLocationCode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionMarkForDelete Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionMarkForDelete  {
			get { return base.GetString(ColumnNames.FinancialTransactionMarkForDelete); }
			set { base.SetString(ColumnNames.FinancialTransactionMarkForDelete, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionMfdReference Property of FinancialTransaction
		///</summary>
		public int? FinancialTransactionMfdReference  {
			// This int? reference sits beside the mark-for-delete flag above; both can be null on
			// rows with no transaction.
			get { return base.GetInt(ColumnNames.FinancialTransactionMfdReference); }
			set { base.SetInt(ColumnNames.FinancialTransactionMfdReference, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionName Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionName  {
			get { return base.GetString(ColumnNames.FinancialTransactionName); }
			set { base.SetString(ColumnNames.FinancialTransactionName, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionUserName Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionUserName  {
			get { return base.GetString(ColumnNames.FinancialTransactionUserName); }
			set { base.SetString(ColumnNames.FinancialTransactionUserName, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionPaid Property of FinancialTransaction
		///</summary>
		public decimal? FinancialTransactionPaid  {
			get { return base.GetDecimal(ColumnNames.FinancialTransactionPaid); }
			set { base.SetDecimal(ColumnNames.FinancialTransactionPaid, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionPaymentType Property of FinancialTransaction
		///</summary>
		public int? FinancialTransactionPaymentType  {
			get { return base.GetInt(ColumnNames.FinancialTransactionPaymentType); }
			set { base.SetInt(ColumnNames.FinancialTransactionPaymentType, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionQuantity Property of FinancialTransaction
		///</summary>
		public decimal? FinancialTransactionQuantity  {
			// Quantity is decimal?, not int?, so fractional quantities such as 1.5 are kept rather
			// than truncated to 1.
			get { return base.GetDecimal(ColumnNames.FinancialTransactionQuantity); }
			set { base.SetDecimal(ColumnNames.FinancialTransactionQuantity, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionReceiptNumber Property of FinancialTransaction
		///</summary>
		public int? FinancialTransactionReceiptNumber  {
			// Receipt numbers are int?, so any leading zeros in a printed receipt number are not
			// kept, and values above 2,147,483,647 do not fit.
			get { return base.GetInt(ColumnNames.FinancialTransactionReceiptNumber); }
			set { base.SetInt(ColumnNames.FinancialTransactionReceiptNumber, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionReport Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionReport  {
			get { return base.GetString(ColumnNames.FinancialTransactionReport); }
			set { base.SetString(ColumnNames.FinancialTransactionReport, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionSupplierCode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionSupplierCode  {
			get { return base.GetString(ColumnNames.FinancialTransactionSupplierCode); }
			set { base.SetString(ColumnNames.FinancialTransactionSupplierCode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionTitle Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionTitle  {
			get { return base.GetString(ColumnNames.FinancialTransactionTitle); }
			set { base.SetString(ColumnNames.FinancialTransactionTitle, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionId Property of FinancialTransaction
		///</summary>
		public int? FinancialTransactionId  {
			get { return base.GetInt(ColumnNames.FinancialTransactionId); }
			set { base.SetInt(ColumnNames.FinancialTransactionId, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionTypeCode Property of FinancialTransaction
		///</summary>
		public string FinancialTransactionTypeCode  {
			get { return base.GetString(ColumnNames.FinancialTransactionTypeCode); }
			set { base.SetString(ColumnNames.FinancialTransactionTypeCode, value); }
		}
		
		///<summary>
		///A value field for the FinancialTransactionValue Property of FinancialTransaction
		///</summary>
		public decimal? FinancialTransactionValue  {
			get { return base.GetDecimal(ColumnNames.FinancialTransactionValue); }
			set { base.SetDecimal(ColumnNames.FinancialTransactionValue, value); }
		}
		
		///<summary>
		///A value field for the Paid Property of DcProcessBorrowerItemAllView
		///</summary>
		public decimal? Paid  {
			// This Paid column belongs to the view itself and is separate from
			// FinancialTransactionPaid, so the two are not interchangeable even where they often
			// match.
			get { return base.GetDecimal(ColumnNames.Paid); }
			set { base.SetDecimal(ColumnNames.Paid, value); }
		}
		
		///<summary>
		///A value field for the Process Property of DcProcess
		///</summary>
		public int? Process  {
			// Process, ProcessId and RunDate describe the batch process run that each row belongs
			// to. All are nullable, so a null identifies a row without process data.
			get { return base.GetInt(ColumnNames.Process); }
			set { base.SetInt(ColumnNames.Process, value); }
		}
		
		///<summary>
		///A value field for the ProcessDescription Property of DcProcess
		///</summary>
		public string ProcessDescription  {
			get { return base.GetString(ColumnNames.ProcessDescription); }
			set { base.SetString(ColumnNames.ProcessDescription, value); }
		}
		
		///<summary>
		///A value field for the ProcessId Property of DcProcess
		///</summary>
		public int? ProcessId  {
			// This is the process key. Process above is a different column, so do not swap one for
			// the other when filtering.
			get { return base.GetInt(ColumnNames.ProcessId); }
			set { base.SetInt(ColumnNames.ProcessId, value); }
		}
		
		///<summary>
		///A value field for the RunDate Property of DcProcess
		///</summary>
		public DateTime? RunDate  {
			// The run date is DateTime?, so rows can be ordered by it only after nulls are
			// handled; with LINQ's default comparer, OrderBy places null first.
			get { return base.GetDateTime(ColumnNames.RunDate); }
			set { base.SetDateTime(ColumnNames.RunDate, value); }
		}
		
		///<summary>
		///A value field for the StockItemCallSet Property of StockItem
		///</summary>
		public string StockItemCallSet  {
			get { return base.GetString(ColumnNames.StockItemCallSet); }
			set { base.SetString(ColumnNames.StockItemCallSet, value); }
		}
		
		///<summary>
		///A value field for the StockItemCatalogueId Property of StockItem
		///</summary>
		public int? StockItemCatalogueId  {
			get { return base.GetInt(ColumnNames.StockItemCatalogueId); }
			set { base.SetInt(ColumnNames.StockItemCatalogueId, value); }
		}
		
		///<summary>
		///A value field for the StockItemConvertValue Property of StockItem
		///</summary>
		public string StockItemConvertValue  {
			// This convert value is a string even though its name suggests a number, so any
			// arithmetic needs an explicit parse that can fail on malformed text.
			get { return base.GetString(ColumnNames.StockItemConvertValue); }
			set { base.SetString(ColumnNames.StockItemConvertValue, value); }
		}
		
		///<summary>
		///A value field for the StockItemCost Property of StockItem
		///</summary>
		public decimal? StockItemCost  {
			// The item cost uses decimal? for the same exact-arithmetic reason as the other money
			// fields.
			get { return base.GetDecimal(ColumnNames.StockItemCost); }
			set { base.SetDecimal(ColumnNames.StockItemCost, value); }
		}
		
		///<summary>
		///A value field for the StockItemDateAccessioned Property of StockItem
		///</summary>
		public DateTime? StockItemDateAccessioned  {
			get { return base.GetDateTime(ColumnNames.StockItemDateAccessioned); }
			set { base.SetDateTime(ColumnNames.StockItemDateAccessioned, value); }
		}
		
		///<summary>
		///A value field for the StockItemDateDue Property of StockItem
		///</summary>
		public DateTime? StockItemDateDue  {
			get { return base.GetDateTime(ColumnNames.StockItemDateDue); }
			set { base.SetDateTime(ColumnNames.StockItemDateDue, value); }
		}
		
		///<summary>
		///A value field for the StockItemDateReceived Property of StockItem
		///</summary>
		public DateTime? StockItemDateReceived  {
			get { return base.GetDateTime(ColumnNames.StockItemDateReceived); }
			set { base.SetDateTime(ColumnNames.StockItemDateReceived, value); }
		}
		
		///<summary>
		///A value field for the StockItemDatetime Property of StockItem
		///</summary>
		public DateTime? StockItemDatetime  {
			get { return base.GetDateTime(ColumnNames.StockItemDatetime); }
			set { base.SetDateTime(ColumnNames.StockItemDatetime, value); }
		}
		
		///<summary>
		///A value field for the StockItemEdition Property of StockItem
		///</summary>
		public string StockItemEdition  {
			get { return base.GetString(ColumnNames.StockItemEdition); }
			set { base.SetString(ColumnNames.StockItemEdition, value); }
		}
		
		///<summary>
		///A value field for the StockItemForLoan Property of StockItem
		///</summary>
		public string StockItemForLoan  {
			get { return base.GetString(ColumnNames.StockItemForLoan); }
			set { base.SetString(ColumnNames.StockItemForLoan, value); }
		}
		
		///<summary>
		///A value field for the StockItemFormCode Property of StockItem
		///</summary>
		public string StockItemFormCode  {
			get { return base.GetString(ColumnNames.StockItemFormCode); }
			set { base.SetString(ColumnNames.StockItemFormCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemIllDue Property of StockItem
		///</summary>
		public DateTime? StockItemIllDue  {
			get { return base.GetDateTime(ColumnNames.StockItemIllDue); }
			set { base.SetDateTime(ColumnNames.StockItemIllDue, value); }
		}
		
		///<summary>
		///A value field for the StockItemIllRenew Property of StockItem
		///</summary>
		public string StockItemIllRenew  {
			get { return base.GetString(ColumnNames.StockItemIllRenew); }
			set { base.SetString(ColumnNames.StockItemIllRenew, value); }
		}
		
		///<summary>
		///A value field for the StockItemIllSupplierCode Property of StockItem
		///</summary>
		public string StockItemIllSupplierCode  {
			get { return base.GetString(ColumnNames.StockItemIllSupplierCode); }
			set { base.SetString(ColumnNames.StockItemIllSupplierCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemIsOnLoan Property of StockItem
		///</summary>
		public string StockItemIsOnLoan  {
			// This on-loan flag is a string, while StockItemIsReserved below is an int?. Tests on
			// the two must use different kinds of comparison.
			get { return base.GetString(ColumnNames.StockItemIsOnLoan); }
			set { base.SetString(ColumnNames.StockItemIsOnLoan, value); }
		}
		
		///<summary>
		///A value field for the StockItemIsOnOrder Property of StockItem
		///</summary>
		public string StockItemIsOnOrder  {
			get { return base.GetString(ColumnNames.StockItemIsOnOrder); }
			set { base.SetString(ColumnNames.StockItemIsOnOrder, value); }
		}
		
		///<summary>
		///A value field for the StockItemIsReserved Property of StockItem
		///</summary>
		public int? StockItemIsReserved  {
			// The reserved flag is numeric, so it is compared as a number, and null means no value
			// rather than 0.
			get { return base.GetInt(ColumnNames.StockItemIsReserved); }
			set { base.SetInt(ColumnNames.StockItemIsReserved, value); }
		}
		
		///<summary>
		///A value field for the StockItemIssuseDate Property of StockItem
		///</summary>
		public DateTime? StockItemIssuseDate  {
			// The property name follows its ColumnNames member exactly, including its spelling;
			// the same applies to the issue location code further on.
			get { return base.GetDateTime(ColumnNames.StockItemIssuseDate); }
			set { base.SetDateTime(ColumnNames.StockItemIssuseDate, value); }
		}
		
		///<summary>
		///A value field for the StockItemIssueDue Property of StockItem
		///</summary>
		public DateTime? StockItemIssueDue  {
			get { return base.GetDateTime(ColumnNames.StockItemIssueDue); }
			set { base.SetDateTime(ColumnNames.StockItemIssueDue, value); }
		}
		
		///<summary>
		///A value field for the StockItemIssuseLocationCode Property of StockItem
		///</summary>
		public string StockItemIssuseLocationCode  {
			get { return base.GetString(ColumnNames.StockItemIssuseLocationCode); }
			set { base.SetString(ColumnNames.StockItemIssuseLocationCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemIssueRenewed Property of StockItem
		///</summary>
		public int? StockItemIssueRenewed  {
			// The renewal count is int?, so a null, meaning no issue on the row, must be handled
			// before it is compared against a limit.
			get { return base.GetInt(ColumnNames.StockItemIssueRenewed); }
			set { base.SetInt(ColumnNames.StockItemIssueRenewed, value); }
		}
		
		///<summary>
		///A value field for the StockItemIssueTypeCode Property of StockItem
		///</summary>
		public string StockItemIssueTypeCode  {
			get { return base.GetString(ColumnNames.StockItemIssueTypeCode); }
			set { base.SetString(ColumnNames.StockItemIssueTypeCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemBarcode Property of StockItem
		///</summary>
		public string StockItemBarcode  {
			get { return base.GetString(ColumnNames.StockItemBarcode); }
			set { base.SetString(ColumnNames.StockItemBarcode, value); }
		}
		
		///<summary>
		///A value field for the StockItemItemOriginCode Property of StockItem
		///</summary>
		public string StockItemItemOriginCode  {
			get { return base.GetString(ColumnNames.StockItemItemOriginCode); }
			set { base.SetString(ColumnNames.StockItemItemOriginCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemItemTypeCode Property of StockItem
		///</summary>
		public string StockItemItemTypeCode  {
			get { return base.GetString(ColumnNames.StockItemItemTypeCode); }
			set { base.SetString(ColumnNames.StockItemItemTypeCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemLastDepreciationDate Property of StockItem
		///</summary>
		public DateTime? StockItemLastDepreciationDate  {
			get { return base.GetDateTime(ColumnNames.StockItemLastDepreciationDate); }
			set { base.SetDateTime(ColumnNames.StockItemLastDepreciationDate, value); }
		}
		
		///<summary>
		///A value field for the StockItemLastReservationNumber Property of StockItem
		///</summary>
		public int? StockItemLastReservationNumber  {
			// This reservation number is an int?, so its range is capped at 2,147,483,647.
			get { return base.GetInt(ColumnNames.StockItemLastReservationNumber); }
			set { base.SetInt(ColumnNames.StockItemLastReservationNumber, value); }
		}
		
		///<summary>
		///A value field for the StockItemLastStockTakeDate Property of StockItem
		///</summary>
		public DateTime? StockItemLastStockTakeDate  {
			get { return base.GetDateTime(ColumnNames.StockItemLastStockTakeDate); }
			set { base.SetDateTime(ColumnNames.StockItemLastStockTakeDate, value); }
		}
		
		///<summary>
		///A value field for the StockItemLastactiveDate Property of StockItem
		///</summary>
		public DateTime? StockItemLastactiveDate  {
			get { return base.GetDateTime(ColumnNames.StockItemLastactiveDate); }
			set { base.SetDateTime(ColumnNames.StockItemLastactiveDate, value); }
		}
		
		///<summary>
		///A value field for the StockItemLibGroupCode Property of StockItem
		///</summary>
		public string StockItemLibGroupCode  {
			get { return base.GetString(ColumnNames.StockItemLibGroupCode); }
			set { base.SetString(ColumnNames.StockItemLibGroupCode, value); }
		}
		
		///<summary>
		///A value field for the StockItemLine1 Property of StockItem
		///</summary>
		public string StockItemLine1  {
			// The six line columns are independent strings with no ordering enforced here, so a
			// later line may be set while an earlier one is null.
			get { return base.GetString(ColumnNames.StockItemLine1); }
			set { base.SetString(ColumnNames.StockItemLine1, value); }
		}
		
		///<summary>
		///A value field for the StockItemLine2 Property of StockItem
		///</summary>
		public string StockItemLine2  {
			get { return base.GetString(ColumnNames.StockItemLine2); }
			set { base.SetString(ColumnNames.StockItemLine2, value); }
		}
		
		///<summary>
		///A value field for the StockItemLine3 Property of StockItem
		///</summary>
		public string StockItemLine3  {
			get { return base.GetString(ColumnNames.StockItemLine3); }
			set { base.SetString(ColumnNames.StockItemLine3, value); }
		}
		
		///<summary>
		///A value field for the StockItemLine4 Property of StockItem
		///</summary>
		public string StockItemLine4  {
			get { return base.GetString(ColumnNames.StockItemLine4); }
			set { base.SetString(ColumnNames.StockItemLine4, value); }
		}
		
		///<summary>
		///A value field for the StockItemLine5 Property of StockItem
		///</summary>
		public string StockItemLine5  {
			get { return base.GetString(ColumnNames.StockItemLine5); }
			set { base.SetString(ColumnNames.StockItemLine5, value); }
		}
		
		///<summary>
		///A value field for the StockItemLine6 Property of StockItem
		///</summary>
		public string StockItemLine6  {
			get { return base.GetString(ColumnNames.StockItemLine6); }
			set { base.SetString(ColumnNames.StockItemLine6, value); }
		}
		
	#endregion
	}
}
