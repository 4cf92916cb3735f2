/*
 * Presents each row of the DCPROCESSBORROWERITEMVIEW view in the LIB database as a typed object,
 * with borrower, financial transaction, process and stock item columns side by side on one entity.
 * The constructor sets the table name, the view flag, the database and CodeColumns on the
 * DataEntity base, and it does so before any property is touched. Every property then passes its
 * own ColumnNames key to a typed GetX or SetX method on the base class, so all storage and
 * conversion happen there and none happens here. The class is abstract and partial, so callers
 * work through a derived type, and further members can come from other partial declarations.
 */
using System;

namespace Talratix.Data {
	///<summary>
	/// This class maps to the DcProcessBorrowerItemView view.
	///</summary>
	public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity {
		#region : Database Columns :
		/// <summary>
		/// These three fields are per-instance references to where, aggregate and having clause
		/// objects. Being reference-type fields, each starts as null until something assigns it.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// This runs after the DataEntity base constructor, so the four values set here replace
		/// whatever the base starts with. A derived type's constructor runs after this one and sees
		/// them already in place.
		/// </summary>
		public _DcProcessBorrowerItemView() 
		{
		    // The view's name is held on the base as Table, in upper case. None of the accessors
		    // below names the view; each passes only a column key.
		    this.Table = "DCPROCESSBORROWERITEMVIEW";
			// The setters below exist for every column whatever this flag holds, so the flag, not
			// any missing setter, is what marks the entity as a view.
			this.IsView = true;
			// Binds the entity to the LIB member of TalratixDatabase.
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = true;
		}

		/// <summary>
		/// Each string accessor is a straight pass-through. The getter hands
		/// ColumnNames.BorrowerBarcode to GetString, and the setter hands the same key and the
		/// value to SetString. The property and its key must be kept in step if either is renamed,
		/// because only the key reaches the base class.
		/// </summary>
		public string BorrowerBarcode {
			get {
				return this.GetString(ColumnNames.BorrowerBarcode);
			}
			set {
				this.SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		public string BorrowerClassCode {
			get {
				return this.GetString(ColumnNames.BorrowerClassCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerClassCode, value);
			}
		}
		/// <summary>
		/// Date columns use DateTime?, so the property can carry null as well as a date. An
		/// assigned null goes to SetDateTime unchanged, with no default substituted in this
		/// accessor.
		/// </summary>
		public DateTime? BorrowerDatetime {
			get {
				return this.GetDateTime(ColumnNames.BorrowerDatetime);
			}
			set {
				this.SetDateTime(ColumnNames.BorrowerDatetime, value);
			}
		}
		/// <summary>
		/// This uses its own key, separate from BorrowerDatetime, so setting one of the two date
		/// values leaves the other as it was.
		/// </summary>
		public DateTime? BorrowerDateOfBirth {
			get {
				return this.GetDateTime(ColumnNames.BorrowerDateOfBirth);
			}
			set {
				this.SetDateTime(ColumnNames.BorrowerDateOfBirth, value);
			}
		}
		public string BorrowerEmail {
			get {
				return this.GetString(ColumnNames.BorrowerEmail);
			}
			set {
				this.SetString(ColumnNames.BorrowerEmail, value);
			}
		}
		public string BorrowerGiven {
			get {
				return this.GetString(ColumnNames.BorrowerGiven);
			}
			set {
				this.SetString(ColumnNames.BorrowerGiven, value);
			}
		}
		public string BorrowerGroupCode {
			get {
				return this.GetString(ColumnNames.BorrowerGroupCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerGroupCode, value);
			}
		}
		/// <summary>
		/// The property and its ColumnNames key share this exact spelling, including the capital I.
		/// Renaming only the property keeps it reading the same column; renaming only the key
		/// breaks the build.
		/// </summary>
		public string BorrowerMIddle {
			get {
				return this.GetString(ColumnNames.BorrowerMIddle);
			}
			set {
				this.SetString(ColumnNames.BorrowerMIddle, value);
			}
		}
		public DateTime? BorrowerLastactiveDate {
			get {
				return this.GetDateTime(ColumnNames.BorrowerLastactiveDate);
			}
			set {
				this.SetDateTime(ColumnNames.BorrowerLastactiveDate, value);
			}
		}
		public string BorrowerLibGroupCode {
			get {
				return this.GetString(ColumnNames.BorrowerLibGroupCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerLibGroupCode, value);
			}
		}
		public string BorrowerLocationCode {
			get {
				return this.GetString(ColumnNames.BorrowerLocationCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerLocationCode, value);
			}
		}
		/// <summary>
		/// This value is typed as a string rather than a bool, so callers compare whatever text the
		/// column holds. The accessor does no parsing or conversion of its own.
		/// </summary>
		public string BorrowerUseMobile {
			get {
				return this.GetString(ColumnNames.BorrowerUseMobile);
			}
			set {
				this.SetString(ColumnNames.BorrowerUseMobile, value);
			}
		}
		public string BorrowerMobile {
			get {
				return this.GetString(ColumnNames.BorrowerMobile);
			}
			set {
				this.SetString(ColumnNames.BorrowerMobile, value);
			}
		}
		/// <summary>
		/// Count columns are int?, with a range up to int.MaxValue (2,147,483,647) plus null.
		/// GetInt and SetInt receive the value with no clamping or checking in this accessor.
		/// </summary>
		public int? BorrowerNumberLoans {
			get {
				return this.GetInt(ColumnNames.BorrowerNumberLoans);
			}
			set {
				this.SetInt(ColumnNames.BorrowerNumberLoans, value);
			}
		}
		public int? BorrowerNumberOpacs {
			get {
				return this.GetInt(ColumnNames.BorrowerNumberOpacs);
			}
			set {
				this.SetInt(ColumnNames.BorrowerNumberOpacs, value);
			}
		}
		public int? BorrowerNumberRenews {
			get {
				return this.GetInt(ColumnNames.BorrowerNumberRenews);
			}
			set {
				this.SetInt(ColumnNames.BorrowerNumberRenews, value);
			}
		}
		public int? BorrowerNumberReserves {
			get {
				return this.GetInt(ColumnNames.BorrowerNumberReserves);
			}
			set {
				this.SetInt(ColumnNames.BorrowerNumberReserves, value);
			}
		}
		public int? BorrowerNumberVisits {
			get {
				return this.GetInt(ColumnNames.BorrowerNumberVisits);
			}
			set {
				this.SetInt(ColumnNames.BorrowerNumberVisits, value);
			}
		}
		public string BorrowerUserName {
			get {
				return this.GetString(ColumnNames.BorrowerUserName);
			}
			set {
				this.SetString(ColumnNames.BorrowerUserName, value);
			}
		}
		/// <summary>
		/// Money amounts use decimal?, whose base-10 arithmetic keeps a sum such as 0.10m + 0.20m
		/// exactly 0.30m, where double would give 0.30000000000000004.
		/// </summary>
		public decimal? BorrowerOwing {
			get {
				return this.GetDecimal(ColumnNames.BorrowerOwing);
			}
			set {
				this.SetDecimal(ColumnNames.BorrowerOwing, value);
			}
		}
		/// <summary>
		/// This column passes through GetString and SetString as a plain string. The accessor
		/// applies no transformation either way.
		/// </summary>
		public string BorrowerPin {
			get {
				return this.GetString(ColumnNames.BorrowerPin);
			}
			set {
				this.SetString(ColumnNames.BorrowerPin, value);
			}
		}
		/// <summary>
		/// BorrowerRef1 and BorrowerRef2 are two independent keys, so one can be changed without
		/// touching the other.
		/// </summary>
		public string BorrowerRef1 {
			get {
				return this.GetString(ColumnNames.BorrowerRef1);
			}
			set {
				this.SetString(ColumnNames.BorrowerRef1, value);
			}
		}
		public string BorrowerRef2 {
			get {
				return this.GetString(ColumnNames.BorrowerRef2);
			}
			set {
				this.SetString(ColumnNames.BorrowerRef2, value);
			}
		}
		public DateTime? BorrowerRegistrationDate {
			get {
				return this.GetDateTime(ColumnNames.BorrowerRegistrationDate);
			}
			set {
				this.SetDateTime(ColumnNames.BorrowerRegistrationDate, value);
			}
		}
		public string BorrowerGender {
			get {
				return this.GetString(ColumnNames.BorrowerGender);
			}
			set {
				this.SetString(ColumnNames.BorrowerGender, value);
			}
		}
		public string BorrowerStartLocationCode {
			get {
				return this.GetString(ColumnNames.BorrowerStartLocationCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerStartLocationCode, value);
			}
		}
		public DateTime? BorrowerStartMembershipDate {
			get {
				return this.GetDateTime(ColumnNames.BorrowerStartMembershipDate);
			}
			set {
				this.SetDateTime(ColumnNames.BorrowerStartMembershipDate, value);
			}
		}
		public string BorrowerStatusCode {
			get {
				return this.GetString(ColumnNames.BorrowerStatusCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerStatusCode, value);
			}
		}
		public string BorrowerSurname {
			get {
				return this.GetString(ColumnNames.BorrowerSurname);
			}
			set {
				this.SetString(ColumnNames.BorrowerSurname, value);
			}
		}
		public string BorrowerTitle {
			get {
				return this.GetString(ColumnNames.BorrowerTitle);
			}
			set {
				this.SetString(ColumnNames.BorrowerTitle, value);
			}
		}
		public string BorrowerTypeCode {
			get {
				return this.GetString(ColumnNames.BorrowerTypeCode);
			}
			set {
				this.SetString(ColumnNames.BorrowerTypeCode, value);
			}
		}
		/// <summary>
		/// Like BorrowerUseMobile, this is a string rather than a bool, and the accessor passes it
		/// on as text.
		/// </summary>
		public string BorrowerUseEmail {
			get {
				return this.GetString(ColumnNames.BorrowerUseEmail);
			}
			set {
				this.SetString(ColumnNames.BorrowerUseEmail, value);
			}
		}
		/// <summary>
		/// The borrower Id is int?, so null and 0 stay distinct values. Code that needs a number
		/// must handle the null case itself.
		/// </summary>
		public int? BorrowerId {
			get {
				return this.GetInt(ColumnNames.BorrowerId);
			}
			set {
				this.SetInt(ColumnNames.BorrowerId, value);
			}
		}
		/// <summary>
		/// The accounting year is held as an int?, not a DateTime, so it carries a bare year number
		/// such as 2024 with no month or day.
		/// </summary>
		public int? FinancialTransactionAccYear {
			get {
				return this.GetInt(ColumnNames.FinancialTransactionAccYear);
			}
			set {
				this.SetInt(ColumnNames.FinancialTransactionAccYear, value);
			}
		}
		public string FinancialTransactionAccount {
			get {
				return this.GetString(ColumnNames.FinancialTransactionAccount);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionAccount, value);
			}
		}
		public string FinancialTransactionAllocationCode {
			get {
				return this.GetString(ColumnNames.FinancialTransactionAllocationCode);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionAllocationCode, value);
			}
		}
		/// <summary>
		/// This key is separate from BorrowerBarcode, so reading one never reads the other. Setting
		/// one leaves the other unchanged even within the same entity.
		/// </summary>
		public string FinancialTransactionBorrowerBarcode {
			get {
				return this.GetString(ColumnNames.FinancialTransactionBorrowerBarcode);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionBorrowerBarcode, value);
			}
		}
		public string FinancialTransactionComments {
			get {
				return this.GetString(ColumnNames.FinancialTransactionComments);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionComments, value);
			}
		}
		/// <summary>
		/// Despite the name, this column is typed as a string rather than a number or bool.
		/// GetString returns its text as stored.
		/// </summary>
		public string FinancialTransactionCredit {
			get {
				return this.GetString(ColumnNames.FinancialTransactionCredit);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionCredit, value);
			}
		}
		/// <summary>
		/// The rate is decimal?, so multiplying it by a decimal amount stays in base-10 arithmetic.
		/// For example, 12.50m × 1.2m gives exactly 15.000m.
		/// </summary>
		public decimal? FinancialTransactionCurrencyRate {
			get {
				return this.GetDecimal(ColumnNames.FinancialTransactionCurrencyRate);
			}
			set {
				this.SetDecimal(ColumnNames.FinancialTransactionCurrencyRate, value);
			}
		}
		public string FinancialTransactionCurrency {
			get {
				return this.GetString(ColumnNames.FinancialTransactionCurrency);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionCurrency, value);
			}
		}
		public DateTime? FinancialTransactionDate {
			get {
				return this.GetDateTime(ColumnNames.FinancialTransactionDate);
			}
			set {
				this.SetDateTime(ColumnNames.FinancialTransactionDate, value);
			}
		}
		public DateTime? FinancialTransactionDateModified {
			get {
				return this.GetDateTime(ColumnNames.FinancialTransactionDateModified);
			}
			set {
				this.SetDateTime(ColumnNames.FinancialTransactionDateModified, value);
			}
		}
		/// <summary>
		/// The key carries the same spelling as this property, so both must be renamed together.
		/// </summary>
		public DateTime? FinancialTransactionInvoceDate {
			get {
				return this.GetDateTime(ColumnNames.FinancialTransactionInvoceDate);
			}
			set {
				this.SetDateTime(ColumnNames.FinancialTransactionInvoceDate, value);
			}
		}
		public string FinancialTransactionInvoiceNumber {
			get {
				return this.GetString(ColumnNames.FinancialTransactionInvoiceNumber);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionInvoiceNumber, value);
			}
		}
		public string FinancialTransactionItemBarcode {
			get {
				return this.GetString(ColumnNames.FinancialTransactionItemBarcode);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionItemBarcode, value);
			}
		}
		public string FinancialTransactionLocationCode {
			get {
				return this.GetString(ColumnNames.FinancialTransactionLocationCode);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionLocationCode, value);
			}
		}
		/// <summary>
		/// The delete mark is held as a string, while FinancialTransactionMfdReferance is held as
		/// an int?. Each uses its own key.
		/// </summary>
		public string FinancialTransactionMarkForDelete {
			get {
				return this.GetString(ColumnNames.FinancialTransactionMarkForDelete);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionMarkForDelete, value);
			}
		}
		public int? FinancialTransactionMfdReferance {
			get {
				return this.GetInt(ColumnNames.FinancialTransactionMfdReferance);
			}
			set {
				this.SetInt(ColumnNames.FinancialTransactionMfdReferance, value);
			}
		}
		public string FinancialTransactionBorrowerName {
			get {
				return this.GetString(ColumnNames.FinancialTransactionBorrowerName);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionBorrowerName, value);
			}
		}
		public string FinancialTransactionUserName {
			get {
				return this.GetString(ColumnNames.FinancialTransactionUserName);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionUserName, value);
			}
		}
		public decimal? FinancialTransactionPaid {
			get {
				return this.GetDecimal(ColumnNames.FinancialTransactionPaid);
			}
			set {
				this.SetDecimal(ColumnNames.FinancialTransactionPaid, value);
			}
		}
		public int? FinancialTransactionPaymentType {
			get {
				return this.GetInt(ColumnNames.FinancialTransactionPaymentType);
			}
			set {
				this.SetInt(ColumnNames.FinancialTransactionPaymentType, value);
			}
		}
		/// <summary>
		/// Quantity is decimal? rather than int?, so it can hold a fractional amount such as 2.5m
		/// without rounding.
		/// </summary>
		public decimal? FinancialTransactionQuantity {
			get {
				return this.GetDecimal(ColumnNames.FinancialTransactionQuantity);
			}
			set {
				this.SetDecimal(ColumnNames.FinancialTransactionQuantity, value);
			}
		}
		/// <summary>
		/// The receipt number is int?, so leading zeros in any displayed form are not kept. A value
		/// of 0042 is read back as 42.
		/// </summary>
		public int? FinancialTransactionReceiptNumber {
			get {
				return this.GetInt(ColumnNames.FinancialTransactionReceiptNumber);
			}
			set {
				this.SetInt(ColumnNames.FinancialTransactionReceiptNumber, value);
			}
		}
		public string FinancialTransactionReport {
			get {
				return this.GetString(ColumnNames.FinancialTransactionReport);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionReport, value);
			}
		}
		public string FinancialTransactionSupplierCode {
			get {
				return this.GetString(ColumnNames.FinancialTransactionSupplierCode);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionSupplierCode, value);
			}
		}
		public string FinancialTransactionItemTitle {
			get {
				return this.GetString(ColumnNames.FinancialTransactionItemTitle);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionItemTitle, value);
			}
		}
		public int? FinancialTransactionId {
			get {
				return this.GetInt(ColumnNames.FinancialTransactionId);
			}
			set {
				this.SetInt(ColumnNames.FinancialTransactionId, value);
			}
		}
		public string FinancialTransactionTypeCode {
			get {
				return this.GetString(ColumnNames.FinancialTransactionTypeCode);
			}
			set {
				this.SetString(ColumnNames.FinancialTransactionTypeCode, value);
			}
		}
		/// <summary>
		/// The transaction amount is decimal?, like FinancialTransactionPaid, and the two use
		/// separate keys.
		/// </summary>
		public decimal? FinancialTransactionValue {
			get {
				return this.GetDecimal(ColumnNames.FinancialTransactionValue);
			}
			set {
				this.SetDecimal(ColumnNames.FinancialTransactionValue, value);
			}
		}
		/// <summary>
		/// Paid is a column separate from FinancialTransactionPaid. Both are decimal? with their
		/// own keys, so setting one leaves the other unchanged.
		/// </summary>
		public decimal? Paid {
			get {
				return this.GetDecimal(ColumnNames.Paid);
			}
			set {
				this.SetDecimal(ColumnNames.Paid, value);
			}
		}
		/// <summary>
		/// Process and ProcessId are two int? columns with different keys, so a value placed in one
		/// is not reflected in the other.
		/// </summary>
		public int? Process {
			get {
				return this.GetInt(ColumnNames.Process);
			}
			set {
				this.SetInt(ColumnNames.Process, value);
			}
		}
		/// <summary>
		/// This property's name and its key share the transposed spelling, and both must change
		/// together.
		/// </summary>
		public string PrcoessDescription {
			get {
				return this.GetString(ColumnNames.PrcoessDescription);
			}
			set {
				this.SetString(ColumnNames.PrcoessDescription, value);
			}
		}
		public int? ProcessId {
			get {
				return this.GetInt(ColumnNames.ProcessId);
			}
			set {
				this.SetInt(ColumnNames.ProcessId, value);
			}
		}
		/// <summary>
		/// RunDate is DateTime?, so it can hold null as well as a date and time.
		/// </summary>
		public DateTime? RunDate {
			get {
				return this.GetDateTime(ColumnNames.RunDate);
			}
			set {
				this.SetDateTime(ColumnNames.RunDate, value);
			}
		}
		public string StockItemCallSet {
			get {
				return this.GetString(ColumnNames.StockItemCallSet);
			}
			set {
				this.SetString(ColumnNames.StockItemCallSet, value);
			}
		}
		public int? StockItemCatId {
			get {
				return this.GetInt(ColumnNames.StockItemCatId);
			}
			set {
				this.SetInt(ColumnNames.StockItemCatId, value);
			}
		}
		/// <summary>
		/// The convert value is a string while StockItemCost is decimal?, so arithmetic on this one
		/// needs an explicit parse by the caller.
		/// </summary>
		public string StockItemConvertValue {
			get {
				return this.GetString(ColumnNames.StockItemConvertValue);
			}
			set {
				this.SetString(ColumnNames.StockItemConvertValue, value);
			}
		}
		public decimal? StockItemCost {
			get {
				return this.GetDecimal(ColumnNames.StockItemCost);
			}
			set {
				this.SetDecimal(ColumnNames.StockItemCost, value);
			}
		}
		public DateTime? StockItemDateAccessioned {
			get {
				return this.GetDateTime(ColumnNames.StockItemDateAccessioned);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemDateAccessioned, value);
			}
		}
		public DateTime? StockItemDateDue {
			get {
				return this.GetDateTime(ColumnNames.StockItemDateDue);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemDateDue, value);
			}
		}
		public DateTime? StockItemDateReceived {
			get {
				return this.GetDateTime(ColumnNames.StockItemDateReceived);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemDateReceived, value);
			}
		}
		public DateTime? StockItemDatetime {
			get {
				return this.GetDateTime(ColumnNames.StockItemDatetime);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemDatetime, value);
			}
		}
		public string StockItemEdition {
			get {
				return this.GetString(ColumnNames.StockItemEdition);
			}
			set {
				this.SetString(ColumnNames.StockItemEdition, value);
			}
		}
		/// <summary>
		/// StockItemForLoan, StockItemIsOnLoan and StockItemIsOnOrder are all strings read through
		/// GetString. Their text goes to callers as-is.
		/// </summary>
		public string StockItemForLoan {
			get {
				return this.GetString(ColumnNames.StockItemForLoan);
			}
			set {
				this.SetString(ColumnNames.StockItemForLoan, value);
			}
		}
		public string StockItemFormCode {
			get {
				return this.GetString(ColumnNames.StockItemFormCode);
			}
			set {
				this.SetString(ColumnNames.StockItemFormCode, value);
			}
		}
		/// <summary>
		/// The inter-library due date is DateTime?, while StockItemIllRenew is a string and
		/// StockItemIllSupplierCode a code string, each with its own key.
		/// </summary>
		public DateTime? StockItemIllDue {
			get {
				return this.GetDateTime(ColumnNames.StockItemIllDue);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemIllDue, value);
			}
		}
		public string StockItemIllRenew {
			get {
				return this.GetString(ColumnNames.StockItemIllRenew);
			}
			set {
				this.SetString(ColumnNames.StockItemIllRenew, value);
			}
		}
		public string StockItemIllSupplierCode {
			get {
				return this.GetString(ColumnNames.StockItemIllSupplierCode);
			}
			set {
				this.SetString(ColumnNames.StockItemIllSupplierCode, value);
			}
		}
		public string StockItemIsOnLoan {
			get {
				return this.GetString(ColumnNames.StockItemIsOnLoan);
			}
			set {
				this.SetString(ColumnNames.StockItemIsOnLoan, value);
			}
		}
		public string StockItemIsOnOrder {
			get {
				return this.GetString(ColumnNames.StockItemIsOnOrder);
			}
			set {
				this.SetString(ColumnNames.StockItemIsOnOrder, value);
			}
		}
		/// <summary>
		/// Unlike StockItemIsOnLoan and StockItemIsOnOrder, this one goes through GetInt. It yields
		/// int?, so assigning a string to it does not compile.
		/// </summary>
		public int? StockItemIsReserved {
			get {
				return this.GetInt(ColumnNames.StockItemIsReserved);
			}
			set {
				this.SetInt(ColumnNames.StockItemIsReserved, value);
			}
		}
		public DateTime? StockItemIssueDate {
			get {
				return this.GetDateTime(ColumnNames.StockItemIssueDate);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemIssueDate, value);
			}
		}
		/// <summary>
		/// StockItemIssueDateDue uses a separate key from StockItemDateDue, so the two due dates
		/// can hold different values on the same entity.
		/// </summary>
		public DateTime? StockItemIssueDateDue {
			get {
				return this.GetDateTime(ColumnNames.StockItemIssueDateDue);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemIssueDateDue, value);
			}
		}
		/// <summary>
		/// The key carries the same Issuse spelling as the property, and StockItemIssuseRenewed
		/// follows the same pattern.
		/// </summary>
		public string StockItemIssuseLocationCode {
			get {
				return this.GetString(ColumnNames.StockItemIssuseLocationCode);
			}
			set {
				this.SetString(ColumnNames.StockItemIssuseLocationCode, value);
			}
		}
		/// <summary>
		/// The renew count is int?, read and written through GetInt and SetInt with no range check
		/// here.
		/// </summary>
		public int? StockItemIssuseRenewed {
			get {
				return this.GetInt(ColumnNames.StockItemIssuseRenewed);
			}
			set {
				this.SetInt(ColumnNames.StockItemIssuseRenewed, value);
			}
		}
		public string StockItemIssueTypeCode {
			get {
				return this.GetString(ColumnNames.StockItemIssueTypeCode);
			}
			set {
				this.SetString(ColumnNames.StockItemIssueTypeCode, value);
			}
		}
		public string StockItemBarcode {
			get {
				return this.GetString(ColumnNames.StockItemBarcode);
			}
			set {
				this.SetString(ColumnNames.StockItemBarcode, value);
			}
		}
		public string StockItemItemOriginCode {
			get {
				return this.GetString(ColumnNames.StockItemItemOriginCode);
			}
			set {
				this.SetString(ColumnNames.StockItemItemOriginCode, value);
			}
		}
		/// <summary>
		/// This name uses the St prefix rather than StockItem, in both the property and the key. A
		/// search for StockItem-prefixed names will not find it, and StLibGroupCode follows the
		/// same pattern.
		/// </summary>
		public string StItemTypeCode {
			get {
				return this.GetString(ColumnNames.StItemTypeCode);
			}
			set {
				this.SetString(ColumnNames.StItemTypeCode, value);
			}
		}
		public DateTime? StockItemLastDepreciated {
			get {
				return this.GetDateTime(ColumnNames.StockItemLastDepreciated);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemLastDepreciated, value);
			}
		}
		/// <summary>
		/// The last reserve number is int?, so null and 0 are distinct values.
		/// </summary>
		public int? StockItemLastReserveNumber {
			get {
				return this.GetInt(ColumnNames.StockItemLastReserveNumber);
			}
			set {
				this.SetInt(ColumnNames.StockItemLastReserveNumber, value);
			}
		}
		public DateTime? StockItemLastTakeDate {
			get {
				return this.GetDateTime(ColumnNames.StockItemLastTakeDate);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemLastTakeDate, value);
			}
		}
		public DateTime? StockItemLastActiveDate {
			get {
				return this.GetDateTime(ColumnNames.StockItemLastActiveDate);
			}
			set {
				this.SetDateTime(ColumnNames.StockItemLastActiveDate, value);
			}
		}
		public string StLibGroupCode {
			get {
				return this.GetString(ColumnNames.StLibGroupCode);
			}
			set {
				this.SetString(ColumnNames.StLibGroupCode, value);
			}
		}
		/// <summary>
		/// StockItemLine1 to StockItemLine6 are six independent string keys, and there is no
		/// indexer over them. Code that walks all six must name each property in turn.
		/// </summary>
		public string StockItemLine1 {
			get {
				return this.GetString(ColumnNames.StockItemLine1);
			}
			set {
				this.SetString(ColumnNames.StockItemLine1, value);
			}
		}
		public string StockItemLine2 {
			get {
				return this.GetString(ColumnNames.StockItemLine2);
			}
			set {
				this.SetString(ColumnNames.StockItemLine2, value);
			}
		}
		public string StockItemLine3 {
			get {
				return this.GetString(ColumnNames.StockItemLine3);
			}
			set {
				this.SetString(ColumnNames.StockItemLine3, value);
			}
		}
		public string StockItemLine4 {
			get {
				return this.GetString(ColumnNames.StockItemLine4);
			}
			set {
				this.SetString(ColumnNames.StockItemLine4, value);
			}
		}
		public string StockItemLine5 {
			get {
				return this.GetString(ColumnNames.StockItemLine5);
			}
			set {
				this.SetString(ColumnNames.StockItemLine5, value);
			}
		}
		public string StockItemLine6 {
			get {
				return this.GetString(ColumnNames.StockItemLine6);
			}
			set {
				this.SetString(ColumnNames.StockItemLine6, value);
			}
		}
		public string StockItemLoanTypeCode {
			get {
				return this.GetString(ColumnNames.StockItemLoanTypeCode);
			}
			set {
				this.SetString(ColumnNames.StockItemLoanTypeCode, value);
			}
		}
		public string StockItemFloorLocationCode {
			get {
				return this.GetString(ColumnNames.StockItemFloorLocationCode);
			}
			set {
				this.SetString(ColumnNames.StockItemFloorLocationCode, value);
			}
		}
		/// <summary>
		/// This is the last mapped column, and its key carries the same Permenant spelling as the
		/// property, so both must be renamed together.
		/// </summary>
		public string StockItemPermenantLocationCode {
			get {
				return this.GetString(ColumnNames.StockItemPermenantLocationCode);
			}
			set {
				this.SetString(ColumnNames.StockItemPermenantLocationCode, value);
			}
		}

		#endregion
	}
}
