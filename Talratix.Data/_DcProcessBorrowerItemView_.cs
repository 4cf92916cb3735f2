/*
 * Declares the abstract view entity as a DataEntity and adds OLE DB parameter factories for
 * financial transaction, process and stock item (STK_) columns. Every static property returns a
 * newly built OleDbParameter with an "@"-prefixed name, an OleDbType and any length, precision or
 * scale it needs, but never a value. Most text columns use VarWChar for Unicode strings, and every
 * date column uses DBTimeStamp. The Parameters class is nested and protected, so these factories
 * can only be used from this entity and classes derived from it.
 */
namespace Talratix.Data
{
    public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity
    {
        protected partial class Parameters
        {
            /// <summary>
            /// Integer maps to a 32-bit signed value. Because each read creates a new object,
            /// setting Value on the returned parameter never changes what a later read returns.
            /// </summary>
            public static System.Data.OleDb.OleDbParameter FinancialTransactionId { get { return new System.Data.OleDb.OleDbParameter("@FIN_TRAN_NO", System.Data.OleDb.OleDbType.Integer); } }
            /// <summary>
            /// VarWChar with size 8 binds a Unicode string of at most eight characters.
            /// </summary>
            public static System.Data.OleDb.OleDbParameter FinancialTransactionTypeCode { get { return new System.Data.OleDb.OleDbParameter("@FIN_TYPE", System.Data.OleDb.OleDbType.VarWChar, 8); } }
            /// <summary>
            /// Precision 10 with scale 2 allows values up to 99999999.99 in magnitude.
            /// </summary>
            public static System.Data.OleDb.OleDbParameter FinancialTransactionValue { get { return new System.Data.OleDb.OleDbParameter("@FIN_VALUE", System.Data.OleDb.OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            public static System.Data.OleDb.OleDbParameter Paid { get { return new System.Data.OleDb.OleDbParameter("@PAID", System.Data.OleDb.OleDbType.Decimal) { Precision = 7, Scale = 2 }; } }
            public static System.Data.OleDb.OleDbParameter Process { get { return new System.Data.OleDb.OleDbParameter("@PROCESS", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter PrcoessDescription { get { return new System.Data.OleDb.OleDbParameter("@PROCESSDESCRIPTION", System.Data.OleDb.OleDbType.VarChar); } }
            public static System.Data.OleDb.OleDbParameter ProcessId { get { return new System.Data.OleDb.OleDbParameter("@PROCESSID", System.Data.OleDb.OleDbType.Integer); } }
            /// <summary>
            /// DBTimeStamp carries the date and the time of day together, so the full DateTime
            /// assigned is bound.
            /// </summary>
            public static System.Data.OleDb.OleDbParameter RunDate { get { return new System.Data.OleDb.OleDbParameter("@RUNDATE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemCallSet { get { return new System.Data.OleDb.OleDbParameter("@STK_CALL_SET", System.Data.OleDb.OleDbType.VarWChar, 6); } }
            public static System.Data.OleDb.OleDbParameter StockItemCatId { get { return new System.Data.OleDb.OleDbParameter("@STK_CAT_REF", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemConvertValue { get { return new System.Data.OleDb.OleDbParameter("@STK_CONVERT_VALUE", System.Data.OleDb.OleDbType.VarWChar, 50); } }
            public static System.Data.OleDb.OleDbParameter StockItemCost { get { return new System.Data.OleDb.OleDbParameter("@STK_COST", System.Data.OleDb.OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            public static System.Data.OleDb.OleDbParameter StockItemDateAccessioned { get { return new System.Data.OleDb.OleDbParameter("@STK_DATE_ACC", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemDateDue { get { return new System.Data.OleDb.OleDbParameter("@STK_DATE_DUE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemDateReceived { get { return new System.Data.OleDb.OleDbParameter("@STK_DATE_RECD", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemDatetime { get { return new System.Data.OleDb.OleDbParameter("@STK_DATETIME", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemEdition { get { return new System.Data.OleDb.OleDbParameter("@STK_EDITION", System.Data.OleDb.OleDbType.VarWChar, 8); } }
            public static System.Data.OleDb.OleDbParameter StockItemForLoan { get { return new System.Data.OleDb.OleDbParameter("@STK_FOR_LOAN", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemFormCode { get { return new System.Data.OleDb.OleDbParameter("@STK_FORM", System.Data.OleDb.OleDbType.VarWChar, 3); } }
            public static System.Data.OleDb.OleDbParameter StockItemIllDue { get { return new System.Data.OleDb.OleDbParameter("@STK_ILL_DUE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemIllRenew { get { return new System.Data.OleDb.OleDbParameter("@STK_ILL_RENEW", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemIllSupplierCode { get { return new System.Data.OleDb.OleDbParameter("@STK_ILL_SUPP", System.Data.OleDb.OleDbType.VarWChar, 10); } }
            public static System.Data.OleDb.OleDbParameter StockItemIsOnLoan { get { return new System.Data.OleDb.OleDbParameter("@STK_IS_ON_LOAN", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemIsOnOrder { get { return new System.Data.OleDb.OleDbParameter("@STK_IS_ON_ORDER", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemIsReserved { get { return new System.Data.OleDb.OleDbParameter("@STK_IS_RESERVED", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemIssueDate { get { return new System.Data.OleDb.OleDbParameter("@STK_ISS_DATE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemIssueDateDue { get { return new System.Data.OleDb.OleDbParameter("@STK_ISS_DUE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemIssuseLocationCode { get { return new System.Data.OleDb.OleDbParameter("@STK_ISS_LOC", System.Data.OleDb.OleDbType.VarWChar, 20); } }
            public static System.Data.OleDb.OleDbParameter StockItemIssuseRenewed { get { return new System.Data.OleDb.OleDbParameter("@STK_ISS_RENEWED", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemIssueTypeCode { get { return new System.Data.OleDb.OleDbParameter("@STK_ISSUE_TYPE", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemBarcode { get { return new System.Data.OleDb.OleDbParameter("@STK_ITEM_NO", System.Data.OleDb.OleDbType.VarWChar, 25); } }
            public static System.Data.OleDb.OleDbParameter StockItemItemOriginCode { get { return new System.Data.OleDb.OleDbParameter("@STK_ITEM_ORIGIN", System.Data.OleDb.OleDbType.VarWChar, 3); } }
            public static System.Data.OleDb.OleDbParameter StItemTypeCode { get { return new System.Data.OleDb.OleDbParameter("@STK_ITEM_TYPE", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemLastDepreciated { get { return new System.Data.OleDb.OleDbParameter("@STK_LAST_DEP", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemLastReserveNumber { get { return new System.Data.OleDb.OleDbParameter("@STK_LAST_RESNO", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemLastTakeDate { get { return new System.Data.OleDb.OleDbParameter("@STK_LAST_TAKE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemLastActiveDate { get { return new System.Data.OleDb.OleDbParameter("@STK_LASTACTIVE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StLibGroupCode { get { return new System.Data.OleDb.OleDbParameter("@STK_LIB_GROUP", System.Data.OleDb.OleDbType.VarWChar, 30); } }
            public static System.Data.OleDb.OleDbParameter StockItemLine1 { get { return new System.Data.OleDb.OleDbParameter("@STK_LINE1", System.Data.OleDb.OleDbType.VarWChar, 250); } }
            public static System.Data.OleDb.OleDbParameter StockItemLine2 { get { return new System.Data.OleDb.OleDbParameter("@STK_LINE2", System.Data.OleDb.OleDbType.VarWChar, 250); } }
            public static System.Data.OleDb.OleDbParameter StockItemLine3 { get { return new System.Data.OleDb.OleDbParameter("@STK_LINE3", System.Data.OleDb.OleDbType.VarWChar, 250); } }
            public static System.Data.OleDb.OleDbParameter StockItemLine4 { get { return new System.Data.OleDb.OleDbParameter("@STK_LINE4", System.Data.OleDb.OleDbType.VarWChar, 250); } }
            public static System.Data.OleDb.OleDbParameter StockItemLine5 { get { return new System.Data.OleDb.OleDbParameter("@STK_LINE5", System.Data.OleDb.OleDbType.VarWChar, 250); } }
            public static System.Data.OleDb.OleDbParameter StockItemLine6 { get { return new System.Data.OleDb.OleDbParameter("@STK_LINE6", System.Data.OleDb.OleDbType.VarWChar, 250); } }
            public static System.Data.OleDb.OleDbParameter StockItemLoanTypeCode { get { return new System.Data.OleDb.OleDbParameter("@STK_LOAN_TYPE", System.Data.OleDb.OleDbType.VarWChar, 3); } }
            public static System.Data.OleDb.OleDbParameter StockItemFloorLocationCode { get { return new System.Data.OleDb.OleDbParameter("@STK_LOC_FLOOR", System.Data.OleDb.OleDbType.VarWChar, 20); } }
            public static System.Data.OleDb.OleDbParameter StockItemPermenantLocationCode { get { return new System.Data.OleDb.OleDbParameter("@STK_LOC_PERM", System.Data.OleDb.OleDbType.VarWChar, 20); } }
            public static System.Data.OleDb.OleDbParameter StockItemTemporaryLocationCode { get { return new System.Data.OleDb.OleDbParameter("@STK_LOC_TEMP", System.Data.OleDb.OleDbType.VarWChar, 20); } }
            public static System.Data.OleDb.OleDbParameter StockItemOpacShow { get { return new System.Data.OleDb.OleDbParameter("@STK_OPAC_SHOW", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemUserName { get { return new System.Data.OleDb.OleDbParameter("@STK_OPER", System.Data.OleDb.OleDbType.VarWChar, 25); } }
            public static System.Data.OleDb.OleDbParameter StockItemUserAlert { get { return new System.Data.OleDb.OleDbParameter("@STK_OPER_ALERT", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemOriginalCost { get { return new System.Data.OleDb.OleDbParameter("@STK_ORIG_COST", System.Data.OleDb.OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            public static System.Data.OleDb.OleDbParameter StockItemProcessCode { get { return new System.Data.OleDb.OleDbParameter("@STK_PROCESS", System.Data.OleDb.OleDbType.VarWChar, 20); } }
            public static System.Data.OleDb.OleDbParameter StockItemProcessDate { get { return new System.Data.OleDb.OleDbParameter("@STK_PROCESS_DATE", System.Data.OleDb.OleDbType.DBTimeStamp); } }
            public static System.Data.OleDb.OleDbParameter StockItemRelatedId { get { return new System.Data.OleDb.OleDbParameter("@STK_RELATED_NO", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemStatsCode { get { return new System.Data.OleDb.OleDbParameter("@STK_STATS_CODE", System.Data.OleDb.OleDbType.VarWChar, 6); } }
            public static System.Data.OleDb.OleDbParameter StockItemStockTake { get { return new System.Data.OleDb.OleDbParameter("@STK_STOCK_TAKE", System.Data.OleDb.OleDbType.VarWChar, 1); } }
            public static System.Data.OleDb.OleDbParameter StockItemTimesBorrowedForPeriod { get { return new System.Data.OleDb.OleDbParameter("@STK_TIMES_BORPR", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemTimesBorrowed { get { return new System.Data.OleDb.OleDbParameter("@STK_TIMES_BORROWED", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemTimesRenewed { get { return new System.Data.OleDb.OleDbParameter("@STK_TIMES_RENEWED", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemTimesRenewedForPeriod { get { return new System.Data.OleDb.OleDbParameter("@STK_TIMES_RENPR", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemTimesReserved { get { return new System.Data.OleDb.OleDbParameter("@STK_TIMES_RESERVED", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemTimesReservedForPeriod { get { return new System.Data.OleDb.OleDbParameter("@STK_TIMES_RESVPR", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter StockItemVolume { get { return new System.Data.OleDb.OleDbParameter("@STK_VOLUME", System.Data.OleDb.OleDbType.VarWChar, 8); } }
            public static System.Data.OleDb.OleDbParameter TypeCode { get { return new System.Data.OleDb.OleDbParameter("@TYPE", System.Data.OleDb.OleDbType.VarWChar, 8); } }
            public static System.Data.OleDb.OleDbParameter StockItemId { get { return new System.Data.OleDb.OleDbParameter("@UNIQUE_ITEM_NO", System.Data.OleDb.OleDbType.Integer); } }
            public static System.Data.OleDb.OleDbParameter Value { get { return new System.Data.OleDb.OleDbParameter("@VALUE", System.Data.OleDb.OleDbType.Decimal) { Precision = 7, Scale = 2 }; } }
        }
    }
}
