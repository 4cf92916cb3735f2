/*
 * Builds typed, unvalued database parameters for the columns of a view that joins borrower,
 * financial transaction, process and stock item data. The Oracle set returns OracleParameter
 * objects for the borrower fields and the first financial-transaction fields. The OleDb set
 * returns OleDbParameter objects for the remaining financial, process and stock-item fields.
 * Neither set holds any state. Each getter builds a new object with a name, a provider type and,
 * where one is given, a size or a precision and scale, and leaves Value unset. The caller assigns
 * Value and adds the result to its own command's parameter collection.
 */
using System;
using System.Data.OleDb;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity
	{
		#region ParametersOracle
		protected partial class ParametersOracle
		{
			/// <summary>
			/// This is a read-only static property, not a static field, so every access builds a
			/// new OracleParameter. Two commands, or two uses within one command, never share an
			/// instance or see each other's Value.
			/// </summary>
			public static OracleParameter BorrowerId
			{
				// Int32 takes no size argument because fixed-width numeric types carry their own
				// width, so only the name and type are passed. Value starts unset, and the caller
				// must assign it before the command runs.
				get { return new OracleParameter("@BORNO", OracleDbType.Int32); }
			}

			public static OracleParameter BorrowerUserName
			{
				// The third constructor argument is Size, which for NVarchar2 is the maximum
				// length in characters. The declared limit for this binding is 25 characters.
				get { return new OracleParameter("@BOR_OPER", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@BOR_BAR_NO", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerClassCode
			{
				get { return new OracleParameter("@BOR_CLASS", OracleDbType.NVarchar2, 10); }
			}

			public static OracleParameter BorrowerDateTime
			{
				// OracleDbType.Date is the Oracle DATE type. It holds a date and a time to whole
				// seconds, with no fractional part, so the milliseconds of a bound DateTime are
				// not kept.
				get { return new OracleParameter("@BOR_DATETIME", OracleDbType.Date); }
			}

			public static OracleParameter BorrowerDateOfBirth
			{
				get { return new OracleParameter("@BOR_DOB", OracleDbType.Date); }
			}

			public static OracleParameter BorrowerEmail
			{
				get { return new OracleParameter("@BOR_EMAIL", OracleDbType.NVarchar2, 75); }
			}

			public static OracleParameter BorrowerGiven
			{
				get { return new OracleParameter("@BOR_GIVEN", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter BorrowerGroupCode
			{
				get { return new OracleParameter("@BOR_GROUP", OracleDbType.NVarchar2, 10); }
			}

			public static OracleParameter BorrowerMiddle
			{
				get { return new OracleParameter("@BOR_INIT", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerLastActiveDate
			{
				get { return new OracleParameter("@BOR_LASTACTIVE", OracleDbType.Date); }
			}

			public static OracleParameter BorrowerLibGroupCode
			{
				get { return new OracleParameter("@BOR_LIB_GROUP", OracleDbType.NVarchar2, 30); }
			}

			public static OracleParameter BorrowerLocationCode
			{
				get { return new OracleParameter("@BOR_LOCATION", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter BorrowerUseMobile
			{
				// Size 1 makes this a single-character flag bound as a string. The same
				// one-character shape recurs below for the gender, e-mail-use and mark-for-delete
				// fields.
				get { return new OracleParameter("@BOR_MOB_USFN", OracleDbType.NVarchar2, 1); }
			}

			public static OracleParameter BorrowerMobile
			{
				get { return new OracleParameter("@BOR_MOBILE_TEL", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerNumberLoans
			{
				// Counter fields such as loans, OPAC uses, renewals, reserves and visits are bound
				// as 32-bit signed integers, so each can hold at most 2,147,483,647.
				get { return new OracleParameter("@BOR_NO_LOANS", OracleDbType.Int32); }
			}

			public static OracleParameter BorrowerNumberOpacs
			{
				get { return new OracleParameter("@BOR_NO_OPACS", OracleDbType.Int32); }
			}

			public static OracleParameter BorrowerNumberRenews
			{
				get { return new OracleParameter("@BOR_NO_RENEWS", OracleDbType.Int32); }
			}

			public static OracleParameter BorrowerNumberReserves
			{
				get { return new OracleParameter("@BOR_NO_RESERVES", OracleDbType.Int32); }
			}

			public static OracleParameter BorrowerNumberVisits
			{
				get { return new OracleParameter("@BOR_NO_VISITS", OracleDbType.Int32); }
			}

			public static OracleParameter BorrowerOwing
			{
				// Precision is the total number of digits and Scale is the number of digits after
				// the decimal point. With 10 and 2, eight digits remain for the integer part, so
				// 12345678.90 fits, while 123456789.00 needs 11 digits and does not. Both values
				// are set through an object initializer after the constructor runs.
				get { return new OracleParameter("@BOR_OWING", OracleDbType.Decimal){ Precision = 10, Scale = 2}; }
			}

			public static OracleParameter BorrowerPin
			{
				get { return new OracleParameter("@BOR_PIN", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerRef1
			{
				get { return new OracleParameter("@BOR_REF1", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter BorrowerRef2
			{
				get { return new OracleParameter("@BOR_REF2", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter BorrowerRegistrationDate
			{
				get { return new OracleParameter("@BOR_REGDATE", OracleDbType.Date); }
			}

			public static OracleParameter BorrowerGender
			{
				get { return new OracleParameter("@BOR_SEX", OracleDbType.NVarchar2, 1); }
			}

			public static OracleParameter BorrowerStartLocation
			{
				get { return new OracleParameter("@BOR_START_LOCATION", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerStartMembershipDate
			{
				get { return new OracleParameter("@BOR_START_MSHIP", OracleDbType.Date); }
			}

			public static OracleParameter BorrowerStatusCode
			{
				get { return new OracleParameter("@BOR_STATUS", OracleDbType.NVarchar2, 10); }
			}

			public static OracleParameter BorrowerSurname
			{
				get { return new OracleParameter("@BOR_SURNAME", OracleDbType.NVarchar2, 40); }
			}

			public static OracleParameter BorrowerTitle
			{
				get { return new OracleParameter("@BOR_TITLE", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter BorrowerTypeCode
			{
				// Size 3 caps the type code at three characters, narrower than the 10-character
				// class, group and status codes above.
				get { return new OracleParameter("@BOR_TYPE", OracleDbType.NVarchar2, 3); }
			}

			public static OracleParameter BorrowerUseEmail
			{
				get { return new OracleParameter("@BOR_USE_EMAIL", OracleDbType.NVarchar2, 1); }
			}

			public static OracleParameter FinancialTransactionAccountYear
			{
				// The account year is bound as an integer, not a date, unlike the transaction,
				// modification and invoice dates that follow.
				get { return new OracleParameter("@FIN_ACC_YEAR", OracleDbType.Int32); }
			}

			public static OracleParameter FinancialTransactionAccountCode
			{
				get { return new OracleParameter("@FIN_ACCOUNT", OracleDbType.NVarchar2, 10); }
			}

			public static OracleParameter FinancialTransactionAllocationCode
			{
				get { return new OracleParameter("@FIN_ALLOC_CODE", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter FinancialTransactionBorrowerBarcode
			{
				get { return new OracleParameter("@FIN_BOR", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter FinancialTransactionComments
			{
				get { return new OracleParameter("@FIN_COMMENTS", OracleDbType.NVarchar2, 100); }
			}

			public static OracleParameter FinancialTransactionCredit
			{
				// Although named credit, this field is bound as a string of at most 2 characters,
				// not as a number or a boolean, so the caller supplies text here.
				get { return new OracleParameter("@FIN_CR", OracleDbType.NVarchar2, 2); }
			}

			public static OracleParameter FinancialTransactionCurrencyRate
			{
				// With Precision 10 and Scale 4, six integer digits and four decimals remain. A
				// rate such as 123456.7891 fits, but 1234567.0 does not. This is finer than the
				// two-decimal money fields.
				get { return new OracleParameter("@FIN_CURR_RATE", OracleDbType.Decimal){ Precision = 10, Scale = 4}; }
			}

			public static OracleParameter FinancialTransactionCurrency
			{
				get { return new OracleParameter("@FIN_CURRENCY", OracleDbType.NVarchar2, 4); }
			}

			public static OracleParameter FinancialTransactionDate
			{
				get { return new OracleParameter("@FIN_DATE", OracleDbType.Date); }
			}

			public static OracleParameter FinancialTransactionDateModifed
			{
				get { return new OracleParameter("@FIN_DATE_MOD", OracleDbType.Date); }
			}

			public static OracleParameter FinancialTransactionInvoiceDate
			{
				get { return new OracleParameter("@FIN_INV_DATE", OracleDbType.Date); }
			}

			public static OracleParameter FinancialTransactionInvoiceNumber
			{
				get { return new OracleParameter("@FIN_INV_NO", OracleDbType.NVarchar2, 12); }
			}

			public static OracleParameter FinancialTransactionItemBarcode
			{
				get { return new OracleParameter("@FIN_ITEM", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter FinancialTransactionLocationCode
			{
				get { return new OracleParameter("@FIN_LOC", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter FinancialTransactionMarkForDelete
			{
				get { return new OracleParameter("@FIN_MARKFORDELETE", OracleDbType.NVarchar2, 1); }
			}

			/// <summary>
			/// The mark-for-delete reference is numeric, while the mark-for-delete flag above is a
			/// one-character string, so the two need different kinds of values.
			/// </summary>
			public static OracleParameter FinancialTransactionMfdReference
			{
				get { return new OracleParameter("@FIN_MFD_REF", OracleDbType.Int32); }
			}

			public static OracleParameter FinancialTransactionName
			{
				// This is the last Oracle parameter. The comments and name fields share the widest
				// Oracle string size in this set, 100 characters, ahead of the 75-character
				// e-mail.
				get { return new OracleParameter("@FIN_NAME", OracleDbType.NVarchar2, 100); }
			}
		}
		#endregion
		#region Parameters
		protected partial class Parameters
		{
			/// <summary>
			/// From here on the getters return OleDbParameter with OleDbType values. VarWChar is a
			/// variable-length Unicode string, the OLE DB counterpart of NVarchar2, and the third
			/// argument is again the maximum size in characters.
			/// </summary>
			public static OleDbParameter FinancialTransactionReport
			{
				get { return new OleDbParameter("@FIN_REPORT", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter FinancialTransactionSupplierCode
			{
				get { return new OleDbParameter("@FIN_SUPP_NO", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter FinancialTransactionTitle
			{
				get { return new OleDbParameter("@FIN_TITLE", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter FinancialTransactionId
			{
				// OleDbType.Integer is a 32-bit signed integer, matching Int32 on the Oracle side.
				// The transaction, process and item numbers therefore share the 2,147,483,647
				// ceiling.
				get { return new OleDbParameter("@FIN_TRAN_NO", OleDbType.Integer); }
			}

			public static OleDbParameter FinancialTransactionTypeCode
			{
				get { return new OleDbParameter("@FIN_TYPE", OleDbType.VarWChar, 8); }
			}

			public static OleDbParameter FinancialTransactionValue
			{
				// This uses the same 10,2 decimal shape as the Oracle owing amount, so the largest
				// value is 99999999.99.
				get { return new OleDbParameter("@FIN_VALUE", OleDbType.Decimal){ Precision = 10, Scale = 2}; }
			}

			public static OleDbParameter Paid
			{
				// Precision 7 with Scale 2 leaves five integer digits, so the largest value is
				// 99999.99, and 100000.00 would need eight digits. Paid and Value use this
				// narrower shape, while the transaction value and the stock costs use 10,2.
				get { return new OleDbParameter("@PAID", OleDbType.Decimal){ Precision = 7, Scale = 2}; }
			}

			public static OleDbParameter Process
			{
				get { return new OleDbParameter("@PROCESS", OleDbType.Integer); }
			}

			public static OleDbParameter ProcessDescription
			{
				// This is the only parameter here with VarChar, the non-Unicode string type, and
				// the only string without a size. Size stays 0, so the provider infers the length
				// from the assigned Value when the command runs, and the description has no fixed
				// cap in this binding.
				get { return new OleDbParameter("@PROCESSDESCRIPTION", OleDbType.VarChar); }
			}

			public static OleDbParameter ProcessId
			{
				get { return new OleDbParameter("@PROCESSID", OleDbType.Integer); }
			}

			public static OleDbParameter RunDate
			{
				// DBTimeStamp carries a date together with a time of day. Every date field in this
				// OleDb set uses it, in contrast to OracleDbType.Date in the Oracle set above.
				get { return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemCallSet
			{
				get { return new OleDbParameter("@STK_CALL_SET", OleDbType.VarWChar, 6); }
			}

			public static OleDbParameter StockItemCatalogueId
			{
				get { return new OleDbParameter("@STK_CAT_REF", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemConvertValue
			{
				get { return new OleDbParameter("@STK_CONVERT_VALUE", OleDbType.VarWChar, 50); }
			}

			public static OleDbParameter StockItemCost
			{
				get { return new OleDbParameter("@STK_COST", OleDbType.Decimal){ Precision = 10, Scale = 2}; }
			}

			public static OleDbParameter StockItemDateAccessioned
			{
				get { return new OleDbParameter("@STK_DATE_ACC", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemDateDue
			{
				get { return new OleDbParameter("@STK_DATE_DUE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemDateReceived
			{
				get { return new OleDbParameter("@STK_DATE_RECD", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemDatetime
			{
				get { return new OleDbParameter("@STK_DATETIME", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemEdition
			{
				get { return new OleDbParameter("@STK_EDITION", OleDbType.VarWChar, 8); }
			}

			public static OleDbParameter StockItemForLoan
			{
				// Single-character indicators such as for-loan, ILL renew, on-loan, on-order, OPAC
				// show and stock take are all strings of size 1.
				get { return new OleDbParameter("@STK_FOR_LOAN", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemFormCode
			{
				get { return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3); }
			}

			public static OleDbParameter StockItemIllDue
			{
				get { return new OleDbParameter("@STK_ILL_DUE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemIllRenew
			{
				get { return new OleDbParameter("@STK_ILL_RENEW", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemIllSupplierCode
			{
				get { return new OleDbParameter("@STK_ILL_SUPP", OleDbType.VarWChar, 10); }
			}

			public static OleDbParameter StockItemIsOnLoan
			{
				get { return new OleDbParameter("@STK_IS_ON_LOAN", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemIsOnOrder
			{
				get { return new OleDbParameter("@STK_IS_ON_ORDER", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemIsReserved
			{
				// Unlike the neighbouring on-loan and on-order flags, the reserved indicator is
				// bound as an integer, not a one-character string, so the caller passes a number
				// here.
				get { return new OleDbParameter("@STK_IS_RESERVED", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemIssuseDate
			{
				get { return new OleDbParameter("@STK_ISS_DATE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemIssueDue
			{
				get { return new OleDbParameter("@STK_ISS_DUE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemIssuseLocationCode
			{
				get { return new OleDbParameter("@STK_ISS_LOC", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter StockItemIssueRenewed
			{
				get { return new OleDbParameter("@STK_ISS_RENEWED", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemIssueTypeCode
			{
				get { return new OleDbParameter("@STK_ISSUE_TYPE", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemBarcode
			{
				get { return new OleDbParameter("@STK_ITEM_NO", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter StockItemItemOriginCode
			{
				get { return new OleDbParameter("@STK_ITEM_ORIGIN", OleDbType.VarWChar, 3); }
			}

			public static OleDbParameter StockItemItemTypeCode
			{
				get { return new OleDbParameter("@STK_ITEM_TYPE", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemLastDepreciationDate
			{
				get { return new OleDbParameter("@STK_LAST_DEP", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemLastReservationNumber
			{
				get { return new OleDbParameter("@STK_LAST_RESNO", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemLastStockTakeDate
			{
				get { return new OleDbParameter("@STK_LAST_TAKE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemLastactiveDate
			{
				get { return new OleDbParameter("@STK_LASTACTIVE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemLibGroupCode
			{
				get { return new OleDbParameter("@STK_LIB_GROUP", OleDbType.VarWChar, 30); }
			}

			public static OleDbParameter StockItemLine1
			{
				// Six consecutive 250-character Unicode lines follow. Together with the
				// transaction title, they are the widest fixed string size in the OleDb set.
				get { return new OleDbParameter("@STK_LINE1", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter StockItemLine2
			{
				get { return new OleDbParameter("@STK_LINE2", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter StockItemLine3
			{
				get { return new OleDbParameter("@STK_LINE3", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter StockItemLine4
			{
				get { return new OleDbParameter("@STK_LINE4", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter StockItemLine5
			{
				get { return new OleDbParameter("@STK_LINE5", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter StockItemLine6
			{
				get { return new OleDbParameter("@STK_LINE6", OleDbType.VarWChar, 250); }
			}

			public static OleDbParameter StockItemLoanTypeCode
			{
				get { return new OleDbParameter("@STK_LOAN_TYPE", OleDbType.VarWChar, 3); }
			}

			public static OleDbParameter StockItemFloorLocationCode
			{
				get { return new OleDbParameter("@STK_LOC_FLOOR", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter StockItemPermenantLocationCode
			{
				get { return new OleDbParameter("@STK_LOC_PERM", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter StockItemTemporaryLocationCode
			{
				get { return new OleDbParameter("@STK_LOC_TEMP", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter StockItemOpacShow
			{
				get { return new OleDbParameter("@STK_OPAC_SHOW", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemUserName
			{
				get { return new OleDbParameter("@STK_OPER", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter StockItemUserAlert
			{
				get { return new OleDbParameter("@STK_OPER_ALERT", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter StockItemOriginalCost
			{
				// This uses the same 10,2 decimal shape as the current cost, so the original and
				// current cost both reach 99999999.99.
				get { return new OleDbParameter("@STK_ORIG_COST", OleDbType.Decimal){ Precision = 10, Scale = 2}; }
			}

			public static OleDbParameter StockItemProcessCode
			{
				get { return new OleDbParameter("@STK_PROCESS", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter StockItemProcessDate
			{
				get { return new OleDbParameter("@STK_PROCESS_DATE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter StockItemRelatedId
			{
				get { return new OleDbParameter("@STK_RELATED_NO", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemStatsCode
			{
				get { return new OleDbParameter("@STK_STATS_CODE", OleDbType.VarWChar, 6); }
			}

			public static OleDbParameter StockItemStockTake
			{
				get { return new OleDbParameter("@STK_STOCK_TAKE", OleDbType.VarWChar, 1); }
			}

			/// <summary>
			/// Each lifetime count (times borrowed, renewed, reserved) has a matching per-period
			/// variant, and all of them are 32-bit integers.
			/// </summary>
			public static OleDbParameter StockItemTimesBorrowerForPeriod
			{
				get { return new OleDbParameter("@STK_TIMES_BORPR", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemTimesBorrowed
			{
				get { return new OleDbParameter("@STK_TIMES_BORROWED", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemTimesRenewed
			{
				get { return new OleDbParameter("@STK_TIMES_RENEWED", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemTimesRenewedForPeriod
			{
				get { return new OleDbParameter("@STK_TIMES_RENPR", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemTimesReserved
			{
				get { return new OleDbParameter("@STK_TIMES_RESERVED", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemTimesReservedForPeriod
			{
				get { return new OleDbParameter("@STK_TIMES_RESVPR", OleDbType.Integer); }
			}

			public static OleDbParameter StockItemVolume
			{
				get { return new OleDbParameter("@STK_VOLUME", OleDbType.VarWChar, 8); }
			}

			/// <summary>
			/// This type code has the same eight-character VarWChar size as the transaction type
			/// code above.
			/// </summary>
			public static OleDbParameter TypeCode
			{
				get { return new OleDbParameter("@TYPE", OleDbType.VarWChar, 8); }
			}

			public static OleDbParameter StockItemId
			{
				// The item id is bound as an integer, while the stock item barcode above is a
				// 25-character string. A lookup by one or the other needs the matching parameter
				// and value type.
				get { return new OleDbParameter("@UNIQUE_ITEM_NO", OleDbType.Integer); }
			}

			public static OleDbParameter Value
			{
				// This uses the same 7,2 shape as Paid, which caps the value at 99999.99. It is
				// narrower than the 10,2 transaction value, so amounts that fit there can exceed
				// this one.
				get { return new OleDbParameter("@VALUE", OleDbType.Decimal){ Precision = 7, Scale = 2}; }
			}
		}
		#endregion
	}
}
