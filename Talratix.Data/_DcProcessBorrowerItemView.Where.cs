/*
 * Builds filter conditions for a view that combines borrower, financial transaction, process and
 * stock item columns. WhereClause has one getter-only property per column, and each one caches the
 * WhereParameter that its TearOff returns on first read. Later reads return that same object
 * without asking TearOff again. WhereParameterTearOff does the building: each getter checks the
 * entity's connection string to pick the Oracle or the default parameter set, creates a new
 * WhereParameter for its column, adds it to the entity's Query and returns it. A tear-off getter
 * adds a fresh parameter on every read. The caching in WhereClause means each column's tear-off
 * member is consulted only once, as long as it returns a non-null object.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	abstract public partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity
	{
		#region WhereClause

		public partial class WhereClause
		{
			/// <summary>
			/// Lazily cached column condition. The first read asks TearOff for the parameter and
			/// keeps it in borrowerRegistrationDate, and every later read returns that kept object.
			/// With tear-off getters that append to the query on every read, like BorrowerBarcode
			/// below, this cache keeps repeated reads of the property down to a single fetch.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerRegistrationDate
			{
				get
				{
					// Null doubles as the not-yet-fetched marker. If TearOff ever yielded null,
					// nothing would be cached and the next read would fetch again.
					if(borrowerRegistrationDate == null)
					{
						// Reaching TearOff here also creates the shared tear-off object if no
						// column has been read yet on this clause.
						borrowerRegistrationDate = TearOff.BorrowerRegistrationDate;
					}
					return borrowerRegistrationDate;
				}
			}
			
			/// <summary>
			/// Each column owns its own cache field. Reading BorrowerGender neither creates nor
			/// replaces the object cached for BorrowerRegistrationDate or any other column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerGender
			{
				get
				{
					if(borrowerGender == null)
					{
						borrowerGender = TearOff.BorrowerGender;
					}
					return borrowerGender;
				}
			}
			
			/// <summary>
			/// For example, three reads of BorrowerStartLocationCode call TearOff once and then
			/// return the same object three times.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerStartLocationCode
			{
				get
				{
					if(borrowerStartLocationCode == null)
					{
						borrowerStartLocationCode = TearOff.BorrowerStartLocationCode;
					}
					return borrowerStartLocationCode;
				}
			}
			
			/// <summary>
			/// A column is fetched from TearOff only when its property is first read. A column that
			/// is never read is never fetched, and the order of first reads decides the order of
			/// fetches.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerStartMembershipDate
			{
				get
				{
					if(borrowerStartMembershipDate == null)
					{
						borrowerStartMembershipDate = TearOff.BorrowerStartMembershipDate;
					}
					return borrowerStartMembershipDate;
				}
			}
			
			/// <summary>
			/// No reset of the cache field appears in this class. Once fetched, BorrowerStatusCode
			/// returns the same object for as long as this WhereClause is used.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerStatusCode
			{
				get
				{
					if(borrowerStatusCode == null)
					{
						borrowerStatusCode = TearOff.BorrowerStatusCode;
					}
					return borrowerStatusCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter BorrowerSurname
			{
				get
				{
					if(borrowerSurname == null)
					{
						borrowerSurname = TearOff.BorrowerSurname;
					}
					return borrowerSurname;
				}
			}
			
			public Talratix.Data.Core.WhereParameter BorrowerTitle
			{
				get
				{
					if(borrowerTitle == null)
					{
						borrowerTitle = TearOff.BorrowerTitle;
					}
					return borrowerTitle;
				}
			}
			
			/// <summary>
			/// The cache field carries the property's name with a lowercase first letter, and the
			/// fetch uses the TearOff member of exactly the same name.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}
					return borrowerTypeCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter BorrowerUseEmail
			{
				get
				{
					if(borrowerUseEmail == null)
					{
						borrowerUseEmail = TearOff.BorrowerUseEmail;
					}
					return borrowerUseEmail;
				}
			}
			
			/// <summary>
			/// After a non-null first fetch, two reads of BorrowerId are the same reference, so
			/// ReferenceEquals on them gives true.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId;
				}
			}
			
			/// <summary>
			/// The financial transaction columns start here and are cached the same way, each in
			/// its own field. Borrower and transaction filters can therefore be combined by reading
			/// each property, and repeated reads return the objects already held.
			/// </summary>
			public Talratix.Data.Core.WhereParameter FinancialTransactionAccYear
			{
				get
				{
					if(financialTransactionAccYear == null)
					{
						financialTransactionAccYear = TearOff.FinancialTransactionAccYear;
					}
					return financialTransactionAccYear;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionAccount
			{
				get
				{
					if(financialTransactionAccount == null)
					{
						financialTransactionAccount = TearOff.FinancialTransactionAccount;
					}
					return financialTransactionAccount;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionAllocationCode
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionBorrowerBarcode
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionComments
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
			
			/// <summary>
			/// Like every property in this class, FinancialTransactionCredit has no setter. Callers
			/// cannot put a WhereParameter built elsewhere into the cache, so TearOff is its only
			/// source.
			/// </summary>
			public Talratix.Data.Core.WhereParameter FinancialTransactionCredit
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionCurrencyRate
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionCurrency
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionDate
			{
				get
				{
					if(financialTransactionDate == null)
					{
						financialTransactionDate = TearOff.FinancialTransactionDate;
					}
					return financialTransactionDate;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionDateModified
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionInvoceDate
			{
				get
				{
					if(financialTransactionInvoceDate == null)
					{
						financialTransactionInvoceDate = TearOff.FinancialTransactionInvoceDate;
					}
					return financialTransactionInvoceDate;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if(financialTransactionInvoiceNumber == null)
					{
						financialTransactionInvoiceNumber = TearOff.FinancialTransactionInvoiceNumber;
					}
					return financialTransactionInvoiceNumber;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionItemBarcode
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionLocationCode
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
			
			/// <summary>
			/// The cached object stays referenced by this WhereClause even after the caller stops
			/// using it, so it lives as long as the clause does.
			/// </summary>
			public Talratix.Data.Core.WhereParameter FinancialTransactionMarkForDelete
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionMfdReferance
			{
				get
				{
					if(financialTransactionMfdReferance == null)
					{
						financialTransactionMfdReferance = TearOff.FinancialTransactionMfdReferance;
					}
					return financialTransactionMfdReferance;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionBorrowerName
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionUserName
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionPaid
			{
				get
				{
					if(financialTransactionPaid == null)
					{
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					return financialTransactionPaid;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionPaymentType
			{
				get
				{
					if(financialTransactionPaymentType == null)
					{
						financialTransactionPaymentType = TearOff.FinancialTransactionPaymentType;
					}
					return financialTransactionPaymentType;
				}
			}
			
			/// <summary>
			/// Numeric, date and text columns all go through the same getter shape. Nothing here
			/// depends on the column's type, so any type-specific handling comes from what TearOff
			/// supplies.
			/// </summary>
			public Talratix.Data.Core.WhereParameter FinancialTransactionQuantity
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionReceiptNumber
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionReport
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionSupplierCode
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionItemTitle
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionId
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionTypeCode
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
			
			public Talratix.Data.Core.WhereParameter FinancialTransactionValue
			{
				get
				{
					if(financialTransactionValue == null)
					{
						financialTransactionValue = TearOff.FinancialTransactionValue;
					}
					return financialTransactionValue;
				}
			}
			
			/// <summary>
			/// Paid, Process, PrcoessDescription, ProcessId and RunDate have no table prefix in
			/// their names but use the same null-check cache as the prefixed columns.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Paid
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
			
			public Talratix.Data.Core.WhereParameter Process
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
			
			public Talratix.Data.Core.WhereParameter PrcoessDescription
			{
				get
				{
					if(prcoessDescription == null)
					{
						prcoessDescription = TearOff.PrcoessDescription;
					}
					return prcoessDescription;
				}
			}
			
			public Talratix.Data.Core.WhereParameter ProcessId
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
			
			public Talratix.Data.Core.WhereParameter RunDate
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
			
			/// <summary>
			/// The stock item columns start here and follow the identical fetch-once pattern, each
			/// backed by its own field.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StockItemCallSet
			{
				get
				{
					if(stockItemCallSet == null)
					{
						stockItemCallSet = TearOff.StockItemCallSet;
					}
					return stockItemCallSet;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemCatId
			{
				get
				{
					if(stockItemCatId == null)
					{
						stockItemCatId = TearOff.StockItemCatId;
					}
					return stockItemCatId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemConvertValue
			{
				get
				{
					if(stockItemConvertValue == null)
					{
						stockItemConvertValue = TearOff.StockItemConvertValue;
					}
					return stockItemConvertValue;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemCost
			{
				get
				{
					if(stockItemCost == null)
					{
						stockItemCost = TearOff.StockItemCost;
					}
					return stockItemCost;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemDateAccessioned
			{
				get
				{
					if(stockItemDateAccessioned == null)
					{
						stockItemDateAccessioned = TearOff.StockItemDateAccessioned;
					}
					return stockItemDateAccessioned;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemDateDue
			{
				get
				{
					if(stockItemDateDue == null)
					{
						stockItemDateDue = TearOff.StockItemDateDue;
					}
					return stockItemDateDue;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemDateReceived
			{
				get
				{
					if(stockItemDateReceived == null)
					{
						stockItemDateReceived = TearOff.StockItemDateReceived;
					}
					return stockItemDateReceived;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemDatetime
			{
				get
				{
					if(stockItemDatetime == null)
					{
						stockItemDatetime = TearOff.StockItemDatetime;
					}
					return stockItemDatetime;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemEdition
			{
				get
				{
					if(stockItemEdition == null)
					{
						stockItemEdition = TearOff.StockItemEdition;
					}
					return stockItemEdition;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemForLoan
			{
				get
				{
					if(stockItemForLoan == null)
					{
						stockItemForLoan = TearOff.StockItemForLoan;
					}
					return stockItemForLoan;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemFormCode
			{
				get
				{
					if(stockItemFormCode == null)
					{
						stockItemFormCode = TearOff.StockItemFormCode;
					}
					return stockItemFormCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIllDue
			{
				get
				{
					if(stockItemIllDue == null)
					{
						stockItemIllDue = TearOff.StockItemIllDue;
					}
					return stockItemIllDue;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIllRenew
			{
				get
				{
					if(stockItemIllRenew == null)
					{
						stockItemIllRenew = TearOff.StockItemIllRenew;
					}
					return stockItemIllRenew;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIllSupplierCode
			{
				get
				{
					if(stockItemIllSupplierCode == null)
					{
						stockItemIllSupplierCode = TearOff.StockItemIllSupplierCode;
					}
					return stockItemIllSupplierCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIsOnLoan
			{
				get
				{
					if(stockItemIsOnLoan == null)
					{
						stockItemIsOnLoan = TearOff.StockItemIsOnLoan;
					}
					return stockItemIsOnLoan;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIsOnOrder
			{
				get
				{
					if(stockItemIsOnOrder == null)
					{
						stockItemIsOnOrder = TearOff.StockItemIsOnOrder;
					}
					return stockItemIsOnOrder;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIsReserved
			{
				get
				{
					if(stockItemIsReserved == null)
					{
						stockItemIsReserved = TearOff.StockItemIsReserved;
					}
					return stockItemIsReserved;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIssueDate
			{
				get
				{
					if(stockItemIssueDate == null)
					{
						stockItemIssueDate = TearOff.StockItemIssueDate;
					}
					return stockItemIssueDate;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIssueDateDue
			{
				get
				{
					if(stockItemIssueDateDue == null)
					{
						stockItemIssueDateDue = TearOff.StockItemIssueDateDue;
					}
					return stockItemIssueDateDue;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIssuseLocationCode
			{
				get
				{
					if(stockItemIssuseLocationCode == null)
					{
						stockItemIssuseLocationCode = TearOff.StockItemIssuseLocationCode;
					}
					return stockItemIssuseLocationCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIssuseRenewed
			{
				get
				{
					if(stockItemIssuseRenewed == null)
					{
						stockItemIssuseRenewed = TearOff.StockItemIssuseRenewed;
					}
					return stockItemIssuseRenewed;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemIssueTypeCode
			{
				get
				{
					if(stockItemIssueTypeCode == null)
					{
						stockItemIssueTypeCode = TearOff.StockItemIssueTypeCode;
					}
					return stockItemIssueTypeCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemBarcode
			{
				get
				{
					if(stockItemBarcode == null)
					{
						stockItemBarcode = TearOff.StockItemBarcode;
					}
					return stockItemBarcode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemItemOriginCode
			{
				get
				{
					if(stockItemItemOriginCode == null)
					{
						stockItemItemOriginCode = TearOff.StockItemItemOriginCode;
					}
					return stockItemItemOriginCode;
				}
			}
			
			/// <summary>
			/// StItemTypeCode is fetched from TearOff.StItemTypeCode under that exact name. It is
			/// separate from TypeCode further down, which has its own field and its own fetch.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StItemTypeCode
			{
				get
				{
					if(stItemTypeCode == null)
					{
						stItemTypeCode = TearOff.StItemTypeCode;
					}
					return stItemTypeCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLastDepreciated
			{
				get
				{
					if(stockItemLastDepreciated == null)
					{
						stockItemLastDepreciated = TearOff.StockItemLastDepreciated;
					}
					return stockItemLastDepreciated;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLastReserveNumber
			{
				get
				{
					if(stockItemLastReserveNumber == null)
					{
						stockItemLastReserveNumber = TearOff.StockItemLastReserveNumber;
					}
					return stockItemLastReserveNumber;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLastTakeDate
			{
				get
				{
					if(stockItemLastTakeDate == null)
					{
						stockItemLastTakeDate = TearOff.StockItemLastTakeDate;
					}
					return stockItemLastTakeDate;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLastActiveDate
			{
				get
				{
					if(stockItemLastActiveDate == null)
					{
						stockItemLastActiveDate = TearOff.StockItemLastActiveDate;
					}
					return stockItemLastActiveDate;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StLibGroupCode
			{
				get
				{
					if(stLibGroupCode == null)
					{
						stLibGroupCode = TearOff.StLibGroupCode;
					}
					return stLibGroupCode;
				}
			}
			
			/// <summary>
			/// StockItemLine1 through StockItemLine6 are six independent cached parameters. Reading
			/// StockItemLine3, for instance, fetches only that one and leaves the other five
			/// unfetched.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StockItemLine1
			{
				get
				{
					if(stockItemLine1 == null)
					{
						stockItemLine1 = TearOff.StockItemLine1;
					}
					return stockItemLine1;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLine2
			{
				get
				{
					if(stockItemLine2 == null)
					{
						stockItemLine2 = TearOff.StockItemLine2;
					}
					return stockItemLine2;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLine3
			{
				get
				{
					if(stockItemLine3 == null)
					{
						stockItemLine3 = TearOff.StockItemLine3;
					}
					return stockItemLine3;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLine4
			{
				get
				{
					if(stockItemLine4 == null)
					{
						stockItemLine4 = TearOff.StockItemLine4;
					}
					return stockItemLine4;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLine5
			{
				get
				{
					if(stockItemLine5 == null)
					{
						stockItemLine5 = TearOff.StockItemLine5;
					}
					return stockItemLine5;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLine6
			{
				get
				{
					if(stockItemLine6 == null)
					{
						stockItemLine6 = TearOff.StockItemLine6;
					}
					return stockItemLine6;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemLoanTypeCode
			{
				get
				{
					if(stockItemLoanTypeCode == null)
					{
						stockItemLoanTypeCode = TearOff.StockItemLoanTypeCode;
					}
					return stockItemLoanTypeCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemFloorLocationCode
			{
				get
				{
					if(stockItemFloorLocationCode == null)
					{
						stockItemFloorLocationCode = TearOff.StockItemFloorLocationCode;
					}
					return stockItemFloorLocationCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemPermenantLocationCode
			{
				get
				{
					if(stockItemPermenantLocationCode == null)
					{
						stockItemPermenantLocationCode = TearOff.StockItemPermenantLocationCode;
					}
					return stockItemPermenantLocationCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemTemporaryLocationCode
			{
				get
				{
					if(stockItemTemporaryLocationCode == null)
					{
						stockItemTemporaryLocationCode = TearOff.StockItemTemporaryLocationCode;
					}
					return stockItemTemporaryLocationCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemOpacShow
			{
				get
				{
					if(stockItemOpacShow == null)
					{
						stockItemOpacShow = TearOff.StockItemOpacShow;
					}
					return stockItemOpacShow;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemUserName
			{
				get
				{
					if(stockItemUserName == null)
					{
						stockItemUserName = TearOff.StockItemUserName;
					}
					return stockItemUserName;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemUserAlert
			{
				get
				{
					if(stockItemUserAlert == null)
					{
						stockItemUserAlert = TearOff.StockItemUserAlert;
					}
					return stockItemUserAlert;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemOriginalCost
			{
				get
				{
					if(stockItemOriginalCost == null)
					{
						stockItemOriginalCost = TearOff.StockItemOriginalCost;
					}
					return stockItemOriginalCost;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemProcessCode
			{
				get
				{
					if(stockItemProcessCode == null)
					{
						stockItemProcessCode = TearOff.StockItemProcessCode;
					}
					return stockItemProcessCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemProcessDate
			{
				get
				{
					if(stockItemProcessDate == null)
					{
						stockItemProcessDate = TearOff.StockItemProcessDate;
					}
					return stockItemProcessDate;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemRelatedId
			{
				get
				{
					if(stockItemRelatedId == null)
					{
						stockItemRelatedId = TearOff.StockItemRelatedId;
					}
					return stockItemRelatedId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemStatsCode
			{
				get
				{
					if(stockItemStatsCode == null)
					{
						stockItemStatsCode = TearOff.StockItemStatsCode;
					}
					return stockItemStatsCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemStockTake
			{
				get
				{
					if(stockItemStockTake == null)
					{
						stockItemStockTake = TearOff.StockItemStockTake;
					}
					return stockItemStockTake;
				}
			}
			
			/// <summary>
			/// StockItemTimesBorrowedForPeriod and StockItemTimesBorrowed are separate columns with
			/// separate caches. Fetching one does not fetch or affect the other.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StockItemTimesBorrowedForPeriod
			{
				get
				{
					if(stockItemTimesBorrowedForPeriod == null)
					{
						stockItemTimesBorrowedForPeriod = TearOff.StockItemTimesBorrowedForPeriod;
					}
					return stockItemTimesBorrowedForPeriod;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemTimesBorrowed
			{
				get
				{
					if(stockItemTimesBorrowed == null)
					{
						stockItemTimesBorrowed = TearOff.StockItemTimesBorrowed;
					}
					return stockItemTimesBorrowed;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemTimesRenewed
			{
				get
				{
					if(stockItemTimesRenewed == null)
					{
						stockItemTimesRenewed = TearOff.StockItemTimesRenewed;
					}
					return stockItemTimesRenewed;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemTimesRenewedForPeriod
			{
				get
				{
					if(stockItemTimesRenewedForPeriod == null)
					{
						stockItemTimesRenewedForPeriod = TearOff.StockItemTimesRenewedForPeriod;
					}
					return stockItemTimesRenewedForPeriod;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemTimesReserved
			{
				get
				{
					if(stockItemTimesReserved == null)
					{
						stockItemTimesReserved = TearOff.StockItemTimesReserved;
					}
					return stockItemTimesReserved;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemTimesReservedForPeriod
			{
				get
				{
					if(stockItemTimesReservedForPeriod == null)
					{
						stockItemTimesReservedForPeriod = TearOff.StockItemTimesReservedForPeriod;
					}
					return stockItemTimesReservedForPeriod;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockItemVolume
			{
				get
				{
					if(stockItemVolume == null)
					{
						stockItemVolume = TearOff.StockItemVolume;
					}
					return stockItemVolume;
				}
			}
			
			/// <summary>
			/// TypeCode is distinct from StItemTypeCode and FinancialTransactionTypeCode. Each has
			/// its own cache, so reading one leaves the others unfetched.
			/// </summary>
			public Talratix.Data.Core.WhereParameter TypeCode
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
			
			public Talratix.Data.Core.WhereParameter StockItemId
			{
				get
				{
					if(stockItemId == null)
					{
						stockItemId = TearOff.StockItemId;
					}
					return stockItemId;
				}
			}
			
			/// <summary>
			/// Inside this getter, value is the cache field rather than the setter keyword, because
			/// the property has no setter. It is fetched from TearOff.Value like every other
			/// column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Value
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}
			
			/// <summary>
			/// One tear-off per WhereClause, created on first use and reused afterwards. Every
			/// column property above therefore reaches the same back-reference to this clause, and
			/// through it the same entity and Query.
			/// </summary>
			public _DcProcessBorrowerItemView.WhereClause.WhereParameterTearOff TearOff
			{
			    get
			    {
			        // The null check is the only first-use marker. Once this getter has created
			        // the tear-off, it never replaces it.
			        if(tearOff == null)
				    {
					    // Passing this gives the tear-off its route to the entity. Its getters
					    // read whereClause.entity for both the connection string they inspect and
					    // the Query they append to.
					    tearOff = new _DcProcessBorrowerItemView.WhereClause.WhereParameterTearOff(this);
				    }

				    return tearOff;
				}
			}

			#region WhereParameterTearOff Class

			public partial class WhereParameterTearOff
			{
				/// <summary>
				/// The constructor only stores the clause and registers nothing; conditions are
				/// added only when getters are read. The clause passed in must not be null, because
				/// every getter dereferences whereClause.entity.
				/// </summary>
				public WhereParameterTearOff(_DcProcessBorrowerItemView.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

                /// <summary>
                /// Unlike the cached WhereClause properties, this getter has a side effect on every
                /// read. Two reads of BorrowerBarcode build two WhereParameter objects and call
                /// AddWhereParameter twice.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerBarcode 
                {
                    get
                    {
                    	// Both branches below assign this, so it is always set before it is added
                    	// and returned.
                    	Talratix.Data.Core.WhereParameter where;
                    	
                    	// Provider choice: a connection string containing the Oracle
                    	// connect-descriptor keyword CONNECT_DATA= selects ParametersOracle, and
                    	// anything else selects Parameters. String.Contains compares ordinally and
                    	// case-sensitively, so a lowercase connect_data= falls through to
                    	// Parameters. A null ConnectionString throws NullReferenceException at
                    	// this point.
                    	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
                    	}
                    	else
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
                    	}
                    
                        // Registration happens before the return, so the condition is already
                        // handed to entity.Query even if the caller ignores the returned object.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                } 
                
                /// <summary>
                /// BorrowerClassCode is built like BorrowerBarcode: ColumnNames supplies the column
                /// name, and the chosen parameter set supplies the matching parameter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerClassCode 
                {
                    get
                    {
                    	Talratix.Data.Core.WhereParameter where;
                    	
                    	// The connection string is checked on every read, not once. If the
                    	// entity's ConnectionString changes between reads, the next condition uses
                    	// the other parameter set.
                    	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerClassCode, ParametersOracle.BorrowerClassCode);
                    	}
                    	else
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerClassCode, Parameters.BorrowerClassCode);
                    	}
                    
                        // Each read appends another condition. Reading BorrowerClassCode three
                        // times calls AddWhereParameter three times with three separate objects.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                } 
                
                /// <summary>
                /// Both Parameters and ParametersOracle must define a BorrowerDatetime member,
                /// since either one can be chosen depending on the connection string.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerDatetime 
                {
                    get
                    {
                    	Talratix.Data.Core.WhereParameter where;
                    	
                    	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerDatetime, ParametersOracle.BorrowerDatetime);
                    	}
                    	else
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerDatetime, Parameters.BorrowerDatetime);
                    	}
                    
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                } 
                
                /// <summary>
                /// Read twice, BorrowerDateOfBirth registers two conditions on the column. When a
                /// single condition is wanted, read it once and keep the returned object.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerDateOfBirth 
                {
                    get
                    {
                    	Talratix.Data.Core.WhereParameter where;
                    	
                    	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerDateOfBirth, ParametersOracle.BorrowerDateOfBirth);
                    	}
                    	else
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerDateOfBirth, Parameters.BorrowerDateOfBirth);
                    	}
                    
                        // AddWhereParameter is called once per read, in the order the reads
                        // happen.
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                } 
                
                /// <summary>
                /// The Oracle and default branches differ only in which parameter set supplies the
                /// parameter. The column name is the same ColumnNames entry either way.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerEmail 
                {
                    get
                    {
                    	Talratix.Data.Core.WhereParameter where;
                    	
                    	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerEmail, ParametersOracle.BorrowerEmail);
                    	}
                    	else
                    	{
                    		where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerEmail, Parameters.BorrowerEmail);
                    	}
                    
                        whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                } 


				/// <summary>
				/// Back-reference set by the constructor and followed by every getter to reach
				/// entity. It is public and writable, so assigning it sends later getters to
				/// another clause's entity and Query.
				/// </summary>
				public _DcProcessBorrowerItemView.WhereClause whereClause;
			}

			#endregion
		}

		#endregion
	}
}
