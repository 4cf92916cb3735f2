/*
 * Gives the abstract DcProcessBorrowerItemView base a nested AggregateClause that exposes one
 * AggregateParameter property for each named value of the entity: borrower, financial transaction,
 * process and stock item fields. The clause is built around a DataEntity. Each property reads its
 * parameter from TearOff the first time it is accessed, stores it in a matching private field, and
 * returns that same stored object on every later access. A null field means "not yet fetched", so
 * no parameter is requested until its property is touched. A null coming back from TearOff is
 * requested again on the next access.
 */
#region Using Directives

using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// This class is the base class for any <see cref="DcProcessBorrowerItemView"/> implementation.
	/// </summary>
	public abstract partial class _DcProcessBorrowerItemView : DataEntity
	{
		#region AggregateClause
		
		public partial class AggregateClause
		{
			#region Private members
			
			/// <summary>
			/// The entity handed to the constructor; it is kept for the lifetime of the clause and
			/// is set only there.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// Only records the entity. Every parameter field still holds its null initialiser
			/// afterwards, so constructing a clause never reads TearOff; each parameter is fetched
			/// later, when its own property is first read.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				// No null check is made, so a null entity is stored as given and any failure shows
				// up only where the field is later used.
				this.entity = entity;
			}

			#endregion
		
			#region Aggregate Parameters
			
			/// <summary>
			/// Lazy getter; every property below follows the same pattern with its own field.
			/// Trace: the first read finds _borrowerBarcode null, reads TearOff.BorrowerBarcode,
			/// stores it and returns it. A second read finds the field set and returns the stored
			/// object without touching TearOff. AggregateParameter is compared with null and
			/// initialised to null, so it is a reference type. Every caller therefore gets the same
			/// instance, and a change made through one reference is seen by all later readers of
			/// this property.
			/// </summary>
			public AggregateParameter BorrowerBarcode
			{
				// The getter is the only way to read the parameter. There is no setter, so a
				// caller cannot replace the cached instance through the property.
				get
				{
					// The null test is the whole cache check, with no separate "loaded" flag. If
					// TearOff.BorrowerBarcode yields null, the field stays null and the next read
					// asks TearOff again. A non-null result is kept for good.
					if(_borrowerBarcode == null)
					{
						// The value comes through the TearOff property, not the tearOff field
						// declared at the end of the class, so whatever that property does runs on
						// the first read.
						_borrowerBarcode = this.TearOff.BorrowerBarcode;
					}
					
					// Returns the cached reference, or null if TearOff supplied null on this read.
					return _borrowerBarcode;
				}
			}
	
			/// <summary>
			/// Backed by its own field, _borrowerClassCode. Because each property has a separate
			/// field, reading this one never fills or disturbs the cache of any other property.
			/// </summary>
			public AggregateParameter BorrowerClassCode
			{
				get
				{
					if(_borrowerClassCode == null)
					{
						_borrowerClassCode = this.TearOff.BorrowerClassCode;
					}
					
					return _borrowerClassCode;
				}
			}
	
			/// <summary>
			/// BorrowerDatetime and BorrowerDateOfBirth below are distinct parameters with distinct
			/// fields. Reading one leaves the other null until it is read itself.
			/// </summary>
			public AggregateParameter BorrowerDatetime
			{
				get
				{
					if(_borrowerDatetime == null)
					{
						_borrowerDatetime = this.TearOff.BorrowerDatetime;
					}
					
					return _borrowerDatetime;
				}
			}
	
			public AggregateParameter BorrowerDateOfBirth
			{
				get
				{
					if(_borrowerDateOfBirth == null)
					{
						_borrowerDateOfBirth = this.TearOff.BorrowerDateOfBirth;
					}
					
					return _borrowerDateOfBirth;
				}
			}
	
			/// <summary>
			/// Same first-read fetch and cache as the properties above. Only the BorrowerEmail
			/// member of TearOff is consulted.
			/// </summary>
			public AggregateParameter BorrowerEmail
			{
				get
				{
					if(_borrowerEmail == null)
					{
						_borrowerEmail = this.TearOff.BorrowerEmail;
					}
					
					return _borrowerEmail;
				}
			}
	
			public AggregateParameter BorrowerGiven
			{
				get
				{
					if(_borrowerGiven == null)
					{
						_borrowerGiven = this.TearOff.BorrowerGiven;
					}
					
					return _borrowerGiven;
				}
			}
	
			public AggregateParameter BorrowerGroupCode
			{
				get
				{
					if(_borrowerGroupCode == null)
					{
						_borrowerGroupCode = this.TearOff.BorrowerGroupCode;
					}
					
					return _borrowerGroupCode;
				}
			}
	
			/// <summary>
			/// The spelling BorrowerMIddle is shared by this property, its field and the TearOff
			/// member it reads. Renaming one of them alone breaks either the link to the cache or
			/// the compile against TearOff.
			/// </summary>
			public AggregateParameter BorrowerMIddle
			{
				get
				{
					if(_borrowerMIddle == null)
					{
						_borrowerMIddle = this.TearOff.BorrowerMIddle;
					}
					
					return _borrowerMIddle;
				}
			}
	
			public AggregateParameter BorrowerLastactiveDate
			{
				get
				{
					if(_borrowerLastactiveDate == null)
					{
						_borrowerLastactiveDate = this.TearOff.BorrowerLastactiveDate;
					}
					
					return _borrowerLastactiveDate;
				}
			}
	
			public AggregateParameter BorrowerLibGroupCode
			{
				get
				{
					if(_borrowerLibGroupCode == null)
					{
						_borrowerLibGroupCode = this.TearOff.BorrowerLibGroupCode;
					}
					
					return _borrowerLibGroupCode;
				}
			}
	
			public AggregateParameter BorrowerLocationCode
			{
				get
				{
					if(_borrowerLocationCode == null)
					{
						_borrowerLocationCode = this.TearOff.BorrowerLocationCode;
					}
					
					return _borrowerLocationCode;
				}
			}
	
			/// <summary>
			/// BorrowerUseMobile here and BorrowerMobile below are separate parameters. Fetching
			/// one does not fetch the other.
			/// </summary>
			public AggregateParameter BorrowerUseMobile
			{
				get
				{
					if(_borrowerUseMobile == null)
					{
						_borrowerUseMobile = this.TearOff.BorrowerUseMobile;
					}
					
					return _borrowerUseMobile;
				}
			}
	
			public AggregateParameter BorrowerMobile
			{
				get
				{
					if(_borrowerMobile == null)
					{
						_borrowerMobile = this.TearOff.BorrowerMobile;
					}
					
					return _borrowerMobile;
				}
			}
	
			/// <summary>
			/// Reading this property many times, for example inside a loop that builds several
			/// clauses from it, reads TearOff.BorrowerNumberLoans only once, as long as that first
			/// result was non-null.
			/// </summary>
			public AggregateParameter BorrowerNumberLoans
			{
				get
				{
					if(_borrowerNumberLoans == null)
					{
						_borrowerNumberLoans = this.TearOff.BorrowerNumberLoans;
					}
					
					return _borrowerNumberLoans;
				}
			}
	
			public AggregateParameter BorrowerNumberOpacs
			{
				get
				{
					if(_borrowerNumberOpacs == null)
					{
						_borrowerNumberOpacs = this.TearOff.BorrowerNumberOpacs;
					}
					
					return _borrowerNumberOpacs;
				}
			}
	
			/// <summary>
			/// Like its neighbours BorrowerNumberOpacs and BorrowerNumberReserves, this property
			/// caches independently. Touching all three costs three TearOff reads in total, one
			/// each, however often they are read afterwards.
			/// </summary>
			public AggregateParameter BorrowerNumberRenews
			{
				get
				{
					if(_borrowerNumberRenews == null)
					{
						_borrowerNumberRenews = this.TearOff.BorrowerNumberRenews;
					}
					
					return _borrowerNumberRenews;
				}
			}
	
			public AggregateParameter BorrowerNumberReserves
			{
				get
				{
					if(_borrowerNumberReserves == null)
					{
						_borrowerNumberReserves = this.TearOff.BorrowerNumberReserves;
					}
					
					return _borrowerNumberReserves;
				}
			}
	
			public AggregateParameter BorrowerNumberVisits
			{
				get
				{
					if(_borrowerNumberVisits == null)
					{
						_borrowerNumberVisits = this.TearOff.BorrowerNumberVisits;
					}
					
					return _borrowerNumberVisits;
				}
			}
	
			public AggregateParameter BorrowerUserName
			{
				get
				{
					if(_borrowerUserName == null)
					{
						_borrowerUserName = this.TearOff.BorrowerUserName;
					}
					
					return _borrowerUserName;
				}
			}
	
			/// <summary>
			/// Cached in _borrowerOwing. The returned object is the shared instance, not a fresh
			/// one per call.
			/// </summary>
			public AggregateParameter BorrowerOwing
			{
				get
				{
					if(_borrowerOwing == null)
					{
						_borrowerOwing = this.TearOff.BorrowerOwing;
					}
					
					return _borrowerOwing;
				}
			}
	
			public AggregateParameter BorrowerPin
			{
				get
				{
					if(_borrowerPin == null)
					{
						_borrowerPin = this.TearOff.BorrowerPin;
					}
					
					return _borrowerPin;
				}
			}
	
			/// <summary>
			/// BorrowerRef1 and BorrowerRef2 each have their own field. Reading Ref1 twice and then
			/// Ref2 once makes two TearOff reads: one for Ref1 and one for Ref2.
			/// </summary>
			public AggregateParameter BorrowerRef1
			{
				get
				{
					if(_borrowerRef1 == null)
					{
						_borrowerRef1 = this.TearOff.BorrowerRef1;
					}
					
					return _borrowerRef1;
				}
			}
	
			public AggregateParameter BorrowerRef2
			{
				get
				{
					if(_borrowerRef2 == null)
					{
						_borrowerRef2 = this.TearOff.BorrowerRef2;
					}
					
					return _borrowerRef2;
				}
			}
	
			public AggregateParameter BorrowerRegistrationDate
			{
				get
				{
					if(_borrowerRegistrationDate == null)
					{
						_borrowerRegistrationDate = this.TearOff.BorrowerRegistrationDate;
					}
					
					return _borrowerRegistrationDate;
				}
			}
	
			/// <summary>
			/// Follows the same null-means-unfetched rule. Until first read, _borrowerGender stays
			/// null.
			/// </summary>
			public AggregateParameter BorrowerGender
			{
				get
				{
					if(_borrowerGender == null)
					{
						_borrowerGender = this.TearOff.BorrowerGender;
					}
					
					return _borrowerGender;
				}
			}
	
			/// <summary>
			/// BorrowerStartLocationCode is a different parameter from BorrowerLocationCode above,
			/// each with its own cache field.
			/// </summary>
			public AggregateParameter BorrowerStartLocationCode
			{
				get
				{
					if(_borrowerStartLocationCode == null)
					{
						_borrowerStartLocationCode = this.TearOff.BorrowerStartLocationCode;
					}
					
					return _borrowerStartLocationCode;
				}
			}
	
			public AggregateParameter BorrowerStartMembershipDate
			{
				get
				{
					if(_borrowerStartMembershipDate == null)
					{
						_borrowerStartMembershipDate = this.TearOff.BorrowerStartMembershipDate;
					}
					
					return _borrowerStartMembershipDate;
				}
			}
	
			public AggregateParameter BorrowerStatusCode
			{
				get
				{
					if(_borrowerStatusCode == null)
					{
						_borrowerStatusCode = this.TearOff.BorrowerStatusCode;
					}
					
					return _borrowerStatusCode;
				}
			}
	
			public AggregateParameter BorrowerSurname
			{
				get
				{
					if(_borrowerSurname == null)
					{
						_borrowerSurname = this.TearOff.BorrowerSurname;
					}
					
					return _borrowerSurname;
				}
			}
	
			public AggregateParameter BorrowerTitle
			{
				get
				{
					if(_borrowerTitle == null)
					{
						_borrowerTitle = this.TearOff.BorrowerTitle;
					}
					
					return _borrowerTitle;
				}
			}
	
			public AggregateParameter BorrowerTypeCode
			{
				get
				{
					if(_borrowerTypeCode == null)
					{
						_borrowerTypeCode = this.TearOff.BorrowerTypeCode;
					}
					
					return _borrowerTypeCode;
				}
			}
	
			public AggregateParameter BorrowerUseEmail
			{
				get
				{
					if(_borrowerUseEmail == null)
					{
						_borrowerUseEmail = this.TearOff.BorrowerUseEmail;
					}
					
					return _borrowerUseEmail;
				}
			}
	
			/// <summary>
			/// Last of the Borrower-prefixed properties. From the next property on, the names carry
			/// the FinancialTransaction prefix and map to their own fields.
			/// </summary>
			public AggregateParameter BorrowerId
			{
				get
				{
					if(_borrowerId == null)
					{
						_borrowerId = this.TearOff.BorrowerId;
					}
					
					return _borrowerId;
				}
			}
	
			/// <summary>
			/// Start of the FinancialTransaction-prefixed properties. They are cached apart from
			/// the borrower ones even where the suffix matches.
			/// </summary>
			public AggregateParameter FinancialTransactionAccYear
			{
				get
				{
					if(_financialTransactionAccYear == null)
					{
						_financialTransactionAccYear = this.TearOff.FinancialTransactionAccYear;
					}
					
					return _financialTransactionAccYear;
				}
			}
	
			public AggregateParameter FinancialTransactionAccount
			{
				get
				{
					if(_financialTransactionAccount == null)
					{
						_financialTransactionAccount = this.TearOff.FinancialTransactionAccount;
					}
					
					return _financialTransactionAccount;
				}
			}
	
			public AggregateParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(_financialTransactionAllocationCode == null)
					{
						_financialTransactionAllocationCode = this.TearOff.FinancialTransactionAllocationCode;
					}
					
					return _financialTransactionAllocationCode;
				}
			}
	
			/// <summary>
			/// FinancialTransactionBorrowerBarcode fills _financialTransactionBorrowerBarcode,
			/// never _borrowerBarcode. It and BorrowerBarcode are two different cached parameters
			/// from two different TearOff members.
			/// </summary>
			public AggregateParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(_financialTransactionBorrowerBarcode == null)
					{
						_financialTransactionBorrowerBarcode = this.TearOff.FinancialTransactionBorrowerBarcode;
					}
					
					return _financialTransactionBorrowerBarcode;
				}
			}
	
			public AggregateParameter FinancialTransactionComments
			{
				get
				{
					if(_financialTransactionComments == null)
					{
						_financialTransactionComments = this.TearOff.FinancialTransactionComments;
					}
					
					return _financialTransactionComments;
				}
			}
	
			public AggregateParameter FinancialTransactionCredit
			{
				get
				{
					if(_financialTransactionCredit == null)
					{
						_financialTransactionCredit = this.TearOff.FinancialTransactionCredit;
					}
					
					return _financialTransactionCredit;
				}
			}
	
			/// <summary>
			/// FinancialTransactionCurrencyRate and FinancialTransactionCurrency below are distinct
			/// parameters. Reading one never caches the other.
			/// </summary>
			public AggregateParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(_financialTransactionCurrencyRate == null)
					{
						_financialTransactionCurrencyRate = this.TearOff.FinancialTransactionCurrencyRate;
					}
					
					return _financialTransactionCurrencyRate;
				}
			}
	
			public AggregateParameter FinancialTransactionCurrency
			{
				get
				{
					if(_financialTransactionCurrency == null)
					{
						_financialTransactionCurrency = this.TearOff.FinancialTransactionCurrency;
					}
					
					return _financialTransactionCurrency;
				}
			}
	
			public AggregateParameter FinancialTransactionDate
			{
				get
				{
					if(_financialTransactionDate == null)
					{
						_financialTransactionDate = this.TearOff.FinancialTransactionDate;
					}
					
					return _financialTransactionDate;
				}
			}
	
			public AggregateParameter FinancialTransactionDateModified
			{
				get
				{
					if(_financialTransactionDateModified == null)
					{
						_financialTransactionDateModified = this.TearOff.FinancialTransactionDateModified;
					}
					
					return _financialTransactionDateModified;
				}
			}
	
			/// <summary>
			/// The spelling FinancialTransactionInvoceDate is used as it stands by the property,
			/// its field and the TearOff member. The next property,
			/// FinancialTransactionInvoiceNumber, uses a different spelling, so the two names
			/// cannot be built from a shared stem.
			/// </summary>
			public AggregateParameter FinancialTransactionInvoceDate
			{
				get
				{
					if(_financialTransactionInvoceDate == null)
					{
						_financialTransactionInvoceDate = this.TearOff.FinancialTransactionInvoceDate;
					}
					
					return _financialTransactionInvoceDate;
				}
			}
	
			public AggregateParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if(_financialTransactionInvoiceNumber == null)
					{
						_financialTransactionInvoiceNumber = this.TearOff.FinancialTransactionInvoiceNumber;
					}
					
					return _financialTransactionInvoiceNumber;
				}
			}
	
			public AggregateParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(_financialTransactionItemBarcode == null)
					{
						_financialTransactionItemBarcode = this.TearOff.FinancialTransactionItemBarcode;
					}
					
					return _financialTransactionItemBarcode;
				}
			}
	
			public AggregateParameter FinancialTransactionLocationCode
			{
				get
				{
					if(_financialTransactionLocationCode == null)
					{
						_financialTransactionLocationCode = this.TearOff.FinancialTransactionLocationCode;
					}
					
					return _financialTransactionLocationCode;
				}
			}
	
			public AggregateParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(_financialTransactionMarkForDelete == null)
					{
						_financialTransactionMarkForDelete = this.TearOff.FinancialTransactionMarkForDelete;
					}
					
					return _financialTransactionMarkForDelete;
				}
			}
	
			/// <summary>
			/// The name FinancialTransactionMfdReferance is matched exactly between property, field
			/// and TearOff member. Any rename has to change all three together.
			/// </summary>
			public AggregateParameter FinancialTransactionMfdReferance
			{
				get
				{
					if(_financialTransactionMfdReferance == null)
					{
						_financialTransactionMfdReferance = this.TearOff.FinancialTransactionMfdReferance;
					}
					
					return _financialTransactionMfdReferance;
				}
			}
	
			/// <summary>
			/// FinancialTransactionBorrowerName and FinancialTransactionUserName below each read
			/// their own TearOff member and fill their own field.
			/// </summary>
			public AggregateParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(_financialTransactionBorrowerName == null)
					{
						_financialTransactionBorrowerName = this.TearOff.FinancialTransactionBorrowerName;
					}
					
					return _financialTransactionBorrowerName;
				}
			}
	
			public AggregateParameter FinancialTransactionUserName
			{
				get
				{
					if(_financialTransactionUserName == null)
					{
						_financialTransactionUserName = this.TearOff.FinancialTransactionUserName;
					}
					
					return _financialTransactionUserName;
				}
			}
	
			/// <summary>
			/// FinancialTransactionPaid is a different parameter from the unprefixed Paid property
			/// further down. They use separate fields and separate TearOff members.
			/// </summary>
			public AggregateParameter FinancialTransactionPaid
			{
				get
				{
					if(_financialTransactionPaid == null)
					{
						_financialTransactionPaid = this.TearOff.FinancialTransactionPaid;
					}
					
					return _financialTransactionPaid;
				}
			}
	
			public AggregateParameter FinancialTransactionPaymentType
			{
				get
				{
					if(_financialTransactionPaymentType == null)
					{
						_financialTransactionPaymentType = this.TearOff.FinancialTransactionPaymentType;
					}
					
					return _financialTransactionPaymentType;
				}
			}
	
			public AggregateParameter FinancialTransactionQuantity
			{
				get
				{
					if(_financialTransactionQuantity == null)
					{
						_financialTransactionQuantity = this.TearOff.FinancialTransactionQuantity;
					}
					
					return _financialTransactionQuantity;
				}
			}
	
			public AggregateParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(_financialTransactionReceiptNumber == null)
					{
						_financialTransactionReceiptNumber = this.TearOff.FinancialTransactionReceiptNumber;
					}
					
					return _financialTransactionReceiptNumber;
				}
			}
	
			public AggregateParameter FinancialTransactionReport
			{
				get
				{
					if(_financialTransactionReport == null)
					{
						_financialTransactionReport = this.TearOff.FinancialTransactionReport;
					}
					
					return _financialTransactionReport;
				}
			}
	
			public AggregateParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(_financialTransactionSupplierCode == null)
					{
						_financialTransactionSupplierCode = this.TearOff.FinancialTransactionSupplierCode;
					}
					
					return _financialTransactionSupplierCode;
				}
			}
	
			public AggregateParameter FinancialTransactionItemTitle
			{
				get
				{
					if(_financialTransactionItemTitle == null)
					{
						_financialTransactionItemTitle = this.TearOff.FinancialTransactionItemTitle;
					}
					
					return _financialTransactionItemTitle;
				}
			}
	
			/// <summary>
			/// FinancialTransactionId is cached apart from BorrowerId and ProcessId. Each Id
			/// property returns its own instance.
			/// </summary>
			public AggregateParameter FinancialTransactionId
			{
				get
				{
					if(_financialTransactionId == null)
					{
						_financialTransactionId = this.TearOff.FinancialTransactionId;
					}
					
					return _financialTransactionId;
				}
			}
	
			public AggregateParameter FinancialTransactionTypeCode
			{
				get
				{
					if(_financialTransactionTypeCode == null)
					{
						_financialTransactionTypeCode = this.TearOff.FinancialTransactionTypeCode;
					}
					
					return _financialTransactionTypeCode;
				}
			}
	
			/// <summary>
			/// Last of the FinancialTransaction-prefixed properties. The next few carry no prefix.
			/// </summary>
			public AggregateParameter FinancialTransactionValue
			{
				get
				{
					if(_financialTransactionValue == null)
					{
						_financialTransactionValue = this.TearOff.FinancialTransactionValue;
					}
					
					return _financialTransactionValue;
				}
			}
	
			/// <summary>
			/// Paid reads TearOff.Paid into _paid. It shares nothing with FinancialTransactionPaid
			/// beyond the common pattern.
			/// </summary>
			public AggregateParameter Paid
			{
				get
				{
					if(_paid == null)
					{
						_paid = this.TearOff.Paid;
					}
					
					return _paid;
				}
			}
	
			/// <summary>
			/// Process, PrcoessDescription and ProcessId are three separately cached parameters.
			/// The spelling PrcoessDescription is kept identical across property, field and TearOff
			/// member.
			/// </summary>
			public AggregateParameter Process
			{
				get
				{
					if(_process == null)
					{
						_process = this.TearOff.Process;
					}
					
					return _process;
				}
			}
	
			public AggregateParameter PrcoessDescription
			{
				get
				{
					if(_prcoessDescription == null)
					{
						_prcoessDescription = this.TearOff.PrcoessDescription;
					}
					
					return _prcoessDescription;
				}
			}
	
			public AggregateParameter ProcessId
			{
				get
				{
					if(_processId == null)
					{
						_processId = this.TearOff.ProcessId;
					}
					
					return _processId;
				}
			}
	
			/// <summary>
			/// RunDate follows the same lazy read: TearOff.RunDate is read at most once per clause
			/// while it returns non-null.
			/// </summary>
			public AggregateParameter RunDate
			{
				get
				{
					if(_runDate == null)
					{
						_runDate = this.TearOff.RunDate;
					}
					
					return _runDate;
				}
			}
	
			/// <summary>
			/// Start of the StockItem-prefixed properties, each backed by its matching _stockItem
			/// field.
			/// </summary>
			public AggregateParameter StockItemCallSet
			{
				get
				{
					if(_stockItemCallSet == null)
					{
						_stockItemCallSet = this.TearOff.StockItemCallSet;
					}
					
					return _stockItemCallSet;
				}
			}
	
			public AggregateParameter StockItemCatId
			{
				get
				{
					if(_stockItemCatId == null)
					{
						_stockItemCatId = this.TearOff.StockItemCatId;
					}
					
					return _stockItemCatId;
				}
			}
	
			public AggregateParameter StockItemConvertValue
			{
				get
				{
					if(_stockItemConvertValue == null)
					{
						_stockItemConvertValue = this.TearOff.StockItemConvertValue;
					}
					
					return _stockItemConvertValue;
				}
			}
	
			/// <summary>
			/// StockItemCost is fetched and cached separately from StockItemConvertValue above.
			/// Each is read from TearOff only on its own first access.
			/// </summary>
			public AggregateParameter StockItemCost
			{
				get
				{
					if(_stockItemCost == null)
					{
						_stockItemCost = this.TearOff.StockItemCost;
					}
					
					return _stockItemCost;
				}
			}
	
			public AggregateParameter StockItemDateAccessioned
			{
				get
				{
					if(_stockItemDateAccessioned == null)
					{
						_stockItemDateAccessioned = this.TearOff.StockItemDateAccessioned;
					}
					
					return _stockItemDateAccessioned;
				}
			}
	
			/// <summary>
			/// StockItemDateDue, StockItemDateReceived and StockItemDatetime are three different
			/// cached parameters, not views of one value.
			/// </summary>
			public AggregateParameter StockItemDateDue
			{
				get
				{
					if(_stockItemDateDue == null)
					{
						_stockItemDateDue = this.TearOff.StockItemDateDue;
					}
					
					return _stockItemDateDue;
				}
			}
	
			public AggregateParameter StockItemDateReceived
			{
				get
				{
					if(_stockItemDateReceived == null)
					{
						_stockItemDateReceived = this.TearOff.StockItemDateReceived;
					}
					
					return _stockItemDateReceived;
				}
			}
	
			public AggregateParameter StockItemDatetime
			{
				get
				{
					if(_stockItemDatetime == null)
					{
						_stockItemDatetime = this.TearOff.StockItemDatetime;
					}
					
					return _stockItemDatetime;
				}
			}
	
			public AggregateParameter StockItemEdition
			{
				get
				{
					if(_stockItemEdition == null)
					{
						_stockItemEdition = this.TearOff.StockItemEdition;
					}
					
					return _stockItemEdition;
				}
			}
	
			public AggregateParameter StockItemForLoan
			{
				get
				{
					if(_stockItemForLoan == null)
					{
						_stockItemForLoan = this.TearOff.StockItemForLoan;
					}
					
					return _stockItemForLoan;
				}
			}
	
			public AggregateParameter StockItemFormCode
			{
				get
				{
					if(_stockItemFormCode == null)
					{
						_stockItemFormCode = this.TearOff.StockItemFormCode;
					}
					
					return _stockItemFormCode;
				}
			}
	
			/// <summary>
			/// StockItemIllDue, StockItemIllRenew and StockItemIllSupplierCode each fill their own
			/// field on first read.
			/// </summary>
			public AggregateParameter StockItemIllDue
			{
				get
				{
					if(_stockItemIllDue == null)
					{
						_stockItemIllDue = this.TearOff.StockItemIllDue;
					}
					
					return _stockItemIllDue;
				}
			}
	
			public AggregateParameter StockItemIllRenew
			{
				get
				{
					if(_stockItemIllRenew == null)
					{
						_stockItemIllRenew = this.TearOff.StockItemIllRenew;
					}
					
					return _stockItemIllRenew;
				}
			}
	
			public AggregateParameter StockItemIllSupplierCode
			{
				get
				{
					if(_stockItemIllSupplierCode == null)
					{
						_stockItemIllSupplierCode = this.TearOff.StockItemIllSupplierCode;
					}
					
					return _stockItemIllSupplierCode;
				}
			}
	
			/// <summary>
			/// StockItemIsOnLoan, StockItemIsOnOrder and StockItemIsReserved use the same
			/// fetch-once pattern. Reading one leaves the other two fields null.
			/// </summary>
			public AggregateParameter StockItemIsOnLoan
			{
				get
				{
					if(_stockItemIsOnLoan == null)
					{
						_stockItemIsOnLoan = this.TearOff.StockItemIsOnLoan;
					}
					
					return _stockItemIsOnLoan;
				}
			}
	
			public AggregateParameter StockItemIsOnOrder
			{
				get
				{
					if(_stockItemIsOnOrder == null)
					{
						_stockItemIsOnOrder = this.TearOff.StockItemIsOnOrder;
					}
					
					return _stockItemIsOnOrder;
				}
			}
	
			/// <summary>
			/// Last lazy getter in this class. Its field _stockItemIsReserved is filled on the
			/// first non-null read of TearOff.StockItemIsReserved.
			/// </summary>
			public AggregateParameter StockItemIsReserved
			{
				get
				{
					if(_stockItemIsReserved == null)
					{
						_stockItemIsReserved = this.TearOff.StockItemIsReserved;
					}
					
					// Returns the stored reference. Later reads return this same object without
					// consulting TearOff.
					return _stockItemIsReserved;
				}
			}
			
		
			#endregion

			#region Private Members

			/// <summary>
			/// Cache fields, one per parameter name. The explicit null initialiser is the "not yet
			/// fetched" marker that the getters test. Setting one of these back to null would make
			/// its getter fetch from TearOff again.
			/// </summary>
			private AggregateParameter _borrowerBarcode = null;
			private AggregateParameter _borrowerClassCode = null;
			private AggregateParameter _borrowerDatetime = null;
			private AggregateParameter _borrowerDateOfBirth = null;
			private AggregateParameter _borrowerEmail = null;
			private AggregateParameter _borrowerGiven = null;
			private AggregateParameter _borrowerGroupCode = null;
			private AggregateParameter _borrowerMIddle = null;
			private AggregateParameter _borrowerLastactiveDate = null;
			private AggregateParameter _borrowerLibGroupCode = null;
			private AggregateParameter _borrowerLocationCode = null;
			private AggregateParameter _borrowerUseMobile = null;
			private AggregateParameter _borrowerMobile = null;
			private AggregateParameter _borrowerNumberLoans = null;
			private AggregateParameter _borrowerNumberOpacs = null;
			private AggregateParameter _borrowerNumberRenews = null;
			private AggregateParameter _borrowerNumberReserves = null;
			private AggregateParameter _borrowerNumberVisits = null;
			private AggregateParameter _borrowerUserName = null;
			private AggregateParameter _borrowerOwing = null;
			private AggregateParameter _borrowerPin = null;
			private AggregateParameter _borrowerRef1 = null;
			private AggregateParameter _borrowerRef2 = null;
			private AggregateParameter _borrowerRegistrationDate = null;
			private AggregateParameter _borrowerGender = null;
			private AggregateParameter _borrowerStartLocationCode = null;
			private AggregateParameter _borrowerStartMembershipDate = null;
			private AggregateParameter _borrowerStatusCode = null;
			private AggregateParameter _borrowerSurname = null;
			private AggregateParameter _borrowerTitle = null;
			private AggregateParameter _borrowerTypeCode = null;
			private AggregateParameter _borrowerUseEmail = null;
			private AggregateParameter _borrowerId = null;
			/// <summary>
			/// The financial transaction cache fields. Each is written only by its matching getter,
			/// once it receives a non-null parameter.
			/// </summary>
			private AggregateParameter _financialTransactionAccYear = null;
			private AggregateParameter _financialTransactionAccount = null;
			private AggregateParameter _financialTransactionAllocationCode = null;
			private AggregateParameter _financialTransactionBorrowerBarcode = null;
			private AggregateParameter _financialTransactionComments = null;
			private AggregateParameter _financialTransactionCredit = null;
			private AggregateParameter _financialTransactionCurrencyRate = null;
			private AggregateParameter _financialTransactionCurrency = null;
			private AggregateParameter _financialTransactionDate = null;
			private AggregateParameter _financialTransactionDateModified = null;
			private AggregateParameter _financialTransactionInvoceDate = null;
			private AggregateParameter _financialTransactionInvoiceNumber = null;
			private AggregateParameter _financialTransactionItemBarcode = null;
			private AggregateParameter _financialTransactionLocationCode = null;
			private AggregateParameter _financialTransactionMarkForDelete = null;
			private AggregateParameter _financialTransactionMfdReferance = null;
			private AggregateParameter _financialTransactionBorrowerName = null;
			private AggregateParameter _financialTransactionUserName = null;
			private AggregateParameter _financialTransactionPaid = null;
			private AggregateParameter _financialTransactionPaymentType = null;
			private AggregateParameter _financialTransactionQuantity = null;
			private AggregateParameter _financialTransactionReceiptNumber = null;
			private AggregateParameter _financialTransactionReport = null;
			private AggregateParameter _financialTransactionSupplierCode = null;
			private AggregateParameter _financialTransactionItemTitle = null;
			private AggregateParameter _financialTransactionId = null;
			private AggregateParameter _financialTransactionTypeCode = null;
			private AggregateParameter _financialTransactionValue = null;
			/// <summary>
			/// Backs the unprefixed Paid property, apart from _financialTransactionPaid above.
			/// </summary>
			private AggregateParameter _paid = null;
			private AggregateParameter _process = null;
			private AggregateParameter _prcoessDescription = null;
			private AggregateParameter _processId = null;
			private AggregateParameter _runDate = null;
			/// <summary>
			/// The stock item cache fields start here, all null until a getter fills them.
			/// </summary>
			private AggregateParameter _stockItemCallSet = null;
			private AggregateParameter _stockItemCatId = null;
			private AggregateParameter _stockItemConvertValue = null;
			private AggregateParameter _stockItemCost = null;
			private AggregateParameter _stockItemDateAccessioned = null;
			private AggregateParameter _stockItemDateDue = null;
			private AggregateParameter _stockItemDateReceived = null;
			private AggregateParameter _stockItemDatetime = null;
			private AggregateParameter _stockItemEdition = null;
			private AggregateParameter _stockItemForLoan = null;
			private AggregateParameter _stockItemFormCode = null;
			private AggregateParameter _stockItemIllDue = null;
			private AggregateParameter _stockItemIllRenew = null;
			private AggregateParameter _stockItemIllSupplierCode = null;
			private AggregateParameter _stockItemIsOnLoan = null;
			private AggregateParameter _stockItemIsOnOrder = null;
			private AggregateParameter _stockItemIsReserved = null;
			/// <summary>
			/// Like every field above, this and the fields through _value begin as null. A field
			/// leaves null only when code assigns it a non-null parameter.
			/// </summary>
			private AggregateParameter _stockItemIssueDate = null;
			private AggregateParameter _stockItemIssueDateDue = null;
			private AggregateParameter _stockItemIssuseLocationCode = null;
			private AggregateParameter _stockItemIssuseRenewed = null;
			private AggregateParameter _stockItemIssueTypeCode = null;
			private AggregateParameter _stockItemBarcode = null;
			private AggregateParameter _stockItemItemOriginCode = null;
			private AggregateParameter _stItemTypeCode = null;
			private AggregateParameter _stockItemLastDepreciated = null;
			private AggregateParameter _stockItemLastReserveNumber = null;
			private AggregateParameter _stockItemLastTakeDate = null;
			private AggregateParameter _stockItemLastActiveDate = null;
			private AggregateParameter _stLibGroupCode = null;
			private AggregateParameter _stockItemLine1 = null;
			private AggregateParameter _stockItemLine2 = null;
			private AggregateParameter _stockItemLine3 = null;
			private AggregateParameter _stockItemLine4 = null;
			private AggregateParameter _stockItemLine5 = null;
			private AggregateParameter _stockItemLine6 = null;
			private AggregateParameter _stockItemLoanTypeCode = null;
			private AggregateParameter _stockItemFloorLocationCode = null;
			private AggregateParameter _stockItemPermenantLocationCode = null;
			private AggregateParameter _stockItemTemporaryLocationCode = null;
			private AggregateParameter _stockItemOpacShow = null;
			private AggregateParameter _stockItemUserName = null;
			private AggregateParameter _stockItemUserAlert = null;
			private AggregateParameter _stockItemOriginalCost = null;
			private AggregateParameter _stockItemProcessCode = null;
			private AggregateParameter _stockItemProcessDate = null;
			private AggregateParameter _stockItemRelatedId = null;
			private AggregateParameter _stockItemStatsCode = null;
			private AggregateParameter _stockItemStockTake = null;
			private AggregateParameter _stockItemTimesBorrowedForPeriod = null;
			private AggregateParameter _stockItemTimesBorrowed = null;
			private AggregateParameter _stockItemTimesRenewed = null;
			private AggregateParameter _stockItemTimesRenewedForPeriod = null;
			private AggregateParameter _stockItemTimesReserved = null;
			private AggregateParameter _stockItemTimesReservedForPeriod = null;
			private AggregateParameter _stockItemVolume = null;
			private AggregateParameter _typeCode = null;
			private AggregateParameter _stockItemId = null;
			private AggregateParameter _value = null;
			
			/// <summary>
			/// Typed AggregateParameterTearOff. The getters read from the TearOff property rather
			/// than naming this field directly.
			/// </summary>
			private AggregateParameterTearOff tearOff;

			#endregion
		}
			
		#endregion	
	}
}
