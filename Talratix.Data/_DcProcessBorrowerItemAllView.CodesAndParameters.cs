using System;
using System.Collections.Generic;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract base class for <see cref="DcProcessBorrowerItemAllView"> DcProcessBorrowerItemAllView</see>.
    /// </summary>
    public abstract partial class _DcProcessBorrowerItemAllView : DataEntity
    {
        #region Code Table implementation
        #region Code Table select list definitions
        /// <summary>
        /// Defines select Code Lists for code values of properties.
        /// </summary>
        public class _DcProcessBorrowerItemAllViewCodes
        {
            /// <summary>
            /// Gets select Code List for code values of BorrowerClassCode.
            /// </summary>
            public static Dictionary<String, String> BorrowerClassCode
            {
                get
                {
                    // Each get builds a fresh dictionary, so a caller may add, remove or change
                    // entries without touching what the next caller receives, at the cost of one
                    // allocation per read.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "BorrowerClasses" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "BOR_CLASSES" },
                        { "ColumnDb", "BC_CLASS" },
                        { "ColumnDescDb", "BC_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of BorrowerGroupCode.
            /// </summary>
            public static Dictionary<String, String> BorrowerGroupCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "BorrowerGroups" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "BOR_GROUPS" },
                        { "ColumnDb", "BG_GROUP" },
                        { "ColumnDescDb", "BG_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of BorrowerLibGroupCode.
            /// </summary>
            public static Dictionary<String, String> BorrowerLibGroupCode
            {
                get
                {
                    // Here "ColumnDesc" repeats "Column", and "ColumnDescDb" repeats "ColumnDb",
                    // so the code itself is what gets shown as its description.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryGroups" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Code" },
                        { "TableDb", "LIB_GROUPS" },
                        { "ColumnDb", "LG_GROUP" },
                        { "ColumnDescDb", "LG_GROUP" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of BorrowerLocationCode.
            /// </summary>
            public static Dictionary<String, String> BorrowerLocationCode
            {
                get
                {
                    // This list has the same entries as BorrowerStartLocation,
                    // StockItemPermenantLocationCode and StockItemTemporaryLocationCode, all
                    // pointing at LIB_LOCATIONS; each is a separate copy and changes are not
                    // shared.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "LIB_LOCATIONS" },
                        { "ColumnDb", "LL_CODE" },
                        { "ColumnDescDb", "LL_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of BorrowerStartLocation.
            /// </summary>
            public static Dictionary<String, String> BorrowerStartLocation
            {
                get
                {
                    // The same location table as BorrowerLocationCode backs this list, so a start
                    // location takes its values from the same set of codes as a borrower location.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "LIB_LOCATIONS" },
                        { "ColumnDb", "LL_CODE" },
                        { "ColumnDescDb", "LL_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of BorrowerStatusCode.
            /// </summary>
            public static Dictionary<String, String> BorrowerStatusCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "BorrowerStatus" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "BOR_STATUS" },
                        { "ColumnDb", "BS_TYPE" },
                        { "ColumnDescDb", "BS_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of BorrowerTypeCode.
            /// </summary>
            public static Dictionary<String, String> BorrowerTypeCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "BorrowerTypes" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "BOR_TYPES" },
                        { "ColumnDb", "BT_TYPE" },
                        { "ColumnDescDb", "BT_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of FinancialTransactionTypeCode.
            /// </summary>
            public static Dictionary<String, String> FinancialTransactionTypeCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "FinancialTypes" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "FIN_TYPES" },
                        { "ColumnDb", "FIN_TYPE" },
                        { "ColumnDescDb", "FIN_DESC" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemCallSet.
            /// </summary>
            public static Dictionary<String, String> StockItemCallSet
            {
                get
                {
                    // The description for a call set comes from the "Description" column rather
                    // than "Name", unlike most other lists here.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "StockitemCallSets" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Description" },
                        { "TableDb", "STK_CALL_SETS" },
                        { "ColumnDb", "SC_CODE_REF" },
                        { "ColumnDescDb", "SC_DESC" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemFormCode.
            /// </summary>
            public static Dictionary<String, String> StockItemFormCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "StockitemForms" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "STK_FORMS" },
                        { "ColumnDb", "STK_FORM" },
                        { "ColumnDescDb", "STK_FORM_DESC" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemLibGroupCode.
            /// </summary>
            public static Dictionary<String, String> StockItemLibGroupCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryGroups" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Code" },
                        { "TableDb", "LIB_GROUPS" },
                        { "ColumnDb", "LG_GROUP" },
                        { "ColumnDescDb", "LG_GROUP" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemLoanTypeCode.
            /// </summary>
            public static Dictionary<String, String> StockItemLoanTypeCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "StockitemLoanTypes" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "STK_LOAN_TYPES" },
                        { "ColumnDb", "STL_LOAN_TYPE" },
                        { "ColumnDescDb", "STL_LOAN_DESC" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemFloorLocationCode.
            /// </summary>
            public static Dictionary<String, String> StockItemFloorLocationCode
            {
                get
                {
                    // Code and description are the same column here, so a floor location is shown
                    // by its code alone.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryFloorLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Code" },
                        { "TableDb", "LIB_LOC_FLOOR" },
                        { "ColumnDb", "LLF_CODE" },
                        { "ColumnDescDb", "LLF_CODE" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemPermenantLocationCode.
            /// </summary>
            public static Dictionary<String, String> StockItemPermenantLocationCode
            {
                get
                {
                    // Permanent and temporary shelf locations take their values from the same
                    // LIB_LOCATIONS list, so any code valid for one is valid for the other.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "LIB_LOCATIONS" },
                        { "ColumnDb", "LL_CODE" },
                        { "ColumnDescDb", "LL_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemTemporaryLocationCode.
            /// </summary>
            public static Dictionary<String, String> StockItemTemporaryLocationCode
            {
                get
                {
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "LibraryLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "LIB_LOCATIONS" },
                        { "ColumnDb", "LL_CODE" },
                        { "ColumnDescDb", "LL_NAME" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemProcessCode.
            /// </summary>
            public static Dictionary<String, String> StockItemProcessCode
            {
                get
                {
                    // Process codes, like floor locations and library groups, show the code itself
                    // as the description.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "StockitemProcessCodes" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Code" },
                        { "TableDb", "STK_PROCESS" },
                        { "ColumnDb", "SP_PROCESS" },
                        { "ColumnDescDb", "SP_PROCESS" },
                    };
                }
            }
            /// <summary>
            /// Gets select Code List for code values of StockItemStatsCode.
            /// </summary>
            public static Dictionary<String, String> StockItemStatsCode
            {
                get
                {
                    // STK_CODES keys on STK_CODE and shows STK_CODE_DESC as the readable text.
                    return new Dictionary<string, string>()
                    {
                        { "Db", "LOCAL" },
                        { "Table", "StockitemStatsCodes" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "STK_CODES" },
                        { "ColumnDb", "STK_CODE" },
                        { "ColumnDescDb", "STK_CODE_DESC" },
                    };
                }
            }
        }
        #endregion
        #region Code Table values implementation
        /// <summary>
        /// Defines code values for code value properties.
        /// </summary>
        public partial class _DcProcessBorrowerItemAllViewCodeValues : DataEntityCodes
        {
            /// <summary>
            /// These seventeen maps are declared here with no initializer, so each stays null until
            /// something assigns it; code reading them must expect null rather than an empty map.
            /// </summary>
            private Dictionary<object, object> borrowerClassCodeValues;
            private Dictionary<object, object> borrowerGroupCodeValues;
            private Dictionary<object, object> borrowerLibGroupCodeValues;
            private Dictionary<object, object> borrowerLocationCodeValues;
            private Dictionary<object, object> borrowerStartLocationValues;
            private Dictionary<object, object> borrowerStatusCodeValues;
            private Dictionary<object, object> borrowerTypeCodeValues;
            private Dictionary<object, object> financialTransactionTypeCodeValues;
            private Dictionary<object, object> stockItemCallSetValues;
            private Dictionary<object, object> stockItemFormCodeValues;
            private Dictionary<object, object> stockItemLibGroupCodeValues;
            private Dictionary<object, object> stockItemLoanTypeCodeValues;
            private Dictionary<object, object> stockItemFloorLocationCodeValues;
            private Dictionary<object, object> stockItemPermenantLocationCodeValues;
            private Dictionary<object, object> stockItemTemporaryLocationCodeValues;
            private Dictionary<object, object> stockItemProcessCodeValues;
            private Dictionary<object, object> stockItemStatsCodeValues;
        }
        #endregion
        #endregion
        #region Parameters implementation
        /// <summary>
        /// Defines parameters for Oracle database.
        /// </summary>
        protected partial class ParametersOracle
        {
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionUserName. Operator Code
            /// </summary>
            public static OracleParameter FinancialTransactionUserName { get { return new OracleParameter("@FIN_OPER", OracleDbType.NVarchar2, 20) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionPaid. Unprocessed Value
            /// </summary>
            public static OracleParameter FinancialTransactionPaid { get { return new OracleParameter("@FIN_PAID", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionPaymentType. Manual or Automatic
            /// </summary>
            public static OracleParameter FinancialTransactionPaymentType { get { return new OracleParameter("@FIN_PAYMENT_TYPE", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionQuantity. Quantity index fixed charge
            /// </summary>
            public static OracleParameter FinancialTransactionQuantity { get { return new OracleParameter("@FIN_QTY", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionReceiptNumber. Reference Number when arising
            /// </summary>
            public static OracleParameter FinancialTransactionReceiptNumber { get { return new OracleParameter("@FIN_RECEIPT", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionReport. Report this transaction in Life
            /// </summary>
            public static OracleParameter FinancialTransactionReport { get { return new OracleParameter("@FIN_REPORT", OracleDbType.NVarchar2, 25) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionSupplierCode. Supplier Code if no s/item
            /// </summary>
            public static OracleParameter FinancialTransactionSupplierCode { get { return new OracleParameter("@FIN_SUPP_NO", OracleDbType.NVarchar2, 25) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionTitle. Transaction title, if no stock item
            /// </summary>
            public static OracleParameter FinancialTransactionTitle { get { return new OracleParameter("@FIN_TITLE", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionId. Transaction Number
            /// </summary>
            public static OracleParameter FinancialTransactionId { get { return new OracleParameter("@FIN_TRAN_NO", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionTypeCode. Account transaction type
            /// </summary>
            public static OracleParameter FinancialTransactionTypeCode { get { return new OracleParameter("@FIN_TYPE", OracleDbType.NVarchar2, 8) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView FinancialTransactionValue. Allow partial payment
            /// </summary>
            public static OracleParameter FinancialTransactionValue { get { return new OracleParameter("@FIN_VALUE", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView Paid. Paid value, if different
            /// </summary>
            public static OracleParameter Paid { get { return new OracleParameter("@PAID", OracleDbType.Decimal) { Precision = 7, Scale = 2, }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView Process. Process name
            /// </summary>
            public static OracleParameter Process { get { return new OracleParameter("@PROCESS", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView ProcessDescription. Process description
            /// </summary>
            public static OracleParameter ProcessDescription { get { return new OracleParameter("@PROCESSDESCRIPTION", OracleDbType.Varchar2) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView ProcessId. Process pseudo-Id
            /// </summary>
            public static OracleParameter ProcessId { get { return new OracleParameter("@PROCESSID", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView RunDate. For auto run process
            /// </summary>
            public static OracleParameter RunDate { get { return new OracleParameter("@RUNDATE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemCallSet. Stock Item Call Set
            /// </summary>
            public static OracleParameter StockItemCallSet { get { return new OracleParameter("@STK_CALL_SET", OracleDbType.NVarchar2, 6) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemCatalogueId. Catalogue Reference
            /// </summary>
            public static OracleParameter StockItemCatalogueId { get { return new OracleParameter("@STK_CAT_REF", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemConvertValue. Convert Value In Money
            /// </summary>
            public static OracleParameter StockItemConvertValue { get { return new OracleParameter("@STK_CONVERT_VALUE", OracleDbType.NVarchar2, 50) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemCost. Cost of item
            /// </summary>
            public static OracleParameter StockItemCost { get { return new OracleParameter("@STK_COST", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemDateAccessioned. Date Item Accessioned
            /// </summary>
            public static OracleParameter StockItemDateAccessioned { get { return new OracleParameter("@STK_DATE_ACC", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemDateDue. Date that item is currently due
            /// </summary>
            public static OracleParameter StockItemDateDue { get { return new OracleParameter("@STK_DATE_DUE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemDateReceived. Date this item was received
            /// </summary>
            public static OracleParameter StockItemDateReceived { get { return new OracleParameter("@STK_DATE_RECD", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemDatetime. None
            /// </summary>
            public static OracleParameter StockItemDatetime { get { return new OracleParameter("@STK_DATETIME", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemEdition. Edition Number
            /// </summary>
            public static OracleParameter StockItemEdition { get { return new OracleParameter("@STK_EDITION", OracleDbType.NVarchar2, 8) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemForLoan. Y = can be loaned out, N = Ref copy
            /// </summary>
            public static OracleParameter StockItemForLoan { get { return new OracleParameter("@STK_FOR_LOAN", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemFormCode. Item form code - B,BOOK,Z-SERIAL,V-VIDEO
            /// </summary>
            public static OracleParameter StockItemFormCode { get { return new OracleParameter("@STK_FORM", OracleDbType.NVarchar2, 3) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIllDue. Date in creation of ILL due return
            /// </summary>
            public static OracleParameter StockItemIllDue { get { return new OracleParameter("@STK_ILL_DUE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIllRenew. Flag if renewable
            /// </summary>
            public static OracleParameter StockItemIllRenew { get { return new OracleParameter("@STK_ILL_RENEW", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIllSupplierCode. Name of supplier  for ILL item
            /// </summary>
            public static OracleParameter StockItemIllSupplierCode { get { return new OracleParameter("@STK_ILL_SUPP", OracleDbType.NVarchar2, 10) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIsOnLoan. Y = on loan, N = in
            /// </summary>
            public static OracleParameter StockItemIsOnLoan { get { return new OracleParameter("@STK_IS_ON_LOAN", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIsOnOrder. Item has been ordered, but not received
            /// </summary>
            public static OracleParameter StockItemIsOnOrder { get { return new OracleParameter("@STK_IS_ON_ORDER", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIsReserved. None
            /// </summary>
            public static OracleParameter StockItemIsReserved { get { return new OracleParameter("@STK_IS_RESERVED", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIssuseDate. Date item issued
            /// </summary>
            public static OracleParameter StockItemIssuseDate { get { return new OracleParameter("@STK_ISS_DATE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIssueDue. Current due date for this issue
            /// </summary>
            public static OracleParameter StockItemIssueDue { get { return new OracleParameter("@STK_ISS_DUE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIssuseLocationCode. Allow negative balance
            /// </summary>
            public static OracleParameter StockItemIssuseLocationCode { get { return new OracleParameter("@STK_ISS_LOC", OracleDbType.NVarchar2, 20) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIssueRenewed. Legay Issue Renewed
            /// </summary>
            public static OracleParameter StockItemIssueRenewed { get { return new OracleParameter("@STK_ISS_RENEWED", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemIssueTypeCode. I = item, D = Data/periodical
            /// </summary>
            public static OracleParameter StockItemIssueTypeCode { get { return new OracleParameter("@STK_ISSUE_TYPE", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemBarcode. Bar Code index stock item, C or F plus 6-10 digits
            /// </summary>
            public static OracleParameter StockItemBarcode { get { return new OracleParameter("@STK_ITEM_NO", OracleDbType.NVarchar2, 25) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemItemOriginCode. Item Origin Codes
            /// </summary>
            public static OracleParameter StockItemItemOriginCode { get { return new OracleParameter("@STK_ITEM_ORIGIN", OracleDbType.NVarchar2, 3) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemItemTypeCode. L - loanable, R - Reference
            /// </summary>
            public static OracleParameter StockItemItemTypeCode { get { return new OracleParameter("@STK_ITEM_TYPE", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLastDepreciationDate. Last date dep was applied
            /// </summary>
            public static OracleParameter StockItemLastDepreciationDate { get { return new OracleParameter("@STK_LAST_DEP", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLastReservationNumber. Legacy reserv number
            /// </summary>
            public static OracleParameter StockItemLastReservationNumber { get { return new OracleParameter("@STK_LAST_RESNO", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLastStockTakeDate. Date item was checked in stocktake
            /// </summary>
            public static OracleParameter StockItemLastStockTakeDate { get { return new OracleParameter("@STK_LAST_TAKE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLastactiveDate. Last active date
            /// </summary>
            public static OracleParameter StockItemLastactiveDate { get { return new OracleParameter("@STK_LASTACTIVE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLibGroupCode. Library Group
            /// </summary>
            public static OracleParameter StockItemLibGroupCode { get { return new OracleParameter("@STK_LIB_GROUP", OracleDbType.NVarchar2, 30) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLine1. Stock Item title line 1
            /// </summary>
            public static OracleParameter StockItemLine1 { get { return new OracleParameter("@STK_LINE1", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLine2. Stock Item title line 2
            /// </summary>
            public static OracleParameter StockItemLine2 { get { return new OracleParameter("@STK_LINE2", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLine3. Stock Item title line 3
            /// </summary>
            public static OracleParameter StockItemLine3 { get { return new OracleParameter("@STK_LINE3", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLine4. Stock Item title line 4
            /// </summary>
            public static OracleParameter StockItemLine4 { get { return new OracleParameter("@STK_LINE4", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLine5. Stock Item title line 5
            /// </summary>
            public static OracleParameter StockItemLine5 { get { return new OracleParameter("@STK_LINE5", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLine6. Stock Item title line 6
            /// </summary>
            public static OracleParameter StockItemLine6 { get { return new OracleParameter("@STK_LINE6", OracleDbType.NVarchar2, 250) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemLoanTypeCode. Loan type for Loan type session k bin
            /// </summary>
            public static OracleParameter StockItemLoanTypeCode { get { return new OracleParameter("@STK_LOAN_TYPE", OracleDbType.NVarchar2, 3) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemFloorLocationCode. Floor location
            /// </summary>
            public static OracleParameter StockItemFloorLocationCode { get { return new OracleParameter("@STK_LOC_FLOOR", OracleDbType.NVarchar2, 20) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemPermenantLocationCode. Permanent shelf location
            /// </summary>
            public static OracleParameter StockItemPermenantLocationCode { get { return new OracleParameter("@STK_LOC_PERM", OracleDbType.NVarchar2, 20) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTemporaryLocationCode. Temporary shelf location
            /// </summary>
            public static OracleParameter StockItemTemporaryLocationCode { get { return new OracleParameter("@STK_LOC_TEMP", OracleDbType.NVarchar2, 20) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemOpacShow. Display the item in OPAC
            /// </summary>
            public static OracleParameter StockItemOpacShow { get { return new OracleParameter("@STK_OPAC_SHOW", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemUserName. Operator name
            /// </summary>
            public static OracleParameter StockItemUserName { get { return new OracleParameter("@STK_OPER", OracleDbType.NVarchar2, 25) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemUserAlert. Alert message index "Stock issue screen?"
            /// </summary>
            public static OracleParameter StockItemUserAlert { get { return new OracleParameter("@STK_OPER_ALERT", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemOriginalCost. Original of item
            /// </summary>
            public static OracleParameter StockItemOriginalCost { get { return new OracleParameter("@STK_ORIG_COST", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemProcessCode. D - Deaccessioned
            /// </summary>
            public static OracleParameter StockItemProcessCode { get { return new OracleParameter("@STK_PROCESS", OracleDbType.NVarchar2, 20) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemProcessDate. Date process was applied
            /// </summary>
            public static OracleParameter StockItemProcessDate { get { return new OracleParameter("@STK_PROCESS_DATE", OracleDbType.Date) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemRelatedId. Legacy item pointer
            /// </summary>
            public static OracleParameter StockItemRelatedId { get { return new OracleParameter("@STK_RELATED_NO", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemStatsCode. Statistics codes index Data/Category Type
            /// </summary>
            public static OracleParameter StockItemStatsCode { get { return new OracleParameter("@STK_STATS_CODE", OracleDbType.NVarchar2, 6) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemStockTake. Stock take
            /// </summary>
            public static OracleParameter StockItemStockTake { get { return new OracleParameter("@STK_STOCK_TAKE", OracleDbType.NVarchar2, 1) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTimesBorrowerForPeriod. Borrower issues in current period
            /// </summary>
            public static OracleParameter StockItemTimesBorrowerForPeriod { get { return new OracleParameter("@STK_TIMES_BORPR", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTimesBorrowed. Times borrowed CCR legacy
            /// </summary>
            public static OracleParameter StockItemTimesBorrowed { get { return new OracleParameter("@STK_TIMES_BORROWED", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTimesRenewed. Times renewed legacy
            /// </summary>
            public static OracleParameter StockItemTimesRenewed { get { return new OracleParameter("@STK_TIMES_RENEWED", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTimesRenewedForPeriod. Number renewed in period
            /// </summary>
            public static OracleParameter StockItemTimesRenewedForPeriod { get { return new OracleParameter("@STK_TIMES_RENPR", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTimesReserved. Reserve count legacy
            /// </summary>
            public static OracleParameter StockItemTimesReserved { get { return new OracleParameter("@STK_TIMES_RESERVED", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemTimesReservedForPeriod. Reservations made in current period
            /// </summary>
            public static OracleParameter StockItemTimesReservedForPeriod { get { return new OracleParameter("@STK_TIMES_RESVPR", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemVolume. Volume
            /// </summary>
            public static OracleParameter StockItemVolume { get { return new OracleParameter("@STK_VOLUME", OracleDbType.NVarchar2, 8) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView TypeCode. Financial type code
            /// </summary>
            public static OracleParameter TypeCode { get { return new OracleParameter("@TYPE", OracleDbType.NVarchar2, 8) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView StockItemId. Stock Item Identity if applicable
            /// </summary>
            public static OracleParameter StockItemId { get { return new OracleParameter("@UNIQUE_ITEM_NO", OracleDbType.Int32) { }; } }
            /// <summary>
            /// Gets _DcProcessBorrowerItemAllView Value. Transaction origin value
            /// </summary>
            public static OracleParameter Value { get { return new OracleParameter("@VALUE", OracleDbType.Decimal) { Precision = 7, Scale = 2, }; } }
        }
        #endregion
    }
}
