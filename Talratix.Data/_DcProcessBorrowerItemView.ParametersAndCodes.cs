/*
 * Supplies the borrower, item and process view entity with three kinds of column metadata.
 * ParametersOracle hands out a newly built OracleParameter for each column, carrying the bind
 * name, the Oracle type and, where set, a size or a precision and scale.
 * _DcProcessBorrowerItemViewCodes maps each code column to the physical lookup table and columns
 * that describe it, and rebuilds that mapping as a string dictionary on every read.
 * _DcProcessBorrowerItemViewCodeValues reads those mappings, fetches the code and description
 * pairs through _DcProcessBorrowerItemView_CodesLookup on the first read of each property, and
 * caches the result per instance. Set the connection strings, as the four-argument constructor
 * does, before that first read, because that read is when GetConnectString is called and the query
 * runs.
 */
using System;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data {
	// **********************************************************************************************************
	/// <summary>
	/// Class _DcProcessBorrowerItemView.
	/// </summary>
	/// <revisionHistory>
	/// <revision date="15/12/2018">in-house generator : template DbJoinManyTablesTable</revision>
	/// </revisionHistory>
	// **********************************************************************************************************
	public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity {
#region ParametersOracle
		// **********************************************************************************************************
		/// <summary>
		/// Class ParametersOracle.
		/// <para>
		/// <see cref="_DcProcessBorrowerItemView"/> parameters for Oracle
		/// </para>
		/// </summary>
		/// <revisionHistory>
		/// <revision date="15/12/2018">in-house generator : template DbJoinManyTablesTable</revision>
		/// </revisionHistory>
		// **********************************************************************************************************
		protected partial class ParametersOracle {
			/// <summary>
			/// Every property in this class builds a new OracleParameter on each get. A caller can
			/// set Value or Direction on the object it receives without changing what any later get
			/// returns, and two reads of one property give two distinct objects. Int32 parameters
			/// such as this one are created with only a name and a type, and no size.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaymentType { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_PAYMENT_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			/// <summary>
			/// Decimal parameters get Precision and Scale through an object initializer after
			/// construction. With Precision 10 and Scale 2, a value has at most ten digits, two of
			/// them after the point, so the largest magnitude is 99999999.99. For example, 1234.5
			/// fits and is held as 1234.50.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionQuantity { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_QTY", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionReceiptNumber { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_RECEIPT", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			/// <summary>
			/// For NVarchar2 parameters the third constructor argument is the size, here 25
			/// characters. The supplier code, barcode and operator name parameters below use the
			/// same width.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionReport { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_REPORT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionSupplierCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_SUPP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
			/// <summary>
			/// The title gets 250 characters, the largest size in this class, the same width as the
			/// six StockItemLine parameters further down.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionItemTitle { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TRAN_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			/// <summary>
			/// This column also has an entry in _DcProcessBorrowerItemViewCodes, which links its
			/// stored 8-character code to a description column in FIN_TYPES.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionTypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionValue { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			/// <summary>
			/// Paid and Value use Precision 7 and Scale 2, a narrower range than the Precision 10
			/// transaction amounts. That allows at most five digits before the point, so 99999.99
			/// is the largest magnitude and 123456.00 does not fit.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Paid { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 7, Scale = 2 }; } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter Process { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			/// <summary>
			/// Unlike the text parameters around it, this one is typed Varchar2 rather than
			/// NVarchar2 and is created without a size argument.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter PrcoessDescription { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSDESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			/// <summary>
			/// Date parameters take no size. OracleDbType.Date carries a calendar date with a time
			/// of day to the second, so a DateTime with fractional seconds loses them.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter RunDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@RUNDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			/// <summary>
			/// Short code columns such as this six-character call set are bound as NVarchar2 with
			/// their exact column width.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemCallSet { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_CALL_SET", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemCatId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_CAT_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemConvertValue { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_CONVERT_VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemCost { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_COST", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			/// <summary>
			/// The accession, due, received and stamp dates of the stock item are all plain Date
			/// parameters and differ only in bind name.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemDateAccessioned { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATE_ACC", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemDateDue { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATE_DUE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemDateReceived { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATE_RECD", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemDatetime { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATETIME", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemEdition { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_EDITION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8); } }
			/// <summary>
			/// Flag-like columns such as this one are one-character NVarchar2 values rather than a
			/// numeric or boolean type, so a caller passes a single-character string.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemForLoan { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FOR_LOAN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemFormCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FORM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIllDue { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ILL_DUE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIllRenew { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ILL_RENEW", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIllSupplierCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ILL_SUPP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIsOnLoan { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_IS_ON_LOAN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIsOnOrder { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_IS_ON_ORDER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			/// <summary>
			/// The reserved flag is Int32, while the on-loan and on-order flags just above are
			/// one-character strings. Values for these must be given in the matching form.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIsReserved { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_IS_RESERVED", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIssueDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ISS_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIssueDateDue { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ISS_DUE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			/// <summary>
			/// The issue location is a 20-character code, the same width as the floor, permanent
			/// and temporary location parameters below.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIssuseLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ISS_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIssuseRenewed { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ISS_RENEWED", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemIssueTypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ISSUE_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			/// <summary>
			/// The property name differs from the column in the bind name passed to the
			/// constructor. The constructor string is what the provider sees, so SQL text must use
			/// that name and not the property name.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemBarcode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemItemOriginCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ITEM_ORIGIN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StItemTypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ITEM_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLastDepreciated { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LAST_DEP", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			/// <summary>
			/// The last reservation number is an integer, as are the counters further down, so none
			/// of these carry a size.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLastReserveNumber { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LAST_RESNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLastTakeDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LAST_TAKE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLastActiveDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LASTACTIVE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StLibGroupCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LIB_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); } }
			/// <summary>
			/// The six line parameters share one 250-character NVarchar2 shape and differ only in
			/// their bind names.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLine1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLine2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLine3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLine4 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLine5 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLine6 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemLoanTypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOAN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); } }
			/// <summary>
			/// The floor, permanent and temporary location codes are each 20 characters wide.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemFloorLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_FLOOR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemPermenantLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_PERM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTemporaryLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_TEMP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemOpacShow { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_OPAC_SHOW", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemUserName { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemUserAlert { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_OPER_ALERT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			/// <summary>
			/// Original cost has the same precision and scale as StockItemCost, so a value that
			/// fits one parameter fits the other without rounding or change of range.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemOriginalCost { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ORIG_COST", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemProcessCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_PROCESS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
			/// <summary>
			/// The process date is bound as Date and the process code as a 20-character string,
			/// separate from the numeric Process and ProcessId parameters above.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemProcessDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_PROCESS_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemRelatedId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_RELATED_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemStatsCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_STATS_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemStockTake { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_STOCK_TAKE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
			/// <summary>
			/// The lifetime counts and the per-period counts for borrowing, renewal and reservation
			/// are all Int32 and differ only in bind name.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTimesBorrowedForPeriod { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TIMES_BORPR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTimesBorrowed { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TIMES_BORROWED", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTimesRenewed { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TIMES_RENEWED", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTimesRenewedForPeriod { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TIMES_RENPR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTimesReserved { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TIMES_RESERVED", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemTimesReservedForPeriod { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_TIMES_RESVPR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemVolume { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_VOLUME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter TypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8); } }
			/// <summary>
			/// StockItemId binds the numeric UNIQUE_ITEM_NO column. It is separate from the
			/// 25-character StockItemBarcode string parameter.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@UNIQUE_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter Value { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 7, Scale = 2 }; } }
		} // class ParametersOracle
#endregion

#region _DcProcessBorrowerItemViewCodes
		/// <summary>
		/// Class _DcProcessBorrowerItemViewCodes.
		/// <para>For Codes connection : from db to codes</para>
		/// </summary>
		/// <revisionHistory>
		/// <revision date="15/12/2018">in-house generator : template DbJoinManyTablesTable</revision>
		/// </revisionHistory>
		public class _DcProcessBorrowerItemViewCodes {
			/// <summary>
			/// Each property returns a new seven-entry dictionary on every read. The getters in
			/// _DcProcessBorrowerItemViewCodeValues index it four times, so one lookup build
			/// creates four copies. The entries ending in Db name the physical connection, table
			/// and columns, and only those are read in this file. Table, Column and ColumnDesc give
			/// the entity-side names. Indexing with any other key throws KeyNotFoundException.
			/// </summary>
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerClassCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "BorrowerClasses" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_CLASSES" }, { "ColumnDb", "BC_CLASS" }, { "ColumnDescDb", "BC_NAME" } }; } }
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerGroupCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "BorrowerGroups" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_GROUPS" }, { "ColumnDb", "BG_GROUP" }, { "ColumnDescDb", "BG_NAME" } }; } }
			/// <summary>
			/// ColumnDb and ColumnDescDb are both LG_GROUP here, and ColumnDesc is Code. A lookup
			/// built from this mapping is asked for the same column as both key and description.
			/// </summary>
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerLibGroupCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "LibraryGroups" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_GROUPS" }, { "ColumnDb", "LG_GROUP" }, { "ColumnDescDb", "LG_GROUP" } }; } }
			/// <summary>
			/// Borrower location, borrower start location and transaction location all map to the
			/// same LIB_LOCATIONS table and columns. Their lookups in
			/// _DcProcessBorrowerItemViewCodeValues are still fetched and cached separately, one
			/// query each.
			/// </summary>
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerLocationCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; } }
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerStartLocationCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; } }
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerStatusCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "BorrowerStatus" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_STATUS" }, { "ColumnDb", "BS_TYPE" }, { "ColumnDescDb", "BS_NAME" } }; } }
			public static System.Collections.Generic.Dictionary<System.String, System.String> BorrowerTypeCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "BorrowerTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_TYPES" }, { "ColumnDb", "BT_TYPE" }, { "ColumnDescDb", "BT_NAME" } }; } }
			public static System.Collections.Generic.Dictionary<System.String, System.String> FinancialTransactionLocationCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; } }
			/// <summary>
			/// Like every mapping in this class, the financial-transaction ones name LOCAL as their
			/// Db. Each lookup is therefore built from the connection string that GetConnectString
			/// returns for that name.
			/// </summary>
			public static System.Collections.Generic.Dictionary<System.String, System.String> FinancialTransactionTypeCode { get { return new Dictionary<System.String, System.String>() { { "Db", "LOCAL" }, { "Table", "FinancialTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "FIN_TYPES" }, { "ColumnDb", "FIN_TYPE" }, { "ColumnDescDb", "FIN_DESC" } }; } }
		} // class _DcProcessBorrowerItemViewCodes
#endregion

#region _DcProcessBorrowerItemViewCodeValues
		/// <summary>
		/// Class _DcProcessBorrowerItemViewCodeValues.
		/// <para>for almost any Code properties creates a property with values</para>
		/// </summary>
		/// <revisionHistory>
		/// <revision date="15/12/2018">in-house generator : template DbJoinManyTablesTable</revision>
		/// </revisionHistory>
		public partial class _DcProcessBorrowerItemViewCodeValues : Talratix.Data.Core.DataEntityCodes {
			/// <summary>
			/// Both constructors set db to an empty string.
			/// </summary>
			string db = string.Empty;

			/// <summary>
			/// Each of these fields caches one lookup result for this instance. It stays null until
			/// the matching property is first read. While it is null, every read runs the query
			/// again, including after a failed query or a null result.
			/// </summary>
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerClassCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerGroupCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerLibGroupCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerLocationCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerStartLocationCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerStatusCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> borrowerTypeCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> financialTransactionLocationCodeValues;
			System.Collections.Generic.Dictionary<System.Object, System.Object> financialTransactionTypeCodeValues;

			/// <summary>
			/// This constructor sets no connection string, so the four connection strings keep
			/// whatever values they have until assigned. The code properties should not be read
			/// before then.
			/// </summary>
			public _DcProcessBorrowerItemViewCodeValues() {
				db = string.Empty;
			}

			/// <summary>
			/// Only stores the four connection strings for later use. Nothing is queried here, so
			/// an unusable string shows up only when a code property is first read.
			/// </summary>
			public _DcProcessBorrowerItemViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}

			/// <summary>
			/// The first read builds a lookup helper for the mapping's TableDb and resolves the
			/// connection string from its Db entry. It then asks GetLookup for the ColumnDb codes
			/// with ColumnDescDb descriptions. The result is stored in borrowerClassCodeValues and
			/// returned as-is on every later read, so later changes to BOR_CLASSES are not seen by
			/// this instance. All callers share that one dictionary, so adding or removing entries
			/// changes what every later reader gets.
			/// </summary>
			public System.Collections.Generic.Dictionary<System.Object, System.Object> BorrowerClassCode {
				get {
					// Only a null field triggers the query. An empty dictionary from GetLookup is
					// not null and is kept, so an empty table is not queried again.
					if (borrowerClassCodeValues == null) {
						// The helper is constructed with the physical table name only. The
						// connection string and the column names go to GetLookup instead.
						var c = new _DcProcessBorrowerItemView_CodesLookup(_DcProcessBorrowerItemViewCodes.BorrowerClassCode["TableDb"]);
						// Each bracket access re-runs the _DcProcessBorrowerItemViewCodes getter,
						// so this one statement builds three fresh mapping dictionaries, four
						// counting the line above. The values read are the same as from a single
						// copy.
						borrowerClassCodeValues = c.GetLookup(GetConnectString(_DcProcessBorrowerItemViewCodes.BorrowerClassCode["Db"]), _DcProcessBorrowerItemViewCodes.BorrowerClassCode["ColumnDb"], _DcProcessBorrowerItemViewCodes.BorrowerClassCode["ColumnDescDb"]);
					}
					// Returns the cached dictionary itself, not a copy.
					return borrowerClassCodeValues;
				}
			}
			/// <summary>
			/// Follows the same lazy pattern as BorrowerClassCode, using the BOR_GROUPS mapping and
			/// caching in borrowerGroupCodeValues.
			/// </summary>
			public System.Collections.Generic.Dictionary<System.Object, System.Object> BorrowerGroupCode {
				get {
					if (borrowerGroupCodeValues == null) {
						var c = new _DcProcessBorrowerItemView_CodesLookup(_DcProcessBorrowerItemViewCodes.BorrowerGroupCode["TableDb"]);
						borrowerGroupCodeValues = c.GetLookup(GetConnectString(_DcProcessBorrowerItemViewCodes.BorrowerGroupCode["Db"]), _DcProcessBorrowerItemViewCodes.BorrowerGroupCode["ColumnDb"], _DcProcessBorrowerItemViewCodes.BorrowerGroupCode["ColumnDescDb"]);
					}
					return borrowerGroupCodeValues;
				}
			}
			/// <summary>
			/// Uses the LIB_GROUPS mapping, where the code column also serves as the description
			/// column, and caches in borrowerLibGroupCodeValues.
			/// </summary>
			public System.Collections.Generic.Dictionary<System.Object, System.Object> BorrowerLibGroupCode {
				get {
					if (borrowerLibGroupCodeValues == null) {
						var c = new _DcProcessBorrowerItemView_CodesLookup(_DcProcessBorrowerItemViewCodes.BorrowerLibGroupCode["TableDb"]);
						borrowerLibGroupCodeValues = c.GetLookup(GetConnectString(_DcProcessBorrowerItemViewCodes.BorrowerLibGroupCode["Db"]), _DcProcessBorrowerItemViewCodes.BorrowerLibGroupCode["ColumnDb"], _DcProcessBorrowerItemViewCodes.BorrowerLibGroupCode["ColumnDescDb"]);
					}
					return borrowerLibGroupCodeValues;
				}
			}
			/// <summary>
			/// BorrowerLocationCode and BorrowerStartLocationCode read identical mappings but keep
			/// separate caches. Reading both runs the LIB_LOCATIONS query twice for this instance.
			/// </summary>
			public System.Collections.Generic.Dictionary<System.Object, System.Object> BorrowerLocationCode {
				get {
					if (borrowerLocationCodeValues == null) {
						var c = new _DcProcessBorrowerItemView_CodesLookup(_DcProcessBorrowerItemViewCodes.BorrowerLocationCode["TableDb"]);
						borrowerLocationCodeValues = c.GetLookup(GetConnectString(_DcProcessBorrowerItemViewCodes.BorrowerLocationCode["Db"]), _DcProcessBorrowerItemViewCodes.BorrowerLocationCode["ColumnDb"], _DcProcessBorrowerItemViewCodes.BorrowerLocationCode["ColumnDescDb"]);
					}
					return borrowerLocationCodeValues;
				}
			}
			/// <summary>
			/// Same pattern, with the result held in borrowerStartLocationCodeValues and
			/// independent of borrowerLocationCodeValues.
			/// </summary>
			public System.Collections.Generic.Dictionary<System.Object, System.Object> BorrowerStartLocationCode {
				get {
					if (borrowerStartLocationCodeValues == null) {
						var c = new _DcProcessBorrowerItemView_CodesLookup(_DcProcessBorrowerItemViewCodes.BorrowerStartLocationCode["TableDb"]);
						borrowerStartLocationCodeValues = c.GetLookup(GetConnectString(_DcProcessBorrowerItemViewCodes.BorrowerStartLocationCode["Db"]), _DcProcessBorrowerItemViewCodes.BorrowerStartLocationCode["ColumnDb"], _DcProcessBorrowerItemViewCodes.BorrowerStartLocationCode["ColumnDescDb"]);
					}
					return borrowerStartLocationCodeValues;
				}
			}
			/// <summary>
			/// Uses the BOR_STATUS mapping. If GetConnectString or GetLookup throws, the assignment
			/// never happens, the field stays null and the next read tries again.
			/// </summary>
			public System.Collections.Generic.Dictionary<System.Object, System.Object> BorrowerStatusCode {
				get {
					if (borrowerStatusCodeValues == null) {
						var c = new _DcProcessBorrowerItemView_CodesLookup(_DcProcessBorrowerItemViewCodes.BorrowerStatusCode["TableDb"]);
						borrowerStatusCodeValues = c.GetLookup(GetConnectString(_DcProcessBorrowerItemViewCodes.BorrowerStatusCode["Db"]), _DcProcessBorrowerItemViewCodes.BorrowerStatusCode["ColumnDb"], _DcProcessBorrowerItemViewCodes.BorrowerStatusCode["ColumnDescDb"]);
					}
					// Later reads return this stored dictionary without contacting the database.
					return borrowerStatusCodeValues;
				}
			}
		} // class _DcProcessBorrowerItemViewCodeValues
#endregion
	} // class _DcProcessBorrowerItemView
} // Talratix.Data
