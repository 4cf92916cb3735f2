/*
 * Maps the columns of the ProcessBorrowerItemView view between their raw database names and
 * readable property names, in both directions, and builds typed OleDb parameters for the borrower
 * and financial-transaction columns. ColumnNames turns a readable name into the raw column string.
 * ColumnDBNames turns the raw column back into the readable name, so the two lists must stay
 * mirrored for a round trip to end where it started. Parameters returns a new OleDbParameter on
 * each read, with its provider type, length, precision and scale set to match the column, ready
 * for data-access code to fill and attach to a command. No member holds state, every member shown
 * is a static getter, and because ColumnNames and Parameters are partial, other parts of this
 * class may add members to them.
 */
using System.Data.OleDb;
using System.Linq;
using Talratix.Data.Core;


#pragma warning disable 1591

namespace Talratix.Data
{
    /// <summary>
    /// This base class provides ready to go member methods for retrieving and 
    /// manipulating relational data from the ProcessBorrowerItemView View. please feel
    /// free to extend this class and add business logic as requiered.
    /// </summary>
    public abstract partial class _DcProcessBorrowerItemView : DataEntity
    {
        #region ColumnNames subclasses

        public partial class ColumnNames
        {
            /// <summary>
            /// Each ColumnNames getter returns the raw view column for a readable name, and its
            /// twin in ColumnDBNames (here STK_ILL_RENEW) must return this same readable name, so
            /// renaming either side means editing both.
            /// </summary>
            public static string StockItemIllRenew { get { return "STK_ILL_RENEW"; } }

            /// <summary>
            /// These are getters rather than const fields. A const would be copied into calling
            /// assemblies at compile time, while this string is read at run time, so a change here
            /// reaches callers without rebuilding them.
            /// </summary>
            public static string StockItemIllSupplierCode { get { return "STK_ILL_SUPP"; } }

            /// <summary>
            /// Round trip example: ColumnNames.StockItemIsOnLoan gives STK_IS_ON_LOAN, and
            /// ColumnDBNames.STK_IS_ON_LOAN gives StockItemIsOnLoan back.
            /// </summary>
            public static string StockItemIsOnLoan { get { return "STK_IS_ON_LOAN"; } }

            public static string StockItemIsOnOrder { get { return "STK_IS_ON_ORDER"; } }

            public static string StockItemIsReserved { get { return "STK_IS_RESERVED"; } }

            /// <summary>
            /// StockItemIssueDate and StockItemIssueDateDue map to two different columns,
            /// STK_ISS_DATE and STK_ISS_DUE. Keep both apart from StockItemDateDue, which
            /// ColumnDBNames ties to STK_DATE_DUE.
            /// </summary>
            public static string StockItemIssueDate { get { return "STK_ISS_DATE"; } }

            public static string StockItemIssueDateDue { get { return "STK_ISS_DUE"; } }

            /// <summary>
            /// The readable name is spelled StockItemIssuseLocationCode here and in
            /// ColumnDBNames.STK_ISS_LOC, and code that compares readable names as text must use
            /// this exact spelling.
            /// </summary>
            public static string StockItemIssuseLocationCode { get { return "STK_ISS_LOC"; } }

            public static string StockItemIssuseRenewed { get { return "STK_ISS_RENEWED"; } }

            public static string StockItemIssueTypeCode { get { return "STK_ISSUE_TYPE"; } }

            /// <summary>
            /// StockItemBarcode maps to STK_ITEM_NO, while StockItemId further down maps to
            /// UNIQUE_ITEM_NO. These are separate columns, so a lookup by barcode and a lookup by
            /// id each need the matching name.
            /// </summary>
            public static string StockItemBarcode { get { return "STK_ITEM_NO"; } }

            public static string StockItemItemOriginCode { get { return "STK_ITEM_ORIGIN"; } }

            /// <summary>
            /// This readable name starts with StItem rather than StockItem, and
            /// ColumnDBNames.STK_ITEM_TYPE returns the same StItemTypeCode text, so both sides
            /// agree as they stand.
            /// </summary>
            public static string StItemTypeCode { get { return "STK_ITEM_TYPE"; } }

