/*
 * Builds Oracle bind parameters for the borrower (BOR_) and financial transaction (FIN_) columns
 * of the process borrower item view, with one static property per column. Every getter constructs
 * a new OracleParameter with an "@"-prefixed name and an OracleDbType. Text columns also get a
 * length, and decimal columns a precision and scale, but no parameter is given a value. Callers
 * take a parameter, set its value and add it to a command, so each column's shape is defined once,
 * here. The nested class is protected, so only this abstract entity and classes derived from it
 * can reach these factories.
 */
namespace Talratix.Data
{
    public abstract partial class _DcProcessBorrowerItemView
    {
        protected partial class ParametersOracle
        {
            /// <summary>
            /// A new instance is built on every read, so a value set on one command's parameter
            /// never shows up on another. Caching the result in a field would make all callers
            /// share one object. The 25 is the length limit handed to the provider for this
            /// NVarchar2 value.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_BAR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerClassCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_CLASS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            /// <summary>
            /// OracleDbType.Date holds the date together with the time of day in whole seconds. The
            /// time part of an assigned DateTime is therefore bound too, but fractional seconds are
            /// not kept.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerDatetime { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DATETIME", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            /// <summary>
            /// This uses the same Date type as the previous property, and no size is given because
            /// Date values have a fixed form.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerDateOfBirth { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DOB", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerEmail { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_EMAIL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 75); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGiven { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_GIVEN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGroupCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerMIddle { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_INIT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerLastactiveDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LASTACTIVE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerLibGroupCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LIB_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerUseMobile { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_MOB_USFN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerMobile { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_MOBILE_TEL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            /// <summary>
            /// This and the next four counters are Int32 with no size, so they bind 32-bit signed
            /// values. A count above 2147483647 cannot be passed through them.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerNumberLoans { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_LOANS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerNumberOpacs { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_OPACS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerNumberRenews { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_RENEWS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerNumberReserves { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_RESERVES", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerNumberVisits { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_VISITS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerUserName { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            /// <summary>
            /// Precision 10 with scale 2 allows eight digits before the decimal point and two
            /// after. For example, 12345678.90 fits, while 123456789.00 has one whole digit too
            /// many.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerOwing { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_OWING", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerPin { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_PIN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerRef1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REF1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerRef2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REF2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerRegistrationDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REGDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGender { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SEX", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerStartLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_START_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerStartMembershipDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_START_MSHIP", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerStatusCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerSurname { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SURNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 40); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerTitle { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerTypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerUseEmail { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_USE_EMAIL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            /// <summary>
            /// The accounting year is bound as a plain Int32, not as a Date like the other
            /// date-related FIN_ parameters.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAccYear { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACC_YEAR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAccount { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACCOUNT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAllocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ALLOC_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerBarcode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_BOR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionComments { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_COMMENTS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCredit { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 2); } }
            /// <summary>
            /// Precision 10 with scale 4 gives six whole digits and four decimals. A rate such as
            /// 1.2345 keeps all its digits, and the largest magnitude is 999999.9999.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCurrencyRate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CURR_RATE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 4 }; } }
            /// <summary>
            /// The currency code is limited to four characters.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCurrency { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CURRENCY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionDateModified { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DATE_MOD", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionInvoceDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INV_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            /// <summary>
            /// The invoice number is text of length 12 rather than a number, so any leading zeros
            /// are kept.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionInvoiceNumber { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INV_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionItemBarcode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ITEM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionMarkForDelete { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_MARKFORDELETE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionMfdReferance { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_MFD_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerName { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionUserName { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaid { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
        }
    }
}
