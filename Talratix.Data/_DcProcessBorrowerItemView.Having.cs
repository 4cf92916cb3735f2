#region Using Directives

using System.Data;
using Oracle.ManagedDataAccess.Client;

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'DC_PROCESS_BORROWER_ITEM_VIEW' view 
	/// </summary>
	public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity
	{
		#region Where Clause

		/// <summary>
		/// Represents the <see cref="System.Data.IDataParameter"/> properties for select, update and delete Where clauses.
		/// </summary>
		public partial class HavingClause
		{
			#region Declarations

			/// <summary>
			/// The entity this clause was built for. It is assigned once in the constructor and the
			/// class never replaces it.
			/// </summary>
			DataEntity entity; 
			
			#region Having Parameters

			/// <summary>
			/// Every parameter field starts as null and is filled by its property on first read.
			/// Null therefore means "not requested yet", not "no condition". Code that checks these
			/// fields directly sees null for any column whose property has never been read.
			/// </summary>
			HavingParameter borrowerBarcode=null;
			HavingParameter borrowerClassCode=null;
			HavingParameter borrowerDatetime=null;
			HavingParameter borrowerDateOfBirth=null;
			HavingParameter borrowerEmail=null;
			HavingParameter borrowerGiven=null;
			HavingParameter borrowerGroupCode=null;
			HavingParameter borrowerMIddle=null;
			HavingParameter borrowerLastactiveDate=null;
			HavingParameter borrowerLibGroupCode=null;
			HavingParameter borrowerLocationCode=null;
			HavingParameter borrowerUseMobile=null;
			HavingParameter borrowerMobile=null;
			HavingParameter borrowerNumberLoans=null;
			HavingParameter borrowerNumberOpacs=null;
			HavingParameter borrowerNumberRenews=null;
			HavingParameter borrowerNumberReserves=null;
			HavingParameter borrowerNumberVisits=null;
			HavingParameter borrowerUserName=null;
			HavingParameter borrowerOwing=null;
			HavingParameter borrowerPin=null;
			HavingParameter borrowerRef1=null;
			HavingParameter borrowerRef2=null;
			HavingParameter borrowerRegistrationDate=null;
			HavingParameter borrowerGender=null;
			HavingParameter borrowerStartLocationCode=null;
			HavingParameter borrowerStartMembershipDate=null;
			HavingParameter borrowerStatusCode=null;
			HavingParameter borrowerSurname=null;
			HavingParameter borrowerTitle=null;
			HavingParameter borrowerTypeCode=null;
			HavingParameter borrowerUseEmail=null;
			HavingParameter borrowerId=null;
			HavingParameter financialTransactionAccYear=null;
			HavingParameter financialTransactionAccount=null;
			HavingParameter financialTransactionAllocationCode=null;
			HavingParameter financialTransactionBorrowerBarcode=null;
			HavingParameter financialTransactionComments=null;
			HavingParameter financialTransactionCredit=null;
			HavingParameter financialTransactionCurrencyRate=null;
			HavingParameter financialTransactionCurrency=null;
			HavingParameter financialTransactionDate=null;
			HavingParameter financialTransactionDateModified=null;
			HavingParameter financialTransactionInvoceDate=null;
			HavingParameter financialTransactionInvoiceNumber=null;
			HavingParameter financialTransactionItemBarcode=null;
			HavingParameter financialTransactionLocationCode=null;
			HavingParameter financialTransactionMarkForDelete=null;
			HavingParameter financialTransactionMfdReferance=null;
			HavingParameter financialTransactionBorrowerName=null;
			HavingParameter financialTransactionUserName=null;
			HavingParameter financialTransactionPaid=null;
			HavingParameter financialTransactionPaymentType=null;
			HavingParameter financialTransactionQuantity=null;
			HavingParameter financialTransactionReceiptNumber=null;
			HavingParameter financialTransactionReport=null;
			HavingParameter financialTransactionSupplierCode=null;
			HavingParameter financialTransactionItemTitle=null;
			HavingParameter financialTransactionId=null;
			HavingParameter financialTransactionTypeCode=null;
			HavingParameter financialTransactionValue=null;
			HavingParameter paid=null;
			HavingParameter process=null;
			HavingParameter prcoessDescription=null;
			HavingParameter processId=null;
			HavingParameter runDate=null;
			HavingParameter stockItemCallSet=null;
			HavingParameter stockItemCatId=null;
			HavingParameter stockItemConvertValue=null;
			HavingParameter stockItemCost=null;
			HavingParameter stockItemDateAccessioned=null;
			HavingParameter stockItemDateDue=null;
			HavingParameter stockItemDateReceived=null;
			HavingParameter stockItemDatetime=null;
			HavingParameter stockItemEdition=null;
			HavingParameter stockItemForLoan=null;
			HavingParameter stockItemFormCode=null;
			HavingParameter stockItemIllDue=null;
			HavingParameter stockItemIllRenew=null;
			HavingParameter stockItemIllSupplierCode=null;
			HavingParameter stockItemIsOnLoan=null;
			HavingParameter stockItemIsOnOrder=null;
			HavingParameter stockItemIsReserved=null;
			HavingParameter stockItemIssueDate=null;
			HavingParameter stockItemIssueDateDue=null;
			HavingParameter stockItemIssuseLocationCode=null;
			HavingParameter stockItemIssuseRenewed=null;
			HavingParameter stockItemIssueTypeCode=null;
			HavingParameter stockItemBarcode=null;
			HavingParameter stockItemItemOriginCode=null;
			/// <summary>
			/// Field names are kept as declared, including the shorter st prefix here and on
			/// stLibGroupCode. A getter that fills one of these must use exactly that name.
			/// </summary>
			HavingParameter stItemTypeCode=null;
			HavingParameter stockItemLastDepreciated=null;
			HavingParameter stockItemLastReserveNumber=null;
			HavingParameter stockItemLastTakeDate=null;
			HavingParameter stockItemLastActiveDate=null;
			HavingParameter stLibGroupCode=null;
			HavingParameter stockItemLine1=null;
			HavingParameter stockItemLine2=null;
			HavingParameter stockItemLine3=null;
			HavingParameter stockItemLine4=null;
			HavingParameter stockItemLine5=null;
			HavingParameter stockItemLine6=null;
			HavingParameter stockItemLoanTypeCode=null;
			HavingParameter stockItemFloorLocationCode=null;
			HavingParameter stockItemPermenantLocationCode=null;
			HavingParameter stockItemTemporaryLocationCode=null;
			HavingParameter stockItemOpacShow=null;
			HavingParameter stockItemUserName=null;
			HavingParameter stockItemUserAlert=null;
			HavingParameter stockItemOriginalCost=null;
			HavingParameter stockItemProcessCode=null;
			HavingParameter stockItemProcessDate=null;
			HavingParameter stockItemRelatedId=null;
			HavingParameter stockItemStatsCode=null;
			HavingParameter stockItemStockTake=null;
			HavingParameter stockItemTimesBorrowedForPeriod=null;
			HavingParameter stockItemTimesBorrowed=null;
			HavingParameter stockItemTimesRenewed=null;
			HavingParameter stockItemTimesRenewedForPeriod=null;
			HavingParameter stockItemTimesReserved=null;
			HavingParameter stockItemTimesReservedForPeriod=null;
			HavingParameter stockItemVolume=null;
			HavingParameter typeCode=null;
            /// <summary>
            /// These fields follow the same null-until-requested rule as the fields above.
            /// </summary>
            HavingParameter stockItemId = null;
            HavingParameter value = null;
			#endregion

			/// <summary>
			/// This backs the TearOff member that every getter reads from. The getters go through
			/// TearOff, not this field, so how and when it gets its value is decided there.
			/// </summary>
			private HavingParameterTearOff tearOff;

			#endregion

			/// <summary>
			/// Initializes a new instance of the <see cref="HavingClause"/> class.
			/// </summary>
			/// <param name="entity">The entity the having parameters belong to</param>
			public HavingClause(DataEntity entity)
			{
				// The entity is stored without a null check, so a null argument is accepted here.
				// Nothing in these getters reads it.
				this.entity = entity;
			}

			#region Having Parameter Properties

			/// <summary>
			/// Gets the having parameter for the BorrowerBarcode column
			/// </summary>
			public HavingParameter BorrowerBarcode
			{
				// All getters in this class use the same pattern: check the field, fill it from
				// TearOff if it is null, then return it. A new column needs a matching field plus
				// a getter of the same shape. Reading the wrong TearOff member would cache the
				// wrong parameter in the field for the life of this clause.
				get
				{
					// The field is null until the first read, so the value from TearOff is fetched
					// once and stored. Every later read returns that same instance, so a condition
					// set on it through one read is still on it at the next read.
					if (object.ReferenceEquals(borrowerBarcode, null))
						borrowerBarcode = TearOff.BorrowerBarcode;
					// A second read with no other change returns the reference stored on the first
					// read, not a new object from TearOff.
					return borrowerBarcode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerClassCode column
			/// </summary>
			public HavingParameter BorrowerClassCode
			{
				get
				{
					// ReferenceEquals compares against null by reference only, so any operator
					// overloads on HavingParameter are bypassed and cannot change whether a stored
					// parameter counts as missing.
					if (object.ReferenceEquals(borrowerClassCode, null))
						borrowerClassCode = TearOff.BorrowerClassCode;
					return borrowerClassCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerDatetime column
			/// </summary>
			public HavingParameter BorrowerDatetime
			{
				get
				{
					// The check and the assignment are separate steps with no lock. If two threads
					// read this at the same moment while the field is null, both can fetch from
					// TearOff, and the later assignment wins. Callers that share one clause across
					// threads see that race.
					if (object.ReferenceEquals(borrowerDatetime, null))
						borrowerDatetime = TearOff.BorrowerDatetime;
					return borrowerDatetime;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerDateOfBirth column
			/// </summary>
			public HavingParameter BorrowerDateOfBirth
			{
				get
				{
					// If TearOff hands back null, the field stays null. The next read then asks
					// TearOff again instead of returning a cached result, so a null result is
					// never cached.
					if (object.ReferenceEquals(borrowerDateOfBirth, null))
						borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
					return borrowerDateOfBirth;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerEmail column
			/// </summary>
			public HavingParameter BorrowerEmail
			{
				get
				{
					// The field name has to match in all three places: the test, the assignment
					// and the return. Mixing up two similar names, such as the borrower and
					// financial transaction barcode fields, would let one column's getter fill or
					// return another column's parameter.
					if (object.ReferenceEquals(borrowerEmail, null))
						borrowerEmail = TearOff.BorrowerEmail;
					return borrowerEmail;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerGiven column
			/// </summary>
			public HavingParameter BorrowerGiven
			{
				get
				{
					if (object.ReferenceEquals(borrowerGiven, null))
						borrowerGiven = TearOff.BorrowerGiven;
					return borrowerGiven;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerGroupCode column
			/// </summary>
			public HavingParameter BorrowerGroupCode
			{
				get
				{
					if (object.ReferenceEquals(borrowerGroupCode, null))
						borrowerGroupCode = TearOff.BorrowerGroupCode;
					return borrowerGroupCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerMIddle column
			/// </summary>
			public HavingParameter BorrowerMIddle
			{
				get
				{
					// The property and field names keep their spelling exactly as written, such as
					// MIddle here. Callers and TearOff both use these names, so renaming one side
					// alone breaks the link.
					if (object.ReferenceEquals(borrowerMIddle, null))
						borrowerMIddle = TearOff.BorrowerMIddle;
					return borrowerMIddle;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerLastactiveDate column
			/// </summary>
			public HavingParameter BorrowerLastactiveDate
			{
				get
				{
					// Same lazy fetch. After the first read, changes to what TearOff would return
					// are not seen here, because the cached field is returned.
					if (object.ReferenceEquals(borrowerLastactiveDate, null))
						borrowerLastactiveDate = TearOff.BorrowerLastactiveDate;
					return borrowerLastactiveDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerLibGroupCode column
			/// </summary>
			public HavingParameter BorrowerLibGroupCode
			{
				get
				{
					if (object.ReferenceEquals(borrowerLibGroupCode, null))
						borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
					return borrowerLibGroupCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerLocationCode column
			/// </summary>
			public HavingParameter BorrowerLocationCode
			{
				get
				{
					if (object.ReferenceEquals(borrowerLocationCode, null))
						borrowerLocationCode = TearOff.BorrowerLocationCode;
					return borrowerLocationCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerUseMobile column
			/// </summary>
			public HavingParameter BorrowerUseMobile
			{
				get
				{
					if (object.ReferenceEquals(borrowerUseMobile, null))
						borrowerUseMobile = TearOff.BorrowerUseMobile;
					return borrowerUseMobile;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerMobile column
			/// </summary>
			public HavingParameter BorrowerMobile
			{
				get
				{
					if (object.ReferenceEquals(borrowerMobile, null))
						borrowerMobile = TearOff.BorrowerMobile;
					return borrowerMobile;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerNumberLoans column
			/// </summary>
			public HavingParameter BorrowerNumberLoans
			{
				get
				{
					// Numeric count columns use the same lazy caching as text columns. The getter
					// does no type handling, so any value rules belong to the parameter object.
					if (object.ReferenceEquals(borrowerNumberLoans, null))
						borrowerNumberLoans = TearOff.BorrowerNumberLoans;
					return borrowerNumberLoans;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerNumberOpacs column
			/// </summary>
			public HavingParameter BorrowerNumberOpacs
			{
				get
				{
					if (object.ReferenceEquals(borrowerNumberOpacs, null))
						borrowerNumberOpacs = TearOff.BorrowerNumberOpacs;
					return borrowerNumberOpacs;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerNumberRenews column
			/// </summary>
			public HavingParameter BorrowerNumberRenews
			{
				get
				{
					if (object.ReferenceEquals(borrowerNumberRenews, null))
						borrowerNumberRenews = TearOff.BorrowerNumberRenews;
					return borrowerNumberRenews;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerNumberReserves column
			/// </summary>
			public HavingParameter BorrowerNumberReserves
			{
				get
				{
					if (object.ReferenceEquals(borrowerNumberReserves, null))
						borrowerNumberReserves = TearOff.BorrowerNumberReserves;
					return borrowerNumberReserves;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerNumberVisits column
			/// </summary>
			public HavingParameter BorrowerNumberVisits
			{
				get
				{
					if (object.ReferenceEquals(borrowerNumberVisits, null))
						borrowerNumberVisits = TearOff.BorrowerNumberVisits;
					return borrowerNumberVisits;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerUserName column
			/// </summary>
			public HavingParameter BorrowerUserName
			{
				get
				{
					if (object.ReferenceEquals(borrowerUserName, null))
						borrowerUserName = TearOff.BorrowerUserName;
					return borrowerUserName;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerOwing column
			/// </summary>
			public HavingParameter BorrowerOwing
			{
				get
				{
					// One parameter instance is kept per column per clause. Two clauses for
					// different entities each hold their own instances, because the fields are
					// instance members.
					if (object.ReferenceEquals(borrowerOwing, null))
						borrowerOwing = TearOff.BorrowerOwing;
					return borrowerOwing;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerPin column
			/// </summary>
			public HavingParameter BorrowerPin
			{
				get
				{
					if (object.ReferenceEquals(borrowerPin, null))
						borrowerPin = TearOff.BorrowerPin;
					return borrowerPin;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerRef1 column
			/// </summary>
			public HavingParameter BorrowerRef1
			{
				get
				{
					if (object.ReferenceEquals(borrowerRef1, null))
						borrowerRef1 = TearOff.BorrowerRef1;
					return borrowerRef1;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerRef2 column
			/// </summary>
			public HavingParameter BorrowerRef2
			{
				get
				{
					if (object.ReferenceEquals(borrowerRef2, null))
						borrowerRef2 = TearOff.BorrowerRef2;
					return borrowerRef2;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerRegistrationDate column
			/// </summary>
			public HavingParameter BorrowerRegistrationDate
			{
				get
				{
					if (object.ReferenceEquals(borrowerRegistrationDate, null))
						borrowerRegistrationDate = TearOff.BorrowerRegistrationDate;
					return borrowerRegistrationDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerGender column
			/// </summary>
			public HavingParameter BorrowerGender
			{
				get
				{
					if (object.ReferenceEquals(borrowerGender, null))
						borrowerGender = TearOff.BorrowerGender;
					return borrowerGender;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerStartLocationCode column
			/// </summary>
			public HavingParameter BorrowerStartLocationCode
			{
				get
				{
					// Same first-use fetch and reuse as the other getters.
					if (object.ReferenceEquals(borrowerStartLocationCode, null))
						borrowerStartLocationCode = TearOff.BorrowerStartLocationCode;
					return borrowerStartLocationCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerStartMembershipDate column
			/// </summary>
			public HavingParameter BorrowerStartMembershipDate
			{
				get
				{
					if (object.ReferenceEquals(borrowerStartMembershipDate, null))
						borrowerStartMembershipDate = TearOff.BorrowerStartMembershipDate;
					return borrowerStartMembershipDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerStatusCode column
			/// </summary>
			public HavingParameter BorrowerStatusCode
			{
				get
				{
					if (object.ReferenceEquals(borrowerStatusCode, null))
						borrowerStatusCode = TearOff.BorrowerStatusCode;
					return borrowerStatusCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerSurname column
			/// </summary>
			public HavingParameter BorrowerSurname
			{
				get
				{
					if (object.ReferenceEquals(borrowerSurname, null))
						borrowerSurname = TearOff.BorrowerSurname;
					return borrowerSurname;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerTitle column
			/// </summary>
			public HavingParameter BorrowerTitle
			{
				get
				{
					if (object.ReferenceEquals(borrowerTitle, null))
						borrowerTitle = TearOff.BorrowerTitle;
					return borrowerTitle;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerTypeCode column
			/// </summary>
			public HavingParameter BorrowerTypeCode
			{
				get
				{
					if (object.ReferenceEquals(borrowerTypeCode, null))
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					return borrowerTypeCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerUseEmail column
			/// </summary>
			public HavingParameter BorrowerUseEmail
			{
				get
				{
					if (object.ReferenceEquals(borrowerUseEmail, null))
						borrowerUseEmail = TearOff.BorrowerUseEmail;
					return borrowerUseEmail;
				}
			}

			/// <summary>
			/// Gets the having parameter for the BorrowerId column
			/// </summary>
			public HavingParameter BorrowerId
			{
				get
				{
					// The borrower key column follows the same caching rule. The getter never
					// reassigns a non-null field, so a filter set on the id stays in place across
					// reads.
					if (object.ReferenceEquals(borrowerId, null))
						borrowerId = TearOff.BorrowerId;
					return borrowerId;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionAccYear column
			/// </summary>
			public HavingParameter FinancialTransactionAccYear
			{
				get
				{
					// The financial transaction columns start here. They share the caching rule,
					// and their fields are separate from the borrower fields even where the column
					// names look alike.
					if (object.ReferenceEquals(financialTransactionAccYear, null))
						financialTransactionAccYear = TearOff.FinancialTransactionAccYear;
					return financialTransactionAccYear;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionAccount column
			/// </summary>
			public HavingParameter FinancialTransactionAccount
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionAccount, null))
						financialTransactionAccount = TearOff.FinancialTransactionAccount;
					return financialTransactionAccount;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionAllocationCode column
			/// </summary>
			public HavingParameter FinancialTransactionAllocationCode
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionAllocationCode, null))
						financialTransactionAllocationCode = TearOff.FinancialTransactionAllocationCode;
					return financialTransactionAllocationCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionBorrowerBarcode column
			/// </summary>
			public HavingParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					// The financial transaction borrower barcode field is kept apart from
					// borrowerBarcode. Each getter fills only its own field.
					if (object.ReferenceEquals(financialTransactionBorrowerBarcode, null))
						financialTransactionBorrowerBarcode = TearOff.FinancialTransactionBorrowerBarcode;
					return financialTransactionBorrowerBarcode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionComments column
			/// </summary>
			public HavingParameter FinancialTransactionComments
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionComments, null))
						financialTransactionComments = TearOff.FinancialTransactionComments;
					return financialTransactionComments;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionCredit column
			/// </summary>
			public HavingParameter FinancialTransactionCredit
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionCredit, null))
						financialTransactionCredit = TearOff.FinancialTransactionCredit;
					return financialTransactionCredit;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionCurrencyRate column
			/// </summary>
			public HavingParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionCurrencyRate, null))
						financialTransactionCurrencyRate = TearOff.FinancialTransactionCurrencyRate;
					return financialTransactionCurrencyRate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionCurrency column
			/// </summary>
			public HavingParameter FinancialTransactionCurrency
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionCurrency, null))
						financialTransactionCurrency = TearOff.FinancialTransactionCurrency;
					return financialTransactionCurrency;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionDate column
			/// </summary>
			public HavingParameter FinancialTransactionDate
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionDate, null))
						financialTransactionDate = TearOff.FinancialTransactionDate;
					return financialTransactionDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionDateModified column
			/// </summary>
			public HavingParameter FinancialTransactionDateModified
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionDateModified, null))
						financialTransactionDateModified = TearOff.FinancialTransactionDateModified;
					return financialTransactionDateModified;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionInvoceDate column
			/// </summary>
			public HavingParameter FinancialTransactionInvoceDate
			{
				get
				{
					// The spelling InvoceDate is kept on the field, the property and the TearOff
					// member alike, so all three must stay in step.
					if (object.ReferenceEquals(financialTransactionInvoceDate, null))
						financialTransactionInvoceDate = TearOff.FinancialTransactionInvoceDate;
					return financialTransactionInvoceDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionInvoiceNumber column
			/// </summary>
			public HavingParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionInvoiceNumber, null))
						financialTransactionInvoiceNumber = TearOff.FinancialTransactionInvoiceNumber;
					return financialTransactionInvoiceNumber;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionItemBarcode column
			/// </summary>
			public HavingParameter FinancialTransactionItemBarcode
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionItemBarcode, null))
						financialTransactionItemBarcode = TearOff.FinancialTransactionItemBarcode;
					return financialTransactionItemBarcode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionLocationCode column
			/// </summary>
			public HavingParameter FinancialTransactionLocationCode
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionLocationCode, null))
						financialTransactionLocationCode = TearOff.FinancialTransactionLocationCode;
					return financialTransactionLocationCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionMarkForDelete column
			/// </summary>
			public HavingParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionMarkForDelete, null))
						financialTransactionMarkForDelete = TearOff.FinancialTransactionMarkForDelete;
					return financialTransactionMarkForDelete;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionMfdReferance column
			/// </summary>
			public HavingParameter FinancialTransactionMfdReferance
			{
				get
				{
					// The spelling MfdReferance is kept on all three names in the same way.
					if (object.ReferenceEquals(financialTransactionMfdReferance, null))
						financialTransactionMfdReferance = TearOff.FinancialTransactionMfdReferance;
					return financialTransactionMfdReferance;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionBorrowerName column
			/// </summary>
			public HavingParameter FinancialTransactionBorrowerName
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionBorrowerName, null))
						financialTransactionBorrowerName = TearOff.FinancialTransactionBorrowerName;
					return financialTransactionBorrowerName;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionUserName column
			/// </summary>
			public HavingParameter FinancialTransactionUserName
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionUserName, null))
						financialTransactionUserName = TearOff.FinancialTransactionUserName;
					return financialTransactionUserName;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionPaid column
			/// </summary>
			public HavingParameter FinancialTransactionPaid
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionPaid, null))
						financialTransactionPaid = TearOff.FinancialTransactionPaid;
					return financialTransactionPaid;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionPaymentType column
			/// </summary>
			public HavingParameter FinancialTransactionPaymentType
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionPaymentType, null))
						financialTransactionPaymentType = TearOff.FinancialTransactionPaymentType;
					return financialTransactionPaymentType;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionQuantity column
			/// </summary>
			public HavingParameter FinancialTransactionQuantity
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionQuantity, null))
						financialTransactionQuantity = TearOff.FinancialTransactionQuantity;
					return financialTransactionQuantity;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionReceiptNumber column
			/// </summary>
			public HavingParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionReceiptNumber, null))
						financialTransactionReceiptNumber = TearOff.FinancialTransactionReceiptNumber;
					return financialTransactionReceiptNumber;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionReport column
			/// </summary>
			public HavingParameter FinancialTransactionReport
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionReport, null))
						financialTransactionReport = TearOff.FinancialTransactionReport;
					return financialTransactionReport;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionSupplierCode column
			/// </summary>
			public HavingParameter FinancialTransactionSupplierCode
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionSupplierCode, null))
						financialTransactionSupplierCode = TearOff.FinancialTransactionSupplierCode;
					return financialTransactionSupplierCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionItemTitle column
			/// </summary>
			public HavingParameter FinancialTransactionItemTitle
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionItemTitle, null))
						financialTransactionItemTitle = TearOff.FinancialTransactionItemTitle;
					return financialTransactionItemTitle;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionId column
			/// </summary>
			public HavingParameter FinancialTransactionId
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionId, null))
						financialTransactionId = TearOff.FinancialTransactionId;
					return financialTransactionId;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionTypeCode column
			/// </summary>
			public HavingParameter FinancialTransactionTypeCode
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionTypeCode, null))
						financialTransactionTypeCode = TearOff.FinancialTransactionTypeCode;
					return financialTransactionTypeCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the FinancialTransactionValue column
			/// </summary>
			public HavingParameter FinancialTransactionValue
			{
				get
				{
					if (object.ReferenceEquals(financialTransactionValue, null))
						financialTransactionValue = TearOff.FinancialTransactionValue;
					return financialTransactionValue;
				}
			}

			/// <summary>
			/// Gets the having parameter for the Paid column
			/// </summary>
			public HavingParameter Paid
			{
				get
				{
					// Paid is its own field, separate from financialTransactionPaid. Reading one
					// never fills the other.
					if (object.ReferenceEquals(paid, null))
						paid = TearOff.Paid;
					return paid;
				}
			}

			/// <summary>
			/// Gets the having parameter for the Process column
			/// </summary>
			public HavingParameter Process
			{
				get
				{
					if (object.ReferenceEquals(process, null))
						process = TearOff.Process;
					return process;
				}
			}

			/// <summary>
			/// Gets the having parameter for the PrcoessDescription column
			/// </summary>
			public HavingParameter PrcoessDescription
			{
				get
				{
					// The spelling PrcoessDescription matches the field, the property and the
					// TearOff member, so a rename has to cover all three.
					if (object.ReferenceEquals(prcoessDescription, null))
						prcoessDescription = TearOff.PrcoessDescription;
					return prcoessDescription;
				}
			}

			/// <summary>
			/// Gets the having parameter for the ProcessId column
			/// </summary>
			public HavingParameter ProcessId
			{
				get
				{
					if (object.ReferenceEquals(processId, null))
						processId = TearOff.ProcessId;
					return processId;
				}
			}

			/// <summary>
			/// Gets the having parameter for the RunDate column
			/// </summary>
			public HavingParameter RunDate
			{
				get
				{
					// Process-level columns use the same lazy fetch and reuse.
					if (object.ReferenceEquals(runDate, null))
						runDate = TearOff.RunDate;
					return runDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemCallSet column
			/// </summary>
			public HavingParameter StockItemCallSet
			{
				get
				{
					// The stock item columns start here. Each getter caches into its own field on
					// first read.
					if (object.ReferenceEquals(stockItemCallSet, null))
						stockItemCallSet = TearOff.StockItemCallSet;
					return stockItemCallSet;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemCatId column
			/// </summary>
			public HavingParameter StockItemCatId
			{
				get
				{
					if (object.ReferenceEquals(stockItemCatId, null))
						stockItemCatId = TearOff.StockItemCatId;
					return stockItemCatId;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemConvertValue column
			/// </summary>
			public HavingParameter StockItemConvertValue
			{
				get
				{
					if (object.ReferenceEquals(stockItemConvertValue, null))
						stockItemConvertValue = TearOff.StockItemConvertValue;
					return stockItemConvertValue;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemCost column
			/// </summary>
			public HavingParameter StockItemCost
			{
				get
				{
					if (object.ReferenceEquals(stockItemCost, null))
						stockItemCost = TearOff.StockItemCost;
					return stockItemCost;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemDateAccessioned column
			/// </summary>
			public HavingParameter StockItemDateAccessioned
			{
				get
				{
					if (object.ReferenceEquals(stockItemDateAccessioned, null))
						stockItemDateAccessioned = TearOff.StockItemDateAccessioned;
					return stockItemDateAccessioned;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemDateDue column
			/// </summary>
			public HavingParameter StockItemDateDue
			{
				get
				{
					if (object.ReferenceEquals(stockItemDateDue, null))
						stockItemDateDue = TearOff.StockItemDateDue;
					return stockItemDateDue;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemDateReceived column
			/// </summary>
			public HavingParameter StockItemDateReceived
			{
				get
				{
					if (object.ReferenceEquals(stockItemDateReceived, null))
						stockItemDateReceived = TearOff.StockItemDateReceived;
					return stockItemDateReceived;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemDatetime column
			/// </summary>
			public HavingParameter StockItemDatetime
			{
				get
				{
					// StockItemDatetime and BorrowerDatetime are separate fields with separate
					// getters.
					if (object.ReferenceEquals(stockItemDatetime, null))
						stockItemDatetime = TearOff.StockItemDatetime;
					return stockItemDatetime;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemEdition column
			/// </summary>
			public HavingParameter StockItemEdition
			{
				get
				{
					if (object.ReferenceEquals(stockItemEdition, null))
						stockItemEdition = TearOff.StockItemEdition;
					return stockItemEdition;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemForLoan column
			/// </summary>
			public HavingParameter StockItemForLoan
			{
				get
				{
					if (object.ReferenceEquals(stockItemForLoan, null))
						stockItemForLoan = TearOff.StockItemForLoan;
					return stockItemForLoan;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemFormCode column
			/// </summary>
			public HavingParameter StockItemFormCode
			{
				get
				{
					if (object.ReferenceEquals(stockItemFormCode, null))
						stockItemFormCode = TearOff.StockItemFormCode;
					return stockItemFormCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIllDue column
			/// </summary>
			public HavingParameter StockItemIllDue
			{
				get
				{
					// Same pattern: fetch once when null, then return the stored instance.
					if (object.ReferenceEquals(stockItemIllDue, null))
						stockItemIllDue = TearOff.StockItemIllDue;
					return stockItemIllDue;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIllRenew column
			/// </summary>
			public HavingParameter StockItemIllRenew
			{
				get
				{
					if (object.ReferenceEquals(stockItemIllRenew, null))
						stockItemIllRenew = TearOff.StockItemIllRenew;
					return stockItemIllRenew;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIllSupplierCode column
			/// </summary>
			public HavingParameter StockItemIllSupplierCode
			{
				get
				{
					if (object.ReferenceEquals(stockItemIllSupplierCode, null))
						stockItemIllSupplierCode = TearOff.StockItemIllSupplierCode;
					return stockItemIllSupplierCode;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIsOnLoan column
			/// </summary>
			public HavingParameter StockItemIsOnLoan
			{
				get
				{
					// Flag columns such as IsOnLoan are cached the same way. The getter sets no
					// default value.
					if (object.ReferenceEquals(stockItemIsOnLoan, null))
						stockItemIsOnLoan = TearOff.StockItemIsOnLoan;
					return stockItemIsOnLoan;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIsOnOrder column
			/// </summary>
			public HavingParameter StockItemIsOnOrder
			{
				get
				{
					if (object.ReferenceEquals(stockItemIsOnOrder, null))
						stockItemIsOnOrder = TearOff.StockItemIsOnOrder;
					return stockItemIsOnOrder;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIsReserved column
			/// </summary>
			public HavingParameter StockItemIsReserved
			{
				get
				{
					if (object.ReferenceEquals(stockItemIsReserved, null))
						stockItemIsReserved = TearOff.StockItemIsReserved;
					return stockItemIsReserved;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIssueDate column
			/// </summary>
			public HavingParameter StockItemIssueDate
			{
				get
				{
					if (object.ReferenceEquals(stockItemIssueDate, null))
						stockItemIssueDate = TearOff.StockItemIssueDate;
					return stockItemIssueDate;
				}
			}

			/// <summary>
			/// Gets the having parameter for the StockItemIssueDateDue column
			/// </summary>
			public HavingParameter StockItemIssueDateDue
			{
				get
				{
					// This is the last getter in this part of the class. Parameter fields declared
					// above that have no getter here stay null unless code elsewhere assigns them.
					if (object.ReferenceEquals(stockItemIssueDateDue, null))
						stockItemIssueDateDue = TearOff.StockItemIssueDateDue;
					return stockItemIssueDateDue;
				}
			}

			#endregion
		}
		#endregion
	}
}