            public static string StockItemLastDepreciated { get { return "STK_LAST_DEP"; } }

            public static string StockItemLastReserveNumber { get { return "STK_LAST_RESNO"; } }

            public static string StockItemLastTakeDate { get { return "STK_LAST_TAKE"; } }

            public static string StockItemLastActiveDate { get { return "STK_LASTACTIVE"; } }

            /// <summary>
            /// Like StItemTypeCode, this name uses the short St prefix, and
            /// ColumnDBNames.STK_LIB_GROUP returns exactly StLibGroupCode.
            /// </summary>
            public static string StLibGroupCode { get { return "STK_LIB_GROUP"; } }

            /// <summary>
            /// The six line columns follow one pattern: the digit in each readable name matches the
            /// digit in its column, from STK_LINE1 to STK_LINE6.
            /// </summary>
            public static string StockItemLine1 { get { return "STK_LINE1"; } }

            public static string StockItemLine2 { get { return "STK_LINE2"; } }

            public static string StockItemLine3 { get { return "STK_LINE3"; } }

            public static string StockItemLine4 { get { return "STK_LINE4"; } }

            public static string StockItemLine5 { get { return "STK_LINE5"; } }

            public static string StockItemLine6 { get { return "STK_LINE6"; } }

            public static string StockItemLoanTypeCode { get { return "STK_LOAN_TYPE"; } }

            public static string StockItemFloorLocationCode { get { return "STK_LOC_FLOOR"; } }

            /// <summary>
            /// The readable name is spelled StockItemPermenantLocationCode on both sides of the
            /// map. Floor, permanent and temporary location are three separate columns.
            /// </summary>
            public static string StockItemPermenantLocationCode { get { return "STK_LOC_PERM"; } }

            public static string StockItemTemporaryLocationCode { get { return "STK_LOC_TEMP"; } }

            public static string StockItemOpacShow { get { return "STK_OPAC_SHOW"; } }

            /// <summary>
            /// StockItemUserName maps to STK_OPER, not to a column with USER in its name, so search
            /// by the readable name rather than guessing the column.
            /// </summary>
            public static string StockItemUserName { get { return "STK_OPER"; } }

            public static string StockItemUserAlert { get { return "STK_OPER_ALERT"; } }

            public static string StockItemOriginalCost { get { return "STK_ORIG_COST"; } }

            public static string StockItemProcessCode { get { return "STK_PROCESS"; } }

            public static string StockItemProcessDate { get { return "STK_PROCESS_DATE"; } }

            public static string StockItemRelatedId { get { return "STK_RELATED_NO"; } }

            public static string StockItemStatsCode { get { return "STK_STATS_CODE"; } }

            public static string StockItemStockTake { get { return "STK_STOCK_TAKE"; } }

            /// <summary>
            /// Each count has a whole-life column and a ForPeriod column: STK_TIMES_BORROWED pairs
            /// with STK_TIMES_BORPR, STK_TIMES_RENEWED with STK_TIMES_RENPR, and STK_TIMES_RESERVED
            /// with STK_TIMES_RESVPR.
            /// </summary>
            public static string StockItemTimesBorrowedForPeriod { get { return "STK_TIMES_BORPR"; } }

            public static string StockItemTimesBorrowed { get { return "STK_TIMES_BORROWED"; } }

            public static string StockItemTimesRenewed { get { return "STK_TIMES_RENEWED"; } }

            public static string StockItemTimesRenewedForPeriod { get { return "STK_TIMES_RENPR"; } }

            public static string StockItemTimesReserved { get { return "STK_TIMES_RESERVED"; } }

            public static string StockItemTimesReservedForPeriod { get { return "STK_TIMES_RESVPR"; } }

            public static string StockItemVolume { get { return "STK_VOLUME"; } }

            /// <summary>
            /// TypeCode, StockItemId and Value map to raw columns with no STK_ prefix. Their
            /// ColumnDBNames twins are TYPE, UNIQUE_ITEM_NO and VALUE.
            /// </summary>
            public static string TypeCode { get { return "TYPE"; } }

