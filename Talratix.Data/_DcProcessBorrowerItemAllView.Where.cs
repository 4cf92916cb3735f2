/*
 * Supplies per-column filter conditions for _DcProcessBorrowerItemAllView queries. Each
 * WhereClause property returns a WhereParameter that it fetches on first read from one shared
 * WhereParameterTearOff. The clause creates that tear-off on demand, handing it a reference to the
 * clause. The property then keeps the fetched object in a backing field and returns that same
 * object afterwards. The tear-off getters shown here cache nothing: each read builds a new
 * WhereParameter from the column name and a parameter definition chosen by testing the entity's
 * connection string, passes it to the entity's Query.AddWhereParameter, and returns it. So reading
 * a column through WhereClause runs its tear-off getter once per clause, as long as the result is
 * non-null, whereas every direct tear-off read makes another call.
 */
#region using

using System;

using Talratix.Data.Core;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	public abstract partial class _DcProcessBorrowerItemAllView : DataEntity
	{
		public partial class WhereClause
		{
			/// <summary>
			/// Condition on the borrower user name column, created lazily. The first read asks the
			/// tear-off for it and keeps the result in borrowerUserName. Every later read returns
			/// that stored object, so changes made through one read are visible through the next.
			/// </summary>
			public WhereParameter BorrowerUserName
			{
				get
				{
					// A null field means the condition has not been fetched yet. If the tear-off
					// ever hands back null, nothing is kept and the following read asks the
					// tear-off again.
					if (this.borrowerUserName == null)
					{
						// Going through TearOff also builds the shared tear-off if no column of
						// this clause has been read yet.
						this.borrowerUserName = TearOff.BorrowerUserName;
					}
					return this.borrowerUserName;
				}
			}
			
			/// <summary>
			/// Trace for this column: on the first read borrowerOwing is null, so
			/// TearOff.BorrowerOwing is fetched and stored. On the second read the null test fails
			/// and the stored object is returned without touching the tear-off at all.
			/// </summary>
			public WhereParameter BorrowerOwing
			{
				get
				{
					if (this.borrowerOwing == null)
					{
						this.borrowerOwing = TearOff.BorrowerOwing;
					}
					return this.borrowerOwing;
				}
			}
			
			/// <summary>
			/// borrowerPin is the only place this condition is held, so setting that field back to
			/// null would make the next read fetch a fresh one from the tear-off.
			/// </summary>
			public WhereParameter BorrowerPin
			{
				get
				{
					if (this.borrowerPin == null)
					{
						this.borrowerPin = TearOff.BorrowerPin;
					}
					return this.borrowerPin;
				}
			}
			
			/// <summary>
			/// BorrowerRef1 and BorrowerRef2 have separate fields, so each holds its own condition
			/// object and reading one never fills the other.
			/// </summary>
			public WhereParameter BorrowerRef1
			{
				get
				{
					if (this.borrowerRef1 == null)
					{
						this.borrowerRef1 = TearOff.BorrowerRef1;
					}
					return this.borrowerRef1;
				}
			}
			
			public WhereParameter BorrowerRef2
			{
				get
				{
					if (this.borrowerRef2 == null)
					{
						this.borrowerRef2 = TearOff.BorrowerRef2;
					}
					return this.borrowerRef2;
				}
			}
			
			public WhereParameter BorrowerRegistrationDate
			{
				get
				{
					if (this.borrowerRegistrationDate == null)
					{
						this.borrowerRegistrationDate = TearOff.BorrowerRegistrationDate;
					}
					return this.borrowerRegistrationDate;
				}
			}
			
			public WhereParameter BorrowerGender
			{
				get
				{
					if (this.borrowerGender == null)
					{
						this.borrowerGender = TearOff.BorrowerGender;
					}
					return this.borrowerGender;
				}
			}
			
			/// <summary>
			/// BorrowerStartLocation and BorrowerStartMembershipDate are independent lazy values:
			/// reading either leaves the other's field null until it is read as well.
			/// </summary>
			public WhereParameter BorrowerStartLocation
			{
				get
				{
					if (this.borrowerStartLocation == null)
					{
						this.borrowerStartLocation = TearOff.BorrowerStartLocation;
					}
					return this.borrowerStartLocation;
				}
			}
			
			public WhereParameter BorrowerStartMembershipDate
			{
				get
				{
					if (this.borrowerStartMembershipDate == null)
					{
						this.borrowerStartMembershipDate = TearOff.BorrowerStartMembershipDate;
					}
					return this.borrowerStartMembershipDate;
				}
			}
			
			/// <summary>
			/// Once this getter has run and got a non-null result, later calls cost only a field
			/// test and never reach TearOff.BorrowerStatusCode again.
			/// </summary>
			public WhereParameter BorrowerStatusCode
			{
				get
				{
					if (this.borrowerStatusCode == null)
					{
						this.borrowerStatusCode = TearOff.BorrowerStatusCode;
					}
					return this.borrowerStatusCode;
				}
			}
			
			public WhereParameter BorrowerSurname
			{
				get
				{
					if (this.borrowerSurname == null)
					{
						this.borrowerSurname = TearOff.BorrowerSurname;
					}
					return this.borrowerSurname;
				}
			}
			
			public WhereParameter BorrowerTitle
			{
				get
				{
					if (this.borrowerTitle == null)
					{
						this.borrowerTitle = TearOff.BorrowerTitle;
					}
					return this.borrowerTitle;
				}
			}
			
			public WhereParameter BorrowerTypeCode
			{
				get
				{
					if (this.borrowerTypeCode == null)
					{
						this.borrowerTypeCode = TearOff.BorrowerTypeCode;
					}
					return this.borrowerTypeCode;
				}
			}
			
			public WhereParameter BorrowerUseEmail
			{
				get
				{
					if (this.borrowerUseEmail == null)
					{
						this.borrowerUseEmail = TearOff.BorrowerUseEmail;
					}
					return this.borrowerUseEmail;
				}
			}
			
			/// <summary>
			/// BorrowerId is fetched through the same tear-off instance as the other borrower
			/// columns, because TearOff returns its stored object once it is built.
			/// </summary>
			public WhereParameter BorrowerId
			{
				get
				{
					if (this.borrowerId == null)
					{
						this.borrowerId = TearOff.BorrowerId;
					}
					return this.borrowerId;
				}
			}
			
			/// <summary>
			/// First of the financial transaction columns. Each has its own backing field and is
			/// fetched from the tear-off on first read only, the same as the borrower columns
			/// above.
			/// </summary>
			public WhereParameter FinancialTransactionAccountYear
			{
				get
				{
					if (this.financialTransactionAccountYear == null)
					{
						this.financialTransactionAccountYear = TearOff.FinancialTransactionAccountYear;
					}
					return this.financialTransactionAccountYear;
				}
			}
			
			public WhereParameter FinancialTransactionAccountCode
			{
				get
				{
					if (this.financialTransactionAccountCode == null)
					{
						this.financialTransactionAccountCode = TearOff.FinancialTransactionAccountCode;
					}
					return this.financialTransactionAccountCode;
				}
			}
			
			public WhereParameter FinancialTransactionAllocationCode
			{
				get
				{
					if (this.financialTransactionAllocationCode == null)
					{
						this.financialTransactionAllocationCode = TearOff.FinancialTransactionAllocationCode;
					}
					return this.financialTransactionAllocationCode;
				}
			}
			
			public WhereParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if (this.financialTransactionBorrowerBarcode == null)
					{
						this.financialTransactionBorrowerBarcode = TearOff.FinancialTransactionBorrowerBarcode;
					}
					return this.financialTransactionBorrowerBarcode;
				}
			}
			
			public WhereParameter FinancialTransactionComments
			{
				get
				{
					if (this.financialTransactionComments == null)
					{
						this.financialTransactionComments = TearOff.FinancialTransactionComments;
					}
					return this.financialTransactionComments;
				}
			}
			
			/// <summary>
			/// Reading FinancialTransactionCredit and then FinancialTransactionValue fills two
			/// different fields, one per column, and neither read affects the other's cache.
			/// </summary>
			public WhereParameter FinancialTransactionCredit
			{
				get
				{
					if (this.financialTransactionCredit == null)
					{
						this.financialTransactionCredit = TearOff.FinancialTransactionCredit;
					}
					return this.financialTransactionCredit;
				}
			}
			
			public WhereParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if (this.financialTransactionCurrencyRate == null)
					{
						this.financialTransactionCurrencyRate = TearOff.FinancialTransactionCurrencyRate;
					}
					return this.financialTransactionCurrencyRate;
				}
			}
			
			/// <summary>
			/// FinancialTransactionCurrency and FinancialTransactionCurrencyRate are separate
			/// columns with separate caches, even though their names share a prefix.
			/// </summary>
			public WhereParameter FinancialTransactionCurrency
			{
				get
				{
					if (this.financialTransactionCurrency == null)
					{
						this.financialTransactionCurrency = TearOff.FinancialTransactionCurrency;
					}
					return this.financialTransactionCurrency;
				}
			}
			
			public WhereParameter FinancialTransactionDate
			{
				get
				{
					if (this.financialTransactionDate == null)
					{
						this.financialTransactionDate = TearOff.FinancialTransactionDate;
					}
					return this.financialTransactionDate;
				}
			}
			
			public WhereParameter FinancialTransactionDateModifed
			{
				get
				{
					if (this.financialTransactionDateModifed == null)
					{
						this.financialTransactionDateModifed = TearOff.FinancialTransactionDateModifed;
					}
					return this.financialTransactionDateModifed;
				}
			}
			
			public WhereParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if (this.financialTransactionInvoiceDate == null)
					{
						this.financialTransactionInvoiceDate = TearOff.FinancialTransactionInvoiceDate;
					}
					return this.financialTransactionInvoiceDate;
				}
			}
			
			public WhereParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if (this.financialTransactionInvoiceNumber == null)
					{
						this.financialTransactionInvoiceNumber = TearOff.FinancialTransactionInvoiceNumber;
					}
					return this.financialTransactionInvoiceNumber;
				}
			}
			
			public WhereParameter FinancialTransactionItemBarcode
			{
				get
				{
					if (this.financialTransactionItemBarcode == null)
					{
						this.financialTransactionItemBarcode = TearOff.FinancialTransactionItemBarcode;
					}
					return this.financialTransactionItemBarcode;
				}
			}
			
			public WhereParameter FinancialTransactionLocationCode
			{
				get
				{
					if (this.financialTransactionLocationCode == null)
					{
						this.financialTransactionLocationCode = TearOff.FinancialTransactionLocationCode;
					}
					return this.financialTransactionLocationCode;
				}
			}
			
			public WhereParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if (this.financialTransactionMarkForDelete == null)
					{
						this.financialTransactionMarkForDelete = TearOff.FinancialTransactionMarkForDelete;
					}
					return this.financialTransactionMarkForDelete;
				}
			}
			
			public WhereParameter FinancialTransactionMfdReference
			{
				get
				{
					if (this.financialTransactionMfdReference == null)
					{
						this.financialTransactionMfdReference = TearOff.FinancialTransactionMfdReference;
					}
					return this.financialTransactionMfdReference;
				}
			}
			
			public WhereParameter FinancialTransactionName
			{
				get
				{
					if (this.financialTransactionName == null)
					{
						this.financialTransactionName = TearOff.FinancialTransactionName;
					}
					return this.financialTransactionName;
				}
			}
			
			public WhereParameter FinancialTransactionUserName
			{
				get
				{
					if (this.financialTransactionUserName == null)
					{
						this.financialTransactionUserName = TearOff.FinancialTransactionUserName;
					}
					return this.financialTransactionUserName;
				}
			}
			
			/// <summary>
			/// FinancialTransactionPaid is cached apart from the unprefixed Paid property further
			/// down, so the two columns keep independent stored conditions.
			/// </summary>
			public WhereParameter FinancialTransactionPaid
			{
				get
				{
					if (this.financialTransactionPaid == null)
					{
						this.financialTransactionPaid = TearOff.FinancialTransactionPaid;
					}
					return this.financialTransactionPaid;
				}
			}
			
			public WhereParameter FinancialTransactionPaymentType
			{
				get
				{
					if (this.financialTransactionPaymentType == null)
					{
						this.financialTransactionPaymentType = TearOff.FinancialTransactionPaymentType;
					}
					return this.financialTransactionPaymentType;
				}
			}
			
			public WhereParameter FinancialTransactionQuantity
			{
				get
				{
					if (this.financialTransactionQuantity == null)
					{
						this.financialTransactionQuantity = TearOff.FinancialTransactionQuantity;
					}
					return this.financialTransactionQuantity;
				}
			}
			
			public WhereParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if (this.financialTransactionReceiptNumber == null)
					{
						this.financialTransactionReceiptNumber = TearOff.FinancialTransactionReceiptNumber;
					}
					return this.financialTransactionReceiptNumber;
				}
			}
			
			public WhereParameter FinancialTransactionReport
			{
				get
				{
					if (this.financialTransactionReport == null)
					{
						this.financialTransactionReport = TearOff.FinancialTransactionReport;
					}
					return this.financialTransactionReport;
				}
			}
			
			public WhereParameter FinancialTransactionSupplierCode
			{
				get
				{
					if (this.financialTransactionSupplierCode == null)
					{
						this.financialTransactionSupplierCode = TearOff.FinancialTransactionSupplierCode;
					}
					return this.financialTransactionSupplierCode;
				}
			}
			
			public WhereParameter FinancialTransactionTitle
			{
				get
				{
					if (this.financialTransactionTitle == null)
					{
						this.financialTransactionTitle = TearOff.FinancialTransactionTitle;
					}
					return this.financialTransactionTitle;
				}
			}
			
			public WhereParameter FinancialTransactionId
			{
				get
				{
					if (this.financialTransactionId == null)
					{
						this.financialTransactionId = TearOff.FinancialTransactionId;
					}
					return this.financialTransactionId;
				}
			}
			
			public WhereParameter FinancialTransactionTypeCode
			{
				get
				{
					if (this.financialTransactionTypeCode == null)
					{
						this.financialTransactionTypeCode = TearOff.FinancialTransactionTypeCode;
					}
					return this.financialTransactionTypeCode;
				}
			}
			
			public WhereParameter FinancialTransactionValue
			{
				get
				{
					if (this.financialTransactionValue == null)
					{
						this.financialTransactionValue = TearOff.FinancialTransactionValue;
					}
					return this.financialTransactionValue;
				}
			}
			
			/// <summary>
			/// Unprefixed Paid column, cached in the field paid, which is distinct from
			/// financialTransactionPaid above.
			/// </summary>
			public WhereParameter Paid
			{
				get
				{
					if (this.paid == null)
					{
						this.paid = TearOff.Paid;
					}
					return this.paid;
				}
			}
			
			/// <summary>
			/// Process, ProcessDescription and ProcessId each fill only their own field on first
			/// read. Reading ProcessId does not fetch the other two.
			/// </summary>
			public WhereParameter Process
			{
				get
				{
					if (this.process == null)
					{
						this.process = TearOff.Process;
					}
					return this.process;
				}
			}
			
			public WhereParameter ProcessDescription
			{
				get
				{
					if (this.processDescription == null)
					{
						this.processDescription = TearOff.ProcessDescription;
					}
					return this.processDescription;
				}
			}
			
			public WhereParameter ProcessId
			{
				get
				{
					if (this.processId == null)
					{
						this.processId = TearOff.ProcessId;
					}
					return this.processId;
				}
			}
			
			public WhereParameter RunDate
			{
				get
				{
					if (this.runDate == null)
					{
						this.runDate = TearOff.RunDate;
					}
					return this.runDate;
				}
			}
			
			/// <summary>
			/// First of the stock item columns, fetched lazily from the same shared tear-off as the
			/// borrower and financial transaction columns.
			/// </summary>
			public WhereParameter StockItemCallSet
			{
				get
				{
					if (this.stockItemCallSet == null)
					{
						this.stockItemCallSet = TearOff.StockItemCallSet;
					}
					return this.stockItemCallSet;
				}
			}
			
			public WhereParameter StockItemCatalogueId
			{
				get
				{
					if (this.stockItemCatalogueId == null)
					{
						this.stockItemCatalogueId = TearOff.StockItemCatalogueId;
					}
					return this.stockItemCatalogueId;
				}
			}
			
			public WhereParameter StockItemConvertValue
			{
				get
				{
					if (this.stockItemConvertValue == null)
					{
						this.stockItemConvertValue = TearOff.StockItemConvertValue;
					}
					return this.stockItemConvertValue;
				}
			}
			
			public WhereParameter StockItemCost
			{
				get
				{
					if (this.stockItemCost == null)
					{
						this.stockItemCost = TearOff.StockItemCost;
					}
					return this.stockItemCost;
				}
			}
			
			public WhereParameter StockItemDateAccessioned
			{
				get
				{
					if (this.stockItemDateAccessioned == null)
					{
						this.stockItemDateAccessioned = TearOff.StockItemDateAccessioned;
					}
					return this.stockItemDateAccessioned;
				}
			}
			
			public WhereParameter StockItemDateDue
			{
				get
				{
					if (this.stockItemDateDue == null)
					{
						this.stockItemDateDue = TearOff.StockItemDateDue;
					}
					return this.stockItemDateDue;
				}
			}
			
			public WhereParameter StockItemDateReceived
			{
				get
				{
					if (this.stockItemDateReceived == null)
					{
						this.stockItemDateReceived = TearOff.StockItemDateReceived;
					}
					return this.stockItemDateReceived;
				}
			}
			
			public WhereParameter StockItemDatetime
			{
				get
				{
					if (this.stockItemDatetime == null)
					{
						this.stockItemDatetime = TearOff.StockItemDatetime;
					}
					return this.stockItemDatetime;
				}
			}
			
			public WhereParameter StockItemEdition
			{
				get
				{
					if (this.stockItemEdition == null)
					{
						this.stockItemEdition = TearOff.StockItemEdition;
					}
					return this.stockItemEdition;
				}
			}
			
			public WhereParameter StockItemForLoan
			{
				get
				{
					if (this.stockItemForLoan == null)
					{
						this.stockItemForLoan = TearOff.StockItemForLoan;
					}
					return this.stockItemForLoan;
				}
			}
			
			public WhereParameter StockItemFormCode
			{
				get
				{
					if (this.stockItemFormCode == null)
					{
						this.stockItemFormCode = TearOff.StockItemFormCode;
					}
					return this.stockItemFormCode;
				}
			}
			
			public WhereParameter StockItemIllDue
			{
				get
				{
					if (this.stockItemIllDue == null)
					{
						this.stockItemIllDue = TearOff.StockItemIllDue;
					}
					return this.stockItemIllDue;
				}
			}
			
			public WhereParameter StockItemIllRenew
			{
				get
				{
					if (this.stockItemIllRenew == null)
					{
						this.stockItemIllRenew = TearOff.StockItemIllRenew;
					}
					return this.stockItemIllRenew;
				}
			}
			
			public WhereParameter StockItemIllSupplierCode
			{
				get
				{
					if (this.stockItemIllSupplierCode == null)
					{
						this.stockItemIllSupplierCode = TearOff.StockItemIllSupplierCode;
					}
					return this.stockItemIllSupplierCode;
				}
			}
			
			public WhereParameter StockItemIsOnLoan
			{
				get
				{
					if (this.stockItemIsOnLoan == null)
					{
						this.stockItemIsOnLoan = TearOff.StockItemIsOnLoan;
					}
					return this.stockItemIsOnLoan;
				}
			}
			
			public WhereParameter StockItemIsOnOrder
			{
				get
				{
					if (this.stockItemIsOnOrder == null)
					{
						this.stockItemIsOnOrder = TearOff.StockItemIsOnOrder;
					}
					return this.stockItemIsOnOrder;
				}
			}
			
			public WhereParameter StockItemIsReserved
			{
				get
				{
					if (this.stockItemIsReserved == null)
					{
						this.stockItemIsReserved = TearOff.StockItemIsReserved;
					}
					return this.stockItemIsReserved;
				}
			}
			
			public WhereParameter StockItemIssuseDate
			{
				get
				{
					if (this.stockItemIssuseDate == null)
					{
						this.stockItemIssuseDate = TearOff.StockItemIssuseDate;
					}
					return this.stockItemIssuseDate;
				}
			}
			
			public WhereParameter StockItemIssueDue
			{
				get
				{
					if (this.stockItemIssueDue == null)
					{
						this.stockItemIssueDue = TearOff.StockItemIssueDue;
					}
					return this.stockItemIssueDue;
				}
			}
			
			public WhereParameter StockItemIssuseLocationCode
			{
				get
				{
					if (this.stockItemIssuseLocationCode == null)
					{
						this.stockItemIssuseLocationCode = TearOff.StockItemIssuseLocationCode;
					}
					return this.stockItemIssuseLocationCode;
				}
			}
			
			public WhereParameter StockItemIssueRenewed
			{
				get
				{
					if (this.stockItemIssueRenewed == null)
					{
						this.stockItemIssueRenewed = TearOff.StockItemIssueRenewed;
					}
					return this.stockItemIssueRenewed;
				}
			}
			
			public WhereParameter StockItemIssueTypeCode
			{
				get
				{
					if (this.stockItemIssueTypeCode == null)
					{
						this.stockItemIssueTypeCode = TearOff.StockItemIssueTypeCode;
					}
					return this.stockItemIssueTypeCode;
				}
			}
			
			/// <summary>
			/// StockItemBarcode has its own store, separate from FinancialTransactionItemBarcode
			/// and FinancialTransactionBorrowerBarcode, so filtering on one barcode column leaves
			/// the others' fields untouched.
			/// </summary>
			public WhereParameter StockItemBarcode
			{
				get
				{
					if (this.stockItemBarcode == null)
					{
						this.stockItemBarcode = TearOff.StockItemBarcode;
					}
					return this.stockItemBarcode;
				}
			}
			
			public WhereParameter StockItemItemOriginCode
			{
				get
				{
					if (this.stockItemItemOriginCode == null)
					{
						this.stockItemItemOriginCode = TearOff.StockItemItemOriginCode;
					}
					return this.stockItemItemOriginCode;
				}
			}
			
			public WhereParameter StockItemItemTypeCode
			{
				get
				{
					if (this.stockItemItemTypeCode == null)
					{
						this.stockItemItemTypeCode = TearOff.StockItemItemTypeCode;
					}
					return this.stockItemItemTypeCode;
				}
			}
			
			public WhereParameter StockItemLastDepreciationDate
			{
				get
				{
					if (this.stockItemLastDepreciationDate == null)
					{
						this.stockItemLastDepreciationDate = TearOff.StockItemLastDepreciationDate;
					}
					return this.stockItemLastDepreciationDate;
				}
			}
			
			public WhereParameter StockItemLastReservationNumber
			{
				get
				{
					if (this.stockItemLastReservationNumber == null)
					{
						this.stockItemLastReservationNumber = TearOff.StockItemLastReservationNumber;
					}
					return this.stockItemLastReservationNumber;
				}
			}
			
			public WhereParameter StockItemLastStockTakeDate
			{
				get
				{
					if (this.stockItemLastStockTakeDate == null)
					{
						this.stockItemLastStockTakeDate = TearOff.StockItemLastStockTakeDate;
					}
					return this.stockItemLastStockTakeDate;
				}
			}
			
			public WhereParameter StockItemLastactiveDate
			{
				get
				{
					if (this.stockItemLastactiveDate == null)
					{
						this.stockItemLastactiveDate = TearOff.StockItemLastactiveDate;
					}
					return this.stockItemLastactiveDate;
				}
			}
			
			public WhereParameter StockItemLibGroupCode
			{
				get
				{
					if (this.stockItemLibGroupCode == null)
					{
						this.stockItemLibGroupCode = TearOff.StockItemLibGroupCode;
					}
					return this.stockItemLibGroupCode;
				}
			}
			
			/// <summary>
			/// StockItemLine1 through StockItemLine6 are six parallel columns, each with its own
			/// lazily filled field. They share only the tear-off they are fetched from.
			/// </summary>
			public WhereParameter StockItemLine1
			{
				get
				{
					if (this.stockItemLine1 == null)
					{
						this.stockItemLine1 = TearOff.StockItemLine1;
					}
					return this.stockItemLine1;
				}
			}
			
			public WhereParameter StockItemLine2
			{
				get
				{
					if (this.stockItemLine2 == null)
					{
						this.stockItemLine2 = TearOff.StockItemLine2;
					}
					return this.stockItemLine2;
				}
			}
			
			public WhereParameter StockItemLine3
			{
				get
				{
					if (this.stockItemLine3 == null)
					{
						this.stockItemLine3 = TearOff.StockItemLine3;
					}
					return this.stockItemLine3;
				}
			}
			
			public WhereParameter StockItemLine4
			{
				get
				{
					if (this.stockItemLine4 == null)
					{
						this.stockItemLine4 = TearOff.StockItemLine4;
					}
					return this.stockItemLine4;
				}
			}
			
			public WhereParameter StockItemLine5
			{
				get
				{
					if (this.stockItemLine5 == null)
					{
						this.stockItemLine5 = TearOff.StockItemLine5;
					}
					return this.stockItemLine5;
				}
			}
			
			public WhereParameter StockItemLine6
			{
				get
				{
					if (this.stockItemLine6 == null)
					{
						this.stockItemLine6 = TearOff.StockItemLine6;
					}
					return this.stockItemLine6;
				}
			}
			
			public WhereParameter StockItemLoanTypeCode
			{
				get
				{
					if (this.stockItemLoanTypeCode == null)
					{
						this.stockItemLoanTypeCode = TearOff.StockItemLoanTypeCode;
					}
					return this.stockItemLoanTypeCode;
				}
			}
			
			/// <summary>
			/// The floor, permanent and temporary location codes here are three distinct columns,
			/// and reading one does not fill the others' fields.
			/// </summary>
			public WhereParameter StockItemFloorLocationCode
			{
				get
				{
					if (this.stockItemFloorLocationCode == null)
					{
						this.stockItemFloorLocationCode = TearOff.StockItemFloorLocationCode;
					}
					return this.stockItemFloorLocationCode;
				}
			}
			
			public WhereParameter StockItemPermenantLocationCode
			{
				get
				{
					if (this.stockItemPermenantLocationCode == null)
					{
						this.stockItemPermenantLocationCode = TearOff.StockItemPermenantLocationCode;
					}
					return this.stockItemPermenantLocationCode;
				}
			}
			
			public WhereParameter StockItemTemporaryLocationCode
			{
				get
				{
					if (this.stockItemTemporaryLocationCode == null)
					{
						this.stockItemTemporaryLocationCode = TearOff.StockItemTemporaryLocationCode;
					}
					return this.stockItemTemporaryLocationCode;
				}
			}
			
			public WhereParameter StockItemOpacShow
			{
				get
				{
					if (this.stockItemOpacShow == null)
					{
						this.stockItemOpacShow = TearOff.StockItemOpacShow;
					}
					return this.stockItemOpacShow;
				}
			}
			
			public WhereParameter StockItemUserName
			{
				get
				{
					if (this.stockItemUserName == null)
					{
						this.stockItemUserName = TearOff.StockItemUserName;
					}
					return this.stockItemUserName;
				}
			}
			
			public WhereParameter StockItemUserAlert
			{
				get
				{
					if (this.stockItemUserAlert == null)
					{
						this.stockItemUserAlert = TearOff.StockItemUserAlert;
					}
					return this.stockItemUserAlert;
				}
			}
			
			public WhereParameter StockItemOriginalCost
			{
				get
				{
					if (this.stockItemOriginalCost == null)
					{
						this.stockItemOriginalCost = TearOff.StockItemOriginalCost;
					}
					return this.stockItemOriginalCost;
				}
			}
			
			public WhereParameter StockItemProcessCode
			{
				get
				{
					if (this.stockItemProcessCode == null)
					{
						this.stockItemProcessCode = TearOff.StockItemProcessCode;
					}
					return this.stockItemProcessCode;
				}
			}
			
			public WhereParameter StockItemProcessDate
			{
				get
				{
					if (this.stockItemProcessDate == null)
					{
						this.stockItemProcessDate = TearOff.StockItemProcessDate;
					}
					return this.stockItemProcessDate;
				}
			}
			
			public WhereParameter StockItemRelatedId
			{
				get
				{
					if (this.stockItemRelatedId == null)
					{
						this.stockItemRelatedId = TearOff.StockItemRelatedId;
					}
					return this.stockItemRelatedId;
				}
			}
			
			public WhereParameter StockItemStatsCode
			{
				get
				{
					if (this.stockItemStatsCode == null)
					{
						this.stockItemStatsCode = TearOff.StockItemStatsCode;
					}
					return this.stockItemStatsCode;
				}
			}
			
			public WhereParameter StockItemStockTake
			{
				get
				{
					if (this.stockItemStockTake == null)
					{
						this.stockItemStockTake = TearOff.StockItemStockTake;
					}
					return this.stockItemStockTake;
				}
			}
			
			/// <summary>
			/// Each ForPeriod column is separate from its counterpart without the suffix
			/// (StockItemTimesBorrowed, StockItemTimesRenewed, StockItemTimesReserved), and each is
			/// cached on its own.
			/// </summary>
			public WhereParameter StockItemTimesBorrowerForPeriod
			{
				get
				{
					if (this.stockItemTimesBorrowerForPeriod == null)
					{
						this.stockItemTimesBorrowerForPeriod = TearOff.StockItemTimesBorrowerForPeriod;
					}
					return this.stockItemTimesBorrowerForPeriod;
				}
			}
			
			public WhereParameter StockItemTimesBorrowed
			{
				get
				{
					if (this.stockItemTimesBorrowed == null)
					{
						this.stockItemTimesBorrowed = TearOff.StockItemTimesBorrowed;
					}
					return this.stockItemTimesBorrowed;
				}
			}
			
			public WhereParameter StockItemTimesRenewed
			{
				get
				{
					if (this.stockItemTimesRenewed == null)
					{
						this.stockItemTimesRenewed = TearOff.StockItemTimesRenewed;
					}
					return this.stockItemTimesRenewed;
				}
			}
			
			public WhereParameter StockItemTimesRenewedForPeriod
			{
				get
				{
					if (this.stockItemTimesRenewedForPeriod == null)
					{
						this.stockItemTimesRenewedForPeriod = TearOff.StockItemTimesRenewedForPeriod;
					}
					return this.stockItemTimesRenewedForPeriod;
				}
			}
			
			public WhereParameter StockItemTimesReserved
			{
				get
				{
					if (this.stockItemTimesReserved == null)
					{
						this.stockItemTimesReserved = TearOff.StockItemTimesReserved;
					}
					return this.stockItemTimesReserved;
				}
			}
			
			public WhereParameter StockItemTimesReservedForPeriod
			{
				get
				{
					if (this.stockItemTimesReservedForPeriod == null)
					{
						this.stockItemTimesReservedForPeriod = TearOff.StockItemTimesReservedForPeriod;
					}
					return this.stockItemTimesReservedForPeriod;
				}
			}
			
			public WhereParameter StockItemVolume
			{
				get
				{
					if (this.stockItemVolume == null)
					{
						this.stockItemVolume = TearOff.StockItemVolume;
					}
					return this.stockItemVolume;
				}
			}
			
			/// <summary>
			/// Unprefixed TypeCode column with its own field typeCode, kept apart from
			/// BorrowerTypeCode, FinancialTransactionTypeCode and the other type code columns.
			/// </summary>
			public WhereParameter TypeCode
			{
				get
				{
					if (this.typeCode == null)
					{
						this.typeCode = TearOff.TypeCode;
					}
					return this.typeCode;
				}
			}
			
			public WhereParameter StockItemId
			{
				get
				{
					if (this.stockItemId == null)
					{
						this.stockItemId = TearOff.StockItemId;
					}
					return this.stockItemId;
				}
			}
			
			/// <summary>
			/// Inside this getter, this.value is the backing field. A get accessor has no implicit
			/// value parameter, so the name does not clash, and the this. prefix keeps the field
			/// reference explicit.
			/// </summary>
			public WhereParameter Value
			{
				get
				{
					if (this.value == null)
					{
						this.value = TearOff.Value;
					}
					return this.value;
				}
			}
			
			/// <summary>
			/// One tear-off per clause, built on first request and handed the clause itself so that
			/// its getters can reach the owning entity. Every column property above reads through
			/// here.
			/// </summary>
			public _DcProcessBorrowerItemAllView.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					// Once created, the same tear-off is returned for the life of this clause,
					// since nothing in this class sets tearOff back to null.
					if (this.tearOff == null)
					{
						this.tearOff = new _DcProcessBorrowerItemAllView.WhereClause.WhereParameterTearOff(this);
					}
	
					return this.tearOff;
				}
			}

			#region WhereParameterTearOff Class
			
			public partial class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause. The constructor does not check for null, so a null
				/// argument only fails later, when a getter dereferences whereClause.entity.
				/// </summary>
				public WhereParameterTearOff(_DcProcessBorrowerItemAllView.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				/// <summary>
				/// Unlike the WhereClause properties, this getter caches nothing: each read makes a
				/// new WhereParameter for the borrower barcode column and passes it to the query.
				/// </summary>
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter where;
						// Picks the parameter set from the connection string. A string holding
						// "(CONNECT_DATA=(SERVICE_NAME=x))" takes ParametersOracle. A string
						// without that text takes Parameters, and so does one writing it as
						// "connect_data=", because Contains compares ordinally and is therefore
						// case-sensitive.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerBarcode, _DcProcessBorrowerItemAllView.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerBarcode, _DcProcessBorrowerItemAllView.Parameters.BorrowerBarcode);
						}

						// The new parameter is passed to Query.AddWhereParameter before it is
						// returned, so merely reading this property makes that call. Two reads
						// make two calls, each with a different object.
						this.whereClause.entity.Query.AddWhereParameter(where);

						// The caller receives the very object that was given to AddWhereParameter,
						// so anything set on it afterwards is set on that same instance.
						return where;
					}
				}
				
				/// <summary>
				/// Class code condition, built the same way as the barcode one: the column name
				/// comes from ColumnNames, the parameter definition from ParametersOracle or
				/// Parameters, and the result is then passed to the query.
				/// </summary>
				public WhereParameter BorrowerClassCode
				{
					get
					{
						WhereParameter where;
						// The connection string is consulted on each call rather than once, so a
						// change to it between reads switches which parameter set the next
						// condition uses.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerClassCode, _DcProcessBorrowerItemAllView.ParametersOracle.BorrowerClassCode);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerClassCode, _DcProcessBorrowerItemAllView.Parameters.BorrowerClassCode);
						}

						this.whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
				
				/// <summary>
				/// Date-time condition. Like the other tear-off getters, reading it directly
				/// produces and hands over a fresh parameter every time.
				/// </summary>
				public WhereParameter BorrowerDateTime
				{
					get
					{
						WhereParameter where;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							 where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerDateTime, _DcProcessBorrowerItemAllView.ParametersOracle.BorrowerDateTime);
						}
						else
						{
							where = new WhereParameter(_DcProcessBorrowerItemAllView.ColumnNames.BorrowerDateTime, _DcProcessBorrowerItemAllView.Parameters.BorrowerDateTime);
						}

						this.whereClause.entity.Query.AddWhereParameter(where);

						return where;
					}
				}
				
				/// <summary>
				/// Public field set by the constructor. Each getter shown walks whereClause.entity
				/// to reach both ConnectionString and Query.
				/// </summary>
				public WhereClause whereClause;
			}
			
			#endregion
		}
	}
}