            public static string StockItemId { get { return "UNIQUE_ITEM_NO"; } }

            public static string Value { get { return "VALUE"; } }
        }
        #endregion

        #region ColumnDBNames subclasses

        /// <summary>
        /// Each property here is named after a raw view column and returns the readable name for
        /// it. Unlike ColumnNames and Parameters, this class has no partial modifier, so every one
        /// of its members is in this block, and a new column needs an entry both here and in
        /// ColumnNames.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Entries are grouped by raw prefix: the borrower BOR_ columns and BORNO first, then
            /// FIN_, then PAID through RUNDATE, then STK_, and finally TYPE, UNIQUE_ITEM_NO and
            /// VALUE.
            /// </summary>
            public static string BOR_BAR_NO { get { return "BorrowerBarcode"; } }
            public static string BOR_CLASS { get { return "BorrowerClassCode"; } }
            public static string BOR_DATETIME { get { return "BorrowerDatetime"; } }
            public static string BOR_DOB { get { return "BorrowerDateOfBirth"; } }
            public static string BOR_EMAIL { get { return "BorrowerEmail"; } }
            public static string BOR_GIVEN { get { return "BorrowerGiven"; } }
            public static string BOR_GROUP { get { return "BorrowerGroupCode"; } }
            public static string BOR_INIT { get { return "BorrowerMIddle"; } }
            public static string BOR_LASTACTIVE { get { return "BorrowerLastactiveDate"; } }
            public static string BOR_LIB_GROUP { get { return "BorrowerLibGroupCode"; } }
            public static string BOR_LOCATION { get { return "BorrowerLocationCode"; } }
            /// <summary>
            /// BOR_MOB_USFN and BOR_USE_EMAIL both map to Use names, and Parameters declares both
            /// with a length of 1, so each holds a single character.
            /// </summary>
            public static string BOR_MOB_USFN { get { return "BorrowerUseMobile"; } }
            public static string BOR_MOBILE_TEL { get { return "BorrowerMobile"; } }
            public static string BOR_NO_LOANS { get { return "BorrowerNumberLoans"; } }
            public static string BOR_NO_OPACS { get { return "BorrowerNumberOpacs"; } }
            public static string BOR_NO_RENEWS { get { return "BorrowerNumberRenews"; } }
            public static string BOR_NO_RESERVES { get { return "BorrowerNumberReserves"; } }
            public static string BOR_NO_VISITS { get { return "BorrowerNumberVisits"; } }
            public static string BOR_OPER { get { return "BorrowerUserName"; } }
            public static string BOR_OWING { get { return "BorrowerOwing"; } }
            public static string BOR_PIN { get { return "BorrowerPin"; } }
            public static string BOR_REF1 { get { return "BorrowerRef1"; } }
            public static string BOR_REF2 { get { return "BorrowerRef2"; } }
            public static string BOR_REGDATE { get { return "BorrowerRegistrationDate"; } }
            public static string BOR_SEX { get { return "BorrowerGender"; } }
            public static string BOR_START_LOCATION { get { return "BorrowerStartLocationCode"; } }
            public static string BOR_START_MSHIP { get { return "BorrowerStartMembershipDate"; } }
            public static string BOR_STATUS { get { return "BorrowerStatusCode"; } }
            public static string BOR_SURNAME { get { return "BorrowerSurname"; } }
            public static string BOR_TITLE { get { return "BorrowerTitle"; } }
            public static string BOR_TYPE { get { return "BorrowerTypeCode"; } }
            public static string BOR_USE_EMAIL { get { return "BorrowerUseEmail"; } }
            public static string BORNO { get { return "BorrowerId"; } }
            public static string FIN_ACC_YEAR { get { return "FinancialTransactionAccYear"; } }
            public static string FIN_ACCOUNT { get { return "FinancialTransactionAccount"; } }
            public static string FIN_ALLOC_CODE { get { return "FinancialTransactionAllocationCode"; } }
            public static string FIN_BOR { get { return "FinancialTransactionBorrowerBarcode"; } }
            public static string FIN_COMMENTS { get { return "FinancialTransactionComments"; } }
            public static string FIN_CR { get { return "FinancialTransactionCredit"; } }
            public static string FIN_CURR_RATE { get { return "FinancialTransactionCurrencyRate"; } }
            public static string FIN_CURRENCY { get { return "FinancialTransactionCurrency"; } }
            public static string FIN_DATE { get { return "FinancialTransactionDate"; } }
            public static string FIN_DATE_MOD { get { return "FinancialTransactionDateModified"; } }
            public static string FIN_INV_DATE { get { return "FinancialTransactionInvoceDate"; } }
            public static string FIN_INV_NO { get { return "FinancialTransactionInvoiceNumber"; } }
            public static string FIN_ITEM { get { return "FinancialTransactionItemBarcode"; } }
            public static string FIN_LOC { get { return "FinancialTransactionLocationCode"; } }
            public static string FIN_MARKFORDELETE { get { return "FinancialTransactionMarkForDelete"; } }
            public static string FIN_MFD_REF { get { return "FinancialTransactionMfdReferance"; } }
            public static string FIN_NAME { get { return "FinancialTransactionBorrowerName"; } }
            public static string FIN_OPER { get { return "FinancialTransactionUserName"; } }
            public static string FIN_PAID { get { return "FinancialTransactionPaid"; } }
            public static string FIN_PAYMENT_TYPE { get { return "FinancialTransactionPaymentType"; } }
            public static string FIN_QTY { get { return "FinancialTransactionQuantity"; } }
            public static string FIN_RECEIPT { get { return "FinancialTransactionReceiptNumber"; } }
            public static string FIN_REPORT { get { return "FinancialTransactionReport"; } }
            public static string FIN_SUPP_NO { get { return "FinancialTransactionSupplierCode"; } }
            public static string FIN_TITLE { get { return "FinancialTransactionItemTitle"; } }
            public static string FIN_TRAN_NO { get { return "FinancialTransactionId"; } }
            public static string FIN_TYPE { get { return "FinancialTransactionTypeCode"; } }
            public static string FIN_VALUE { get { return "FinancialTransactionValue"; } }
            public static string PAID { get { return "Paid"; } }
            public static string PROCESS { get { return "Process"; } }
            /// <summary>
            /// PROCESSDESCRIPTION returns the text PrcoessDescription as it stands, so any lookup
            /// by that readable name must use this exact text.
            /// </summary>
            public static string PROCESSDESCRIPTION { get { return "PrcoessDescription"; } }
            public static string PROCESSID { get { return "ProcessId"; } }
            public static string RUNDATE { get { return "RunDate"; } }
            public static string STK_CALL_SET { get { return "StockItemCallSet"; } }
            public static string STK_CAT_REF { get { return "StockItemCatId"; } }
            public static string STK_CONVERT_VALUE { get { return "StockItemConvertValue"; } }
            public static string STK_COST { get { return "StockItemCost"; } }
            public static string STK_DATE_ACC { get { return "StockItemDateAccessioned"; } }
            public static string STK_DATE_DUE { get { return "StockItemDateDue"; } }
            public static string STK_DATE_RECD { get { return "StockItemDateReceived"; } }
            public static string STK_DATETIME { get { return "StockItemDatetime"; } }
            public static string STK_EDITION { get { return "StockItemEdition"; } }
            public static string STK_FOR_LOAN { get { return "StockItemForLoan"; } }
            public static string STK_FORM { get { return "StockItemFormCode"; } }
            public static string STK_ILL_DUE { get { return "StockItemIllDue"; } }
            /// <summary>
            /// From here to VALUE, each entry is the reverse of one ColumnNames entry above, one
            /// for one. For example, STK_ILL_RENEW returns StockItemIllRenew, which
            /// ColumnNames.StockItemIllRenew maps back to STK_ILL_RENEW.
            /// </summary>
            public static string STK_ILL_RENEW { get { return "StockItemIllRenew"; } }
            public static string STK_ILL_SUPP { get { return "StockItemIllSupplierCode"; } }
            public static string STK_IS_ON_LOAN { get { return "StockItemIsOnLoan"; } }
            public static string STK_IS_ON_ORDER { get { return "StockItemIsOnOrder"; } }
            public static string STK_IS_RESERVED { get { return "StockItemIsReserved"; } }
            public static string STK_ISS_DATE { get { return "StockItemIssueDate"; } }
            public static string STK_ISS_DUE { get { return "StockItemIssueDateDue"; } }
            public static string STK_ISS_LOC { get { return "StockItemIssuseLocationCode"; } }
            public static string STK_ISS_RENEWED { get { return "StockItemIssuseRenewed"; } }
            public static string STK_ISSUE_TYPE { get { return "StockItemIssueTypeCode"; } }
            public static string STK_ITEM_NO { get { return "StockItemBarcode"; } }
            public static string STK_ITEM_ORIGIN { get { return "StockItemItemOriginCode"; } }
            public static string STK_ITEM_TYPE { get { return "StItemTypeCode"; } }
            public static string STK_LAST_DEP { get { return "StockItemLastDepreciated"; } }
            public static string STK_LAST_RESNO { get { return "StockItemLastReserveNumber"; } }
            public static string STK_LAST_TAKE { get { return "StockItemLastTakeDate"; } }
            public static string STK_LASTACTIVE { get { return "StockItemLastActiveDate"; } }
            public static string STK_LIB_GROUP { get { return "StLibGroupCode"; } }
            public static string STK_LINE1 { get { return "StockItemLine1"; } }
            public static string STK_LINE2 { get { return "StockItemLine2"; } }
            public static string STK_LINE3 { get { return "StockItemLine3"; } }
            public static string STK_LINE4 { get { return "StockItemLine4"; } }
            public static string STK_LINE5 { get { return "StockItemLine5"; } }
            public static string STK_LINE6 { get { return "StockItemLine6"; } }
            public static string STK_LOAN_TYPE { get { return "StockItemLoanTypeCode"; } }
            public static string STK_LOC_FLOOR { get { return "StockItemFloorLocationCode"; } }
            public static string STK_LOC_PERM { get { return "StockItemPermenantLocationCode"; } }
            public static string STK_LOC_TEMP { get { return "StockItemTemporaryLocationCode"; } }
            public static string STK_OPAC_SHOW { get { return "StockItemOpacShow"; } }
            public static string STK_OPER { get { return "StockItemUserName"; } }
            public static string STK_OPER_ALERT { get { return "StockItemUserAlert"; } }
            public static string STK_ORIG_COST { get { return "StockItemOriginalCost"; } }
            public static string STK_PROCESS { get { return "StockItemProcessCode"; } }
            public static string STK_PROCESS_DATE { get { return "StockItemProcessDate"; } }
            public static string STK_RELATED_NO { get { return "StockItemRelatedId"; } }
            public static string STK_STATS_CODE { get { return "StockItemStatsCode"; } }
            public static string STK_STOCK_TAKE { get { return "StockItemStockTake"; } }
            public static string STK_TIMES_BORPR { get { return "StockItemTimesBorrowedForPeriod"; } }
            public static string STK_TIMES_BORROWED { get { return "StockItemTimesBorrowed"; } }
            public static string STK_TIMES_RENEWED { get { return "StockItemTimesRenewed"; } }
            public static string STK_TIMES_RENPR { get { return "StockItemTimesRenewedForPeriod"; } }
            public static string STK_TIMES_RESERVED { get { return "StockItemTimesReserved"; } }
            public static string STK_TIMES_RESVPR { get { return "StockItemTimesReservedForPeriod"; } }
            public static string STK_VOLUME { get { return "StockItemVolume"; } }
            public static string TYPE { get { return "TypeCode"; } }
            public static string UNIQUE_ITEM_NO { get { return "StockItemId"; } }
            public static string VALUE { get { return "Value"; } }
        }
        #endregion
        #region Parameters

        protected partial class Parameters
        {
            /// <summary>
            /// Each read builds a new OleDbParameter, so two commands never share one instance.
            /// ADO.NET throws if a parameter already held in one command's collection is added to
            /// another. Callers set Value after taking the parameter.
            /// </summary>
            public static OleDbParameter BorrowerBarcode { get { return new OleDbParameter("@BOR_BAR_NO", OleDbType.VarWChar, 25); } }

            /// <summary>
            /// The third constructor argument is Size, the declared maximum length in characters
            /// for VarWChar. Here it declares a variable-length Unicode string of up to 10
            /// characters.
            /// </summary>
            public static OleDbParameter BorrowerClassCode { get { return new OleDbParameter("@BOR_CLASS", OleDbType.VarWChar, 10); } }

            /// <summary>
            /// Date columns use DBTimeStamp with no size argument. Give them a DateTime value, or
            /// DBNull.Value for an empty date.
            /// </summary>
            public static OleDbParameter BorrowerDatetime { get { return new OleDbParameter("@BOR_DATETIME", OleDbType.DBTimeStamp); } }

            public static OleDbParameter BorrowerDateOfBirth { get { return new OleDbParameter("@BOR_DOB", OleDbType.DBTimeStamp); } }

            /// <summary>
            /// At 75 characters, the email parameter is the longest of the borrower text parameters
            /// here.
            /// </summary>
            public static OleDbParameter BorrowerEmail { get { return new OleDbParameter("@BOR_EMAIL", OleDbType.VarWChar, 75); } }

            /// <summary>
            /// With OleDb and plain-text commands, parameters bind by their order in the command's
            /// collection, not by these @ names, so add them in the order the SQL's placeholders
            /// appear.
            /// </summary>
            public static OleDbParameter BorrowerGiven { get { return new OleDbParameter("@BOR_GIVEN", OleDbType.VarWChar, 20); } }

            public static OleDbParameter BorrowerGroupCode { get { return new OleDbParameter("@BOR_GROUP", OleDbType.VarWChar, 10); } }

            public static OleDbParameter BorrowerMIddle { get { return new OleDbParameter("@BOR_INIT", OleDbType.VarWChar, 25); } }

            public static OleDbParameter BorrowerLastactiveDate { get { return new OleDbParameter("@BOR_LASTACTIVE", OleDbType.DBTimeStamp); } }

            public static OleDbParameter BorrowerLibGroupCode { get { return new OleDbParameter("@BOR_LIB_GROUP", OleDbType.VarWChar, 30); } }

            public static OleDbParameter BorrowerLocationCode { get { return new OleDbParameter("@BOR_LOCATION", OleDbType.VarWChar, 20); } }

            /// <summary>
            /// A length of 1 declares a single-character value. BOR_SEX, BOR_USE_EMAIL and
            /// FIN_MARKFORDELETE use the same length.
            /// </summary>
            public static OleDbParameter BorrowerUseMobile { get { return new OleDbParameter("@BOR_MOB_USFN", OleDbType.VarWChar, 1); } }

            public static OleDbParameter BorrowerMobile { get { return new OleDbParameter("@BOR_MOBILE_TEL", OleDbType.VarWChar, 25); } }

            /// <summary>
            /// The count parameters use Integer, a 32-bit signed value, so each count can be at
            /// most 2,147,483,647.
            /// </summary>
            public static OleDbParameter BorrowerNumberLoans { get { return new OleDbParameter("@BOR_NO_LOANS", OleDbType.Integer); } }

            public static OleDbParameter BorrowerNumberOpacs { get { return new OleDbParameter("@BOR_NO_OPACS", OleDbType.Integer); } }

            public static OleDbParameter BorrowerNumberRenews { get { return new OleDbParameter("@BOR_NO_RENEWS", OleDbType.Integer); } }

            public static OleDbParameter BorrowerNumberReserves { get { return new OleDbParameter("@BOR_NO_RESERVES", OleDbType.Integer); } }

            public static OleDbParameter BorrowerNumberVisits { get { return new OleDbParameter("@BOR_NO_VISITS", OleDbType.Integer); } }

            public static OleDbParameter BorrowerUserName { get { return new OleDbParameter("@BOR_OPER", OleDbType.VarWChar, 25); } }

            /// <summary>
            /// Decimal with Precision 10 and Scale 2 means ten digits in all, two of them after the
            /// point, so the largest amount declared is 99,999,999.99. FIN_PAID and FIN_QTY use the
            /// same shape.
            /// </summary>
            public static OleDbParameter BorrowerOwing { get { return new OleDbParameter("@BOR_OWING", OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }

            public static OleDbParameter BorrowerPin { get { return new OleDbParameter("@BOR_PIN", OleDbType.VarWChar, 25); } }

            public static OleDbParameter BorrowerRef1 { get { return new OleDbParameter("@BOR_REF1", OleDbType.VarWChar, 20); } }

            public static OleDbParameter BorrowerRef2 { get { return new OleDbParameter("@BOR_REF2", OleDbType.VarWChar, 20); } }

            public static OleDbParameter BorrowerRegistrationDate { get { return new OleDbParameter("@BOR_REGDATE", OleDbType.DBTimeStamp); } }

            public static OleDbParameter BorrowerGender { get { return new OleDbParameter("@BOR_SEX", OleDbType.VarWChar, 1); } }

            /// <summary>
            /// BOR_START_LOCATION allows 25 characters while BOR_LOCATION allows 20, so a value
            /// that fits one location parameter may not fit the other.
            /// </summary>
            public static OleDbParameter BorrowerStartLocationCode { get { return new OleDbParameter("@BOR_START_LOCATION", OleDbType.VarWChar, 25); } }

            public static OleDbParameter BorrowerStartMembershipDate { get { return new OleDbParameter("@BOR_START_MSHIP", OleDbType.DBTimeStamp); } }

            public static OleDbParameter BorrowerStatusCode { get { return new OleDbParameter("@BOR_STATUS", OleDbType.VarWChar, 10); } }

            public static OleDbParameter BorrowerSurname { get { return new OleDbParameter("@BOR_SURNAME", OleDbType.VarWChar, 40); } }

            public static OleDbParameter BorrowerTitle { get { return new OleDbParameter("@BOR_TITLE", OleDbType.VarWChar, 25); } }

            /// <summary>
            /// At 3 characters, the borrower type code is the shortest of the borrower code
            /// parameters. Class, group and status codes each allow 10.
            /// </summary>
            public static OleDbParameter BorrowerTypeCode { get { return new OleDbParameter("@BOR_TYPE", OleDbType.VarWChar, 3); } }

            public static OleDbParameter BorrowerUseEmail { get { return new OleDbParameter("@BOR_USE_EMAIL", OleDbType.VarWChar, 1); } }

            /// <summary>
            /// The borrower id is bound as Integer, unlike the barcode, which is text. Queries by
            /// id and queries by barcode each need the matching parameter.
            /// </summary>
            public static OleDbParameter BorrowerId { get { return new OleDbParameter("@BORNO", OleDbType.Integer); } }

            /// <summary>
            /// The accounting year is an Integer, not a date, so pass the year as a whole number.
            /// </summary>
            public static OleDbParameter FinancialTransactionAccYear { get { return new OleDbParameter("@FIN_ACC_YEAR", OleDbType.Integer); } }

            public static OleDbParameter FinancialTransactionAccount { get { return new OleDbParameter("@FIN_ACCOUNT", OleDbType.VarWChar, 10); } }

            public static OleDbParameter FinancialTransactionAllocationCode { get { return new OleDbParameter("@FIN_ALLOC_CODE", OleDbType.VarWChar, 20); } }

            public static OleDbParameter FinancialTransactionBorrowerBarcode { get { return new OleDbParameter("@FIN_BOR", OleDbType.VarWChar, 25); } }

            public static OleDbParameter FinancialTransactionComments { get { return new OleDbParameter("@FIN_COMMENTS", OleDbType.VarWChar, 100); } }

            /// <summary>
            /// FIN_CR is declared as text of up to two characters, not as a number, so its value
            /// must be a string.
            /// </summary>
            public static OleDbParameter FinancialTransactionCredit { get { return new OleDbParameter("@FIN_CR", OleDbType.VarWChar, 2); } }

            /// <summary>
            /// Scale 4 keeps four decimal places for the rate. With Precision 10 that leaves six
            /// digits before the point, so the largest value declared is 999,999.9999.
            /// </summary>
            public static OleDbParameter FinancialTransactionCurrencyRate { get { return new OleDbParameter("@FIN_CURR_RATE", OleDbType.Decimal) { Precision = 10, Scale = 4 }; } }

            public static OleDbParameter FinancialTransactionCurrency { get { return new OleDbParameter("@FIN_CURRENCY", OleDbType.VarWChar, 4); } }

            public static OleDbParameter FinancialTransactionDate { get { return new OleDbParameter("@FIN_DATE", OleDbType.DBTimeStamp); } }

            public static OleDbParameter FinancialTransactionDateModified { get { return new OleDbParameter("@FIN_DATE_MOD", OleDbType.DBTimeStamp); } }

            public static OleDbParameter FinancialTransactionInvoceDate { get { return new OleDbParameter("@FIN_INV_DATE", OleDbType.DBTimeStamp); } }

            /// <summary>
            /// Invoice numbers are text of up to 12 characters, while receipt numbers further down
            /// are Integer, so the two cannot share one parameter type.
            /// </summary>
            public static OleDbParameter FinancialTransactionInvoiceNumber { get { return new OleDbParameter("@FIN_INV_NO", OleDbType.VarWChar, 12); } }

            public static OleDbParameter FinancialTransactionItemBarcode { get { return new OleDbParameter("@FIN_ITEM", OleDbType.VarWChar, 25); } }

            public static OleDbParameter FinancialTransactionLocationCode { get { return new OleDbParameter("@FIN_LOC", OleDbType.VarWChar, 20); } }

            public static OleDbParameter FinancialTransactionMarkForDelete { get { return new OleDbParameter("@FIN_MARKFORDELETE", OleDbType.VarWChar, 1); } }

            /// <summary>
            /// FIN_MFD_REF is an Integer, even though FIN_MARKFORDELETE beside it is one-character
            /// text.
            /// </summary>
            public static OleDbParameter FinancialTransactionMfdReferance { get { return new OleDbParameter("@FIN_MFD_REF", OleDbType.Integer); } }

            public static OleDbParameter FinancialTransactionBorrowerName { get { return new OleDbParameter("@FIN_NAME", OleDbType.VarWChar, 100); } }

            public static OleDbParameter FinancialTransactionUserName { get { return new OleDbParameter("@FIN_OPER", OleDbType.VarWChar, 20); } }

            public static OleDbParameter FinancialTransactionPaid { get { return new OleDbParameter("@FIN_PAID", OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }

            /// <summary>
            /// The payment type is an Integer code rather than text, so pass a number.
            /// </summary>
            public static OleDbParameter FinancialTransactionPaymentType { get { return new OleDbParameter("@FIN_PAYMENT_TYPE", OleDbType.Integer); } }

            public static OleDbParameter FinancialTransactionQuantity { get { return new OleDbParameter("@FIN_QTY", OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }

            public static OleDbParameter FinancialTransactionReceiptNumber { get { return new OleDbParameter("@FIN_RECEIPT", OleDbType.Integer); } }

            public static OleDbParameter FinancialTransactionReport { get { return new OleDbParameter("@FIN_REPORT", OleDbType.VarWChar, 25); } }

            public static OleDbParameter FinancialTransactionSupplierCode { get { return new OleDbParameter("@FIN_SUPP_NO", OleDbType.VarWChar, 25); } }

            /// <summary>
            /// At 250 characters, the item title is the longest length declared in this block of
            /// Parameters.
            /// </summary>
            public static OleDbParameter FinancialTransactionItemTitle { get { return new OleDbParameter("@FIN_TITLE", OleDbType.VarWChar, 250); } }
        }
        #endregion
    }
}

#pragma warning restore 1591
