/*
 * Builds HAVING-clause parameters for an entity that derives from DataEntity, through a nested
 * HavingClause that hands out one HavingParameter per named value. The names fall into groups by
 * prefix: borrower, financial transaction, process and run date, and stock item, plus a few
 * unprefixed ones. The clause is created around a DataEntity passed to its constructor. Every
 * property in this part follows one lazy pattern: the first read takes the value from the
 * same-named member of TearOff and keeps it in a private field, and later reads return that kept
 * value without going back to TearOff. Properties do not depend on one another, so reading one
 * fills only its own field and the order of reads does not matter.
 */
using Talratix.Data;
using Talratix.Data.Core;
using System.Data.Common;

namespace Talratix.Data
{
    public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity
    {
    
        #region HavingClause Class

        public partial class HavingClause
        {
        
            #region Private Members
        
            /// <summary>
            /// The entity this clause was created for. The constructor sets it, and nothing in the
            /// getters below reads or changes it.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// Cache fields, one per property, all starting as null. Each getter treats null as
            /// "not fetched yet" and fills the field from TearOff on first read. This run of fields
            /// covers the borrower group.
            /// </summary>
            private HavingParameter borrowerBarcode;
            private HavingParameter borrowerClassCode;
            private HavingParameter borrowerDateTime;
            private HavingParameter borrowerDateOfBirth;
            private HavingParameter borrowerEmail;
            private HavingParameter borrowerGiven;
            private HavingParameter borrowerGroupCode;
            private HavingParameter borrowerMiddle;
            private HavingParameter borrowerLastActiveDate;
            private HavingParameter borrowerLibGroupCode;
            private HavingParameter borrowerLocationCode;
            private HavingParameter borrowerUseMobile;
            private HavingParameter borrowerMobile;
            private HavingParameter borrowerNumberLoans;
            private HavingParameter borrowerNumberOpacs;
            private HavingParameter borrowerNumberRenews;
            private HavingParameter borrowerNumberReserves;
            private HavingParameter borrowerNumberVisits;
            private HavingParameter borrowerUserName;
            private HavingParameter borrowerOwing;
            private HavingParameter borrowerPin;
            private HavingParameter borrowerRef1;
            private HavingParameter borrowerRef2;
            private HavingParameter borrowerRegistrationDate;
            private HavingParameter borrowerGender;
            private HavingParameter borrowerStartLocation;
            private HavingParameter borrowerStartMembershipDate;
            private HavingParameter borrowerStatusCode;
            private HavingParameter borrowerSurname;
            private HavingParameter borrowerTitle;
            private HavingParameter borrowerTypeCode;
            private HavingParameter borrowerUseEmail;
            private HavingParameter borrowerId;
            /// <summary>
            /// Cache fields for the financial transaction group. They are separate from the
            /// borrower fields, so FinancialTransactionBorrowerBarcode and BorrowerBarcode are
            /// cached independently, even though their names overlap.
            /// </summary>
            private HavingParameter financialTransactionAccountYear;
            private HavingParameter financialTransactionAccountCode;
            private HavingParameter financialTransactionAllocationCode;
            private HavingParameter financialTransactionBorrowerBarcode;
            private HavingParameter financialTransactionComments;
            private HavingParameter financialTransactionCredit;
            private HavingParameter financialTransactionCurrencyRate;
            private HavingParameter financialTransactionCurrency;
            private HavingParameter financialTransactionDate;
            private HavingParameter financialTransactionDateModifed;
            private HavingParameter financialTransactionInvoiceDate;
            private HavingParameter financialTransactionInvoiceNumber;
            private HavingParameter financialTransactionItemBarcode;
            private HavingParameter financialTransactionLocationCode;
            private HavingParameter financialTransactionMarkForDelete;
            private HavingParameter financialTransactionMfdReference;
            private HavingParameter financialTransactionName;
            private HavingParameter financialTransactionUserName;
            private HavingParameter financialTransactionPaid;
            private HavingParameter financialTransactionPaymentType;
            private HavingParameter financialTransactionQuantity;
            private HavingParameter financialTransactionReceiptNumber;
            private HavingParameter financialTransactionReport;
            private HavingParameter financialTransactionSupplierCode;
            private HavingParameter financialTransactionTitle;
            private HavingParameter financialTransactionId;
            private HavingParameter financialTransactionTypeCode;
            private HavingParameter financialTransactionValue;
            /// <summary>
            /// Cache fields for names with no group prefix. Paid is a different field from
            /// financialTransactionPaid, and process, processDescription and processId are three
            /// separate caches.
            /// </summary>
            private HavingParameter paid;
            private HavingParameter process;
            private HavingParameter processDescription;
            private HavingParameter processId;
            private HavingParameter runDate;
            /// <summary>
            /// Cache fields for the stock item group. As with the other groups, each field is
            /// written only inside its own property getter.
            /// </summary>
            private HavingParameter stockItemCallSet;
            private HavingParameter stockItemCatalogueId;
            private HavingParameter stockItemConvertValue;
            private HavingParameter stockItemCost;
            private HavingParameter stockItemDateAccessioned;
            private HavingParameter stockItemDateDue;
            private HavingParameter stockItemDateReceived;
            private HavingParameter stockItemDatetime;
            private HavingParameter stockItemEdition;
            private HavingParameter stockItemForLoan;
            private HavingParameter stockItemFormCode;
            private HavingParameter stockItemIllDue;
            private HavingParameter stockItemIllRenew;
            private HavingParameter stockItemIllSupplierCode;
            private HavingParameter stockItemIsOnLoan;
            private HavingParameter stockItemIsOnOrder;
            private HavingParameter stockItemIsReserved;
            private HavingParameter stockItemIssuseDate;
            private HavingParameter stockItemIssueDue;
            private HavingParameter stockItemIssuseLocationCode;
            private HavingParameter stockItemIssueRenewed;
            private HavingParameter stockItemIssueTypeCode;
            private HavingParameter stockItemBarcode;
            private HavingParameter stockItemItemOriginCode;
            private HavingParameter stockItemItemTypeCode;
            private HavingParameter stockItemLastDepreciationDate;
            private HavingParameter stockItemLastReservationNumber;
            private HavingParameter stockItemLastStockTakeDate;
            private HavingParameter stockItemLastactiveDate;
            private HavingParameter stockItemLibGroupCode;
            private HavingParameter stockItemLine1;
            private HavingParameter stockItemLine2;
            private HavingParameter stockItemLine3;
            private HavingParameter stockItemLine4;
            private HavingParameter stockItemLine5;
            private HavingParameter stockItemLine6;
            private HavingParameter stockItemLoanTypeCode;
            private HavingParameter stockItemFloorLocationCode;
            private HavingParameter stockItemPermenantLocationCode;
            private HavingParameter stockItemTemporaryLocationCode;
            private HavingParameter stockItemOpacShow;
            private HavingParameter stockItemUserName;
            private HavingParameter stockItemUserAlert;
            private HavingParameter stockItemOriginalCost;
            private HavingParameter stockItemProcessCode;
            private HavingParameter stockItemProcessDate;
            private HavingParameter stockItemRelatedId;
            private HavingParameter stockItemStatsCode;
            private HavingParameter stockItemStockTake;
            private HavingParameter stockItemTimesBorrowerForPeriod;
            private HavingParameter stockItemTimesBorrowed;
            private HavingParameter stockItemTimesRenewed;
            private HavingParameter stockItemTimesRenewedForPeriod;
            private HavingParameter stockItemTimesReserved;
            private HavingParameter stockItemTimesReservedForPeriod;
            private HavingParameter stockItemVolume;
            private HavingParameter typeCode;
            private HavingParameter stockItemId;
            /// <summary>
            /// In any setter added to this class, the bare name value means the setter's implicit
            /// argument, so this field would have to be written as this.value there.
            /// </summary>
            private HavingParameter value;
        
            /// <summary>
            /// Holds the HavingParameterTearOff instance. The getters below do not read this field
            /// directly; they read the TearOff property, and every cached HavingParameter comes
            /// from that property.
            /// </summary>
            private HavingParameterTearOff tearOff;

            #endregion

            /// <summary>
            /// Takes the entity the clause belongs to. Caches are per instance, so two HavingClause
            /// objects built for the same entity each fetch and keep their own HavingParameter
            /// values.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
               // The argument is stored as given, with no null check, so a null entity is accepted
               // here without error.
               this.entity = entity;
            }

            #region Public Instance Columns

            /// <summary>
            /// Returns the cached HavingParameter for BorrowerBarcode. Trace: on the first read
            /// borrowerBarcode is null, so TearOff.BorrowerBarcode is read, stored, and returned.
            /// On the second read the field is non-null, so the stored value comes back and TearOff
            /// is not touched.
            /// </summary>
            public HavingParameter BorrowerBarcode 
            {
                get
                {
                   // Null is the only "not yet fetched" marker. If TearOff.BorrowerBarcode itself
                   // yields null, the field stays null, and the next read asks TearOff again
                   // instead of caching the null.
                   if (borrowerBarcode == null)
                   {
                   // The assignment happens before the return, so the value fetched on this read
                   // is the one handed back, and it is also kept for later reads.
                   borrowerBarcode = TearOff.BorrowerBarcode;
                   }
                   // Whatever the field holds is returned. Once it is set, later changes to what
                   // TearOff.BorrowerBarcode would yield are not seen through this property.
                   return borrowerBarcode;
                }
            }

            /// <summary>
            /// There is no setter, so callers cannot swap the cached parameter out. They can only
            /// work with the value this getter returns.
            /// </summary>
            public HavingParameter BorrowerClassCode 
            {
                get
                {
                   if (borrowerClassCode == null)
                   {
                   borrowerClassCode = TearOff.BorrowerClassCode;
                   }
                   return borrowerClassCode;
                }
            }

            /// <summary>
            /// This getter fills only borrowerDateTime. Reading it does not fill
            /// borrowerDateOfBirth or any other field, even for names that look related.
            /// </summary>
            public HavingParameter BorrowerDateTime 
            {
                get
                {
                   if (borrowerDateTime == null)
                   {
                   borrowerDateTime = TearOff.BorrowerDateTime;
                   }
                   return borrowerDateTime;
                }
            }

            public HavingParameter BorrowerDateOfBirth 
            {
                get
                {
                   if (borrowerDateOfBirth == null)
                   {
                   borrowerDateOfBirth = TearOff.BorrowerDateOfBirth;
                   }
                   return borrowerDateOfBirth;
                }
            }

            /// <summary>
            /// BorrowerEmail and BorrowerUseEmail read different TearOff members into different
            /// fields, so a cached value for one says nothing about the other.
            /// </summary>
            public HavingParameter BorrowerEmail 
            {
                get
                {
                   if (borrowerEmail == null)
                   {
                   borrowerEmail = TearOff.BorrowerEmail;
                   }
                   return borrowerEmail;
                }
            }

            public HavingParameter BorrowerGiven 
            {
                get
                {
                   if (borrowerGiven == null)
                   {
                   borrowerGiven = TearOff.BorrowerGiven;
                   }
                   return borrowerGiven;
                }
            }

            /// <summary>
            /// BorrowerGroupCode and BorrowerLibGroupCode are separate: each has its own field,
            /// null check and TearOff member.
            /// </summary>
            public HavingParameter BorrowerGroupCode 
            {
                get
                {
                   if (borrowerGroupCode == null)
                   {
                   borrowerGroupCode = TearOff.BorrowerGroupCode;
                   }
                   return borrowerGroupCode;
                }
            }

            public HavingParameter BorrowerMiddle 
            {
                get
                {
                   if (borrowerMiddle == null)
                   {
                   borrowerMiddle = TearOff.BorrowerMiddle;
                   }
                   return borrowerMiddle;
                }
            }

            public HavingParameter BorrowerLastActiveDate 
            {
                get
                {
                   if (borrowerLastActiveDate == null)
                   {
                   borrowerLastActiveDate = TearOff.BorrowerLastActiveDate;
                   }
                   return borrowerLastActiveDate;
                }
            }

            public HavingParameter BorrowerLibGroupCode 
            {
                get
                {
                   if (borrowerLibGroupCode == null)
                   {
                   borrowerLibGroupCode = TearOff.BorrowerLibGroupCode;
                   }
                   return borrowerLibGroupCode;
                }
            }

            public HavingParameter BorrowerLocationCode 
            {
                get
                {
                   if (borrowerLocationCode == null)
                   {
                   borrowerLocationCode = TearOff.BorrowerLocationCode;
                   }
                   return borrowerLocationCode;
                }
            }

            /// <summary>
            /// BorrowerUseMobile and BorrowerMobile are cached apart. Reading one leaves the other
            /// field null until that property is read.
            /// </summary>
            public HavingParameter BorrowerUseMobile 
            {
                get
                {
                   if (borrowerUseMobile == null)
                   {
                   borrowerUseMobile = TearOff.BorrowerUseMobile;
                   }
                   return borrowerUseMobile;
                }
            }

            public HavingParameter BorrowerMobile 
            {
                get
                {
                   if (borrowerMobile == null)
                   {
                   borrowerMobile = TearOff.BorrowerMobile;
                   }
                   return borrowerMobile;
                }
            }

            /// <summary>
            /// It fetches from TearOff.BorrowerNumberLoans at most once per clause instance,
            /// provided that member gives back a non-null value on the first read.
            /// </summary>
            public HavingParameter BorrowerNumberLoans 
            {
                get
                {
                   if (borrowerNumberLoans == null)
                   {
                   borrowerNumberLoans = TearOff.BorrowerNumberLoans;
                   }
                   return borrowerNumberLoans;
                }
            }

            public HavingParameter BorrowerNumberOpacs 
            {
                get
                {
                   if (borrowerNumberOpacs == null)
                   {
                   borrowerNumberOpacs = TearOff.BorrowerNumberOpacs;
                   }
                   return borrowerNumberOpacs;
                }
            }

            public HavingParameter BorrowerNumberRenews 
            {
                get
                {
                   if (borrowerNumberRenews == null)
                   {
                   borrowerNumberRenews = TearOff.BorrowerNumberRenews;
                   }
                   return borrowerNumberRenews;
                }
            }

            public HavingParameter BorrowerNumberReserves 
            {
                get
                {
                   if (borrowerNumberReserves == null)
                   {
                   borrowerNumberReserves = TearOff.BorrowerNumberReserves;
                   }
                   return borrowerNumberReserves;
                }
            }

            public HavingParameter BorrowerNumberVisits 
            {
                get
                {
                   if (borrowerNumberVisits == null)
                   {
                   borrowerNumberVisits = TearOff.BorrowerNumberVisits;
                   }
                   return borrowerNumberVisits;
                }
            }

            public HavingParameter BorrowerUserName 
            {
                get
                {
                   if (borrowerUserName == null)
                   {
                   borrowerUserName = TearOff.BorrowerUserName;
                   }
                   return borrowerUserName;
                }
            }

            /// <summary>
            /// The same lazy fetch applies here. TearOff is consulted only while borrowerOwing is
            /// still null.
            /// </summary>
            public HavingParameter BorrowerOwing 
            {
                get
                {
                   if (borrowerOwing == null)
                   {
                   borrowerOwing = TearOff.BorrowerOwing;
                   }
                   return borrowerOwing;
                }
            }

            /// <summary>
            /// BorrowerPin follows the same pattern as the others. It returns the stored parameter
            /// and never builds a new one on repeat reads.
            /// </summary>
            public HavingParameter BorrowerPin 
            {
                get
                {
                   if (borrowerPin == null)
                   {
                   borrowerPin = TearOff.BorrowerPin;
                   }
                   return borrowerPin;
                }
            }

            /// <summary>
            /// BorrowerRef1 and BorrowerRef2 each have their own field, so filling one leaves the
            /// other unchanged.
            /// </summary>
            public HavingParameter BorrowerRef1 
            {
                get
                {
                   if (borrowerRef1 == null)
                   {
                   borrowerRef1 = TearOff.BorrowerRef1;
                   }
                   return borrowerRef1;
                }
            }

            public HavingParameter BorrowerRef2 
            {
                get
                {
                   if (borrowerRef2 == null)
                   {
                   borrowerRef2 = TearOff.BorrowerRef2;
                   }
                   return borrowerRef2;
                }
            }

            public HavingParameter BorrowerRegistrationDate 
            {
                get
                {
                   if (borrowerRegistrationDate == null)
                   {
                   borrowerRegistrationDate = TearOff.BorrowerRegistrationDate;
                   }
                   return borrowerRegistrationDate;
                }
            }

            public HavingParameter BorrowerGender 
            {
                get
                {
                   if (borrowerGender == null)
                   {
                   borrowerGender = TearOff.BorrowerGender;
                   }
                   return borrowerGender;
                }
            }

            public HavingParameter BorrowerStartLocation 
            {
                get
                {
                   if (borrowerStartLocation == null)
                   {
                   borrowerStartLocation = TearOff.BorrowerStartLocation;
                   }
                   return borrowerStartLocation;
                }
            }

            /// <summary>
            /// After the first non-null fetch, this getter's result is fixed for the life of the
            /// HavingClause instance, because nothing else in this part assigns
            /// borrowerStartMembershipDate.
            /// </summary>
            public HavingParameter BorrowerStartMembershipDate 
            {
                get
                {
                   if (borrowerStartMembershipDate == null)
                   {
                   borrowerStartMembershipDate = TearOff.BorrowerStartMembershipDate;
                   }
                   return borrowerStartMembershipDate;
                }
            }

            public HavingParameter BorrowerStatusCode 
            {
                get
                {
                   if (borrowerStatusCode == null)
                   {
                   borrowerStatusCode = TearOff.BorrowerStatusCode;
                   }
                   return borrowerStatusCode;
                }
            }

            public HavingParameter BorrowerSurname 
            {
                get
                {
                   if (borrowerSurname == null)
                   {
                   borrowerSurname = TearOff.BorrowerSurname;
                   }
                   return borrowerSurname;
                }
            }

            public HavingParameter BorrowerTitle 
            {
                get
                {
                   if (borrowerTitle == null)
                   {
                   borrowerTitle = TearOff.BorrowerTitle;
                   }
                   return borrowerTitle;
                }
            }

            public HavingParameter BorrowerTypeCode 
            {
                get
                {
                   if (borrowerTypeCode == null)
                   {
                   borrowerTypeCode = TearOff.BorrowerTypeCode;
                   }
                   return borrowerTypeCode;
                }
            }

            public HavingParameter BorrowerUseEmail 
            {
                get
                {
                   if (borrowerUseEmail == null)
                   {
                   borrowerUseEmail = TearOff.BorrowerUseEmail;
                   }
                   return borrowerUseEmail;
                }
            }

            /// <summary>
            /// BorrowerId is the last of the borrower group. Like the rest, it returns
            /// TearOff.BorrowerId the first time and the kept field after that.
            /// </summary>
            public HavingParameter BorrowerId 
            {
                get
                {
                   if (borrowerId == null)
                   {
                   borrowerId = TearOff.BorrowerId;
                   }
                   return borrowerId;
                }
            }

            /// <summary>
            /// FinancialTransactionAccountYear starts the financial transaction group. The getters
            /// in this group work the same way as the borrower ones, each keyed to its own TearOff
            /// member.
            /// </summary>
            public HavingParameter FinancialTransactionAccountYear 
            {
                get
                {
                   if (financialTransactionAccountYear == null)
                   {
                   financialTransactionAccountYear = TearOff.FinancialTransactionAccountYear;
                   }
                   return financialTransactionAccountYear;
                }
            }

            public HavingParameter FinancialTransactionAccountCode 
            {
                get
                {
                   if (financialTransactionAccountCode == null)
                   {
                   financialTransactionAccountCode = TearOff.FinancialTransactionAccountCode;
                   }
                   return financialTransactionAccountCode;
                }
            }

            public HavingParameter FinancialTransactionAllocationCode 
            {
                get
                {
                   if (financialTransactionAllocationCode == null)
                   {
                   financialTransactionAllocationCode = TearOff.FinancialTransactionAllocationCode;
                   }
                   return financialTransactionAllocationCode;
                }
            }

            /// <summary>
            /// This reads TearOff.FinancialTransactionBorrowerBarcode, not TearOff.BorrowerBarcode,
            /// and stores it in its own field. Having BorrowerBarcode cached does not spare this
            /// fetch.
            /// </summary>
            public HavingParameter FinancialTransactionBorrowerBarcode 
            {
                get
                {
                   if (financialTransactionBorrowerBarcode == null)
                   {
                   financialTransactionBorrowerBarcode = TearOff.FinancialTransactionBorrowerBarcode;
                   }
                   return financialTransactionBorrowerBarcode;
                }
            }

            public HavingParameter FinancialTransactionComments 
            {
                get
                {
                   if (financialTransactionComments == null)
                   {
                   financialTransactionComments = TearOff.FinancialTransactionComments;
                   }
                   return financialTransactionComments;
                }
            }

            public HavingParameter FinancialTransactionCredit 
            {
                get
                {
                   if (financialTransactionCredit == null)
                   {
                   financialTransactionCredit = TearOff.FinancialTransactionCredit;
                   }
                   return financialTransactionCredit;
                }
            }

            /// <summary>
            /// FinancialTransactionCurrencyRate and FinancialTransactionCurrency are separate
            /// caches, and reading one never fills the other.
            /// </summary>
            public HavingParameter FinancialTransactionCurrencyRate 
            {
                get
                {
                   if (financialTransactionCurrencyRate == null)
                   {
                   financialTransactionCurrencyRate = TearOff.FinancialTransactionCurrencyRate;
                   }
                   return financialTransactionCurrencyRate;
                }
            }

            public HavingParameter FinancialTransactionCurrency 
            {
                get
                {
                   if (financialTransactionCurrency == null)
                   {
                   financialTransactionCurrency = TearOff.FinancialTransactionCurrency;
                   }
                   return financialTransactionCurrency;
                }
            }

            public HavingParameter FinancialTransactionDate 
            {
                get
                {
                   if (financialTransactionDate == null)
                   {
                   financialTransactionDate = TearOff.FinancialTransactionDate;
                   }
                   return financialTransactionDate;
                }
            }

            /// <summary>
            /// The property and the TearOff member it reads share the same spelling,
            /// FinancialTransactionDateModifed. Renaming one without the other would break the line
            /// that assigns the field.
            /// </summary>
            public HavingParameter FinancialTransactionDateModifed 
            {
                get
                {
                   if (financialTransactionDateModifed == null)
                   {
                   financialTransactionDateModifed = TearOff.FinancialTransactionDateModifed;
                   }
                   return financialTransactionDateModifed;
                }
            }

            public HavingParameter FinancialTransactionInvoiceDate 
            {
                get
                {
                   if (financialTransactionInvoiceDate == null)
                   {
                   financialTransactionInvoiceDate = TearOff.FinancialTransactionInvoiceDate;
                   }
                   return financialTransactionInvoiceDate;
                }
            }

            public HavingParameter FinancialTransactionInvoiceNumber 
            {
                get
                {
                   if (financialTransactionInvoiceNumber == null)
                   {
                   financialTransactionInvoiceNumber = TearOff.FinancialTransactionInvoiceNumber;
                   }
                   return financialTransactionInvoiceNumber;
                }
            }

            public HavingParameter FinancialTransactionItemBarcode 
            {
                get
                {
                   if (financialTransactionItemBarcode == null)
                   {
                   financialTransactionItemBarcode = TearOff.FinancialTransactionItemBarcode;
                   }
                   return financialTransactionItemBarcode;
                }
            }

            public HavingParameter FinancialTransactionLocationCode 
            {
                get
                {
                   if (financialTransactionLocationCode == null)
                   {
                   financialTransactionLocationCode = TearOff.FinancialTransactionLocationCode;
                   }
                   return financialTransactionLocationCode;
                }
            }

            /// <summary>
            /// FinancialTransactionMarkForDelete and FinancialTransactionMfdReference are two
            /// distinct properties, each with its own null check and field.
            /// </summary>
            public HavingParameter FinancialTransactionMarkForDelete 
            {
                get
                {
                   if (financialTransactionMarkForDelete == null)
                   {
                   financialTransactionMarkForDelete = TearOff.FinancialTransactionMarkForDelete;
                   }
                   return financialTransactionMarkForDelete;
                }
            }

            public HavingParameter FinancialTransactionMfdReference 
            {
                get
                {
                   if (financialTransactionMfdReference == null)
                   {
                   financialTransactionMfdReference = TearOff.FinancialTransactionMfdReference;
                   }
                   return financialTransactionMfdReference;
                }
            }

            public HavingParameter FinancialTransactionName 
            {
                get
                {
                   if (financialTransactionName == null)
                   {
                   financialTransactionName = TearOff.FinancialTransactionName;
                   }
                   return financialTransactionName;
                }
            }

            public HavingParameter FinancialTransactionUserName 
            {
                get
                {
                   if (financialTransactionUserName == null)
                   {
                   financialTransactionUserName = TearOff.FinancialTransactionUserName;
                   }
                   return financialTransactionUserName;
                }
            }

            /// <summary>
            /// FinancialTransactionPaid is kept apart from the unprefixed Paid property further
            /// down. Both may be fetched, and each is fetched once.
            /// </summary>
            public HavingParameter FinancialTransactionPaid 
            {
                get
                {
                   if (financialTransactionPaid == null)
                   {
                   financialTransactionPaid = TearOff.FinancialTransactionPaid;
                   }
                   return financialTransactionPaid;
                }
            }

            public HavingParameter FinancialTransactionPaymentType 
            {
                get
                {
                   if (financialTransactionPaymentType == null)
                   {
                   financialTransactionPaymentType = TearOff.FinancialTransactionPaymentType;
                   }
                   return financialTransactionPaymentType;
                }
            }

            public HavingParameter FinancialTransactionQuantity 
            {
                get
                {
                   if (financialTransactionQuantity == null)
                   {
                   financialTransactionQuantity = TearOff.FinancialTransactionQuantity;
                   }
                   return financialTransactionQuantity;
                }
            }

            /// <summary>
            /// Repeat reads of FinancialTransactionReceiptNumber return the same stored value, so
            /// any change a caller makes through that value is seen by later readers of this
            /// property on the same clause, if HavingParameter is a reference type.
            /// </summary>
            public HavingParameter FinancialTransactionReceiptNumber 
            {
                get
                {
                   if (financialTransactionReceiptNumber == null)
                   {
                   financialTransactionReceiptNumber = TearOff.FinancialTransactionReceiptNumber;
                   }
                   return financialTransactionReceiptNumber;
                }
            }

            public HavingParameter FinancialTransactionReport 
            {
                get
                {
                   if (financialTransactionReport == null)
                   {
                   financialTransactionReport = TearOff.FinancialTransactionReport;
                   }
                   return financialTransactionReport;
                }
            }

            public HavingParameter FinancialTransactionSupplierCode 
            {
                get
                {
                   if (financialTransactionSupplierCode == null)
                   {
                   financialTransactionSupplierCode = TearOff.FinancialTransactionSupplierCode;
                   }
                   return financialTransactionSupplierCode;
                }
            }

            public HavingParameter FinancialTransactionTitle 
            {
                get
                {
                   if (financialTransactionTitle == null)
                   {
                   financialTransactionTitle = TearOff.FinancialTransactionTitle;
                   }
                   return financialTransactionTitle;
                }
            }

            /// <summary>
            /// FinancialTransactionId is fetched lazily like the others. The null check uses the
            /// field, not the TearOff result, so a cached non-null value is never checked against
            /// TearOff again.
            /// </summary>
            public HavingParameter FinancialTransactionId 
            {
                get
                {
                   if (financialTransactionId == null)
                   {
                   financialTransactionId = TearOff.FinancialTransactionId;
                   }
                   return financialTransactionId;
                }
            }

            public HavingParameter FinancialTransactionTypeCode 
            {
                get
                {
                   if (financialTransactionTypeCode == null)
                   {
                   financialTransactionTypeCode = TearOff.FinancialTransactionTypeCode;
                   }
                   return financialTransactionTypeCode;
                }
            }

            /// <summary>
            /// FinancialTransactionValue ends the financial transaction group and has nothing to do
            /// with the unprefixed value field near the end of the field list.
            /// </summary>
            public HavingParameter FinancialTransactionValue 
            {
                get
                {
                   if (financialTransactionValue == null)
                   {
                   financialTransactionValue = TearOff.FinancialTransactionValue;
                   }
                   return financialTransactionValue;
                }
            }

            /// <summary>
            /// Paid has no group prefix. It reads TearOff.Paid and caches it in paid, separately
            /// from financialTransactionPaid.
            /// </summary>
            public HavingParameter Paid 
            {
                get
                {
                   if (paid == null)
                   {
                   paid = TearOff.Paid;
                   }
                   return paid;
                }
            }

            /// <summary>
            /// Process, ProcessDescription and ProcessId each have their own cache. Reading Process
            /// fills only the process field.
            /// </summary>
            public HavingParameter Process 
            {
                get
                {
                   if (process == null)
                   {
                   process = TearOff.Process;
                   }
                   return process;
                }
            }

            public HavingParameter ProcessDescription 
            {
                get
                {
                   if (processDescription == null)
                   {
                   processDescription = TearOff.ProcessDescription;
                   }
                   return processDescription;
                }
            }

            /// <summary>
            /// ProcessId is fetched from TearOff.ProcessId on the first read while processId is
            /// null, and returned from the field after that.
            /// </summary>
            public HavingParameter ProcessId 
            {
                get
                {
                   if (processId == null)
                   {
                   processId = TearOff.ProcessId;
                   }
                   return processId;
                }
            }

            /// <summary>
            /// RunDate has no group prefix and follows the same first-read fetch, then returns the
            /// stored value.
            /// </summary>
            public HavingParameter RunDate 
            {
                get
                {
                   if (runDate == null)
                   {
                   runDate = TearOff.RunDate;
                   }
                   return runDate;
                }
            }

            /// <summary>
            /// StockItemCallSet starts the stock item group. Its getter reads
            /// TearOff.StockItemCallSet once and keeps the result in stockItemCallSet.
            /// </summary>
            public HavingParameter StockItemCallSet 
            {
                get
                {
                   if (stockItemCallSet == null)
                   {
                   stockItemCallSet = TearOff.StockItemCallSet;
                   }
                   return stockItemCallSet;
                }
            }

            public HavingParameter StockItemCatalogueId 
            {
                get
                {
                   if (stockItemCatalogueId == null)
                   {
                   stockItemCatalogueId = TearOff.StockItemCatalogueId;
                   }
                   return stockItemCatalogueId;
                }
            }

            public HavingParameter StockItemConvertValue 
            {
                get
                {
                   if (stockItemConvertValue == null)
                   {
                   stockItemConvertValue = TearOff.StockItemConvertValue;
                   }
                   return stockItemConvertValue;
                }
            }

            /// <summary>
            /// StockItemCost is cached on its own. It is unrelated to the cache for a separate
            /// stock item original cost value declared among the fields.
            /// </summary>
            public HavingParameter StockItemCost 
            {
                get
                {
                   if (stockItemCost == null)
                   {
                   stockItemCost = TearOff.StockItemCost;
                   }
                   return stockItemCost;
                }
            }

            public HavingParameter StockItemDateAccessioned 
            {
                get
                {
                   if (stockItemDateAccessioned == null)
                   {
                   stockItemDateAccessioned = TearOff.StockItemDateAccessioned;
                   }
                   return stockItemDateAccessioned;
                }
            }

            /// <summary>
            /// StockItemDateDue and StockItemIssueDue are separate properties with separate fields,
            /// so a value cached for one is not reused for the other.
            /// </summary>
            public HavingParameter StockItemDateDue 
            {
                get
                {
                   if (stockItemDateDue == null)
                   {
                   stockItemDateDue = TearOff.StockItemDateDue;
                   }
                   return stockItemDateDue;
                }
            }

            public HavingParameter StockItemDateReceived 
            {
                get
                {
                   if (stockItemDateReceived == null)
                   {
                   stockItemDateReceived = TearOff.StockItemDateReceived;
                   }
                   return stockItemDateReceived;
                }
            }

            /// <summary>
            /// StockItemDatetime fills only stockItemDatetime, and the stock item date fields above
            /// it stay untouched.
            /// </summary>
            public HavingParameter StockItemDatetime 
            {
                get
                {
                   if (stockItemDatetime == null)
                   {
                   stockItemDatetime = TearOff.StockItemDatetime;
                   }
                   return stockItemDatetime;
                }
            }

            public HavingParameter StockItemEdition 
            {
                get
                {
                   if (stockItemEdition == null)
                   {
                   stockItemEdition = TearOff.StockItemEdition;
                   }
                   return stockItemEdition;
                }
            }

            public HavingParameter StockItemForLoan 
            {
                get
                {
                   if (stockItemForLoan == null)
                   {
                   stockItemForLoan = TearOff.StockItemForLoan;
                   }
                   return stockItemForLoan;
                }
            }

            public HavingParameter StockItemFormCode 
            {
                get
                {
                   if (stockItemFormCode == null)
                   {
                   stockItemFormCode = TearOff.StockItemFormCode;
                   }
                   return stockItemFormCode;
                }
            }

            /// <summary>
            /// StockItemIllDue, StockItemIllRenew and StockItemIllSupplierCode each read their own
            /// TearOff member, in whatever order callers choose.
            /// </summary>
            public HavingParameter StockItemIllDue 
            {
                get
                {
                   if (stockItemIllDue == null)
                   {
                   stockItemIllDue = TearOff.StockItemIllDue;
                   }
                   return stockItemIllDue;
                }
            }

            public HavingParameter StockItemIllRenew 
            {
                get
                {
                   if (stockItemIllRenew == null)
                   {
                   stockItemIllRenew = TearOff.StockItemIllRenew;
                   }
                   return stockItemIllRenew;
                }
            }

            public HavingParameter StockItemIllSupplierCode 
            {
                get
                {
                   if (stockItemIllSupplierCode == null)
                   {
                   stockItemIllSupplierCode = TearOff.StockItemIllSupplierCode;
                   }
                   return stockItemIllSupplierCode;
                }
            }

            /// <summary>
            /// StockItemIsOnLoan, StockItemIsOnOrder and StockItemIsReserved each keep their own
            /// field. One being cached has no effect on the others.
            /// </summary>
            public HavingParameter StockItemIsOnLoan 
            {
                get
                {
                   if (stockItemIsOnLoan == null)
                   {
                   stockItemIsOnLoan = TearOff.StockItemIsOnLoan;
                   }
                   return stockItemIsOnLoan;
                }
            }

            public HavingParameter StockItemIsOnOrder 
            {
                get
                {
                   if (stockItemIsOnOrder == null)
                   {
                   stockItemIsOnOrder = TearOff.StockItemIsOnOrder;
                   }
                   return stockItemIsOnOrder;
                }
            }

            public HavingParameter StockItemIsReserved 
            {
                get
                {
                   if (stockItemIsReserved == null)
                   {
                   stockItemIsReserved = TearOff.StockItemIsReserved;
                   }
                   return stockItemIsReserved;
                }
            }

            /// <summary>
            /// The property and TearOff member share the spelling StockItemIssuseDate. It caches
            /// apart from StockItemIssueDue, which follows.
            /// </summary>
            public HavingParameter StockItemIssuseDate 
            {
                get
                {
                   // The null test here, as in every getter, decides between fetching from TearOff
                   // and returning the stored field.
                   if (stockItemIssuseDate == null)
                   {
                   stockItemIssuseDate = TearOff.StockItemIssuseDate;
                   }
                   return stockItemIssuseDate;
                }
            }

            /// <summary>
            /// StockItemIssueDue is the last property in this part. It reads
            /// TearOff.StockItemIssueDue on first access and returns stockItemIssueDue after that.
            /// </summary>
            public HavingParameter StockItemIssueDue 
            {
                get
                {
                   if (stockItemIssueDue == null)
                   {
                   stockItemIssueDue = TearOff.StockItemIssueDue;
                   }
                   // The stored value is returned whether it was just fetched or cached by an
                   // earlier read.
                   return stockItemIssueDue;
                }
            }

            #endregion
        }

        #endregion
    }
}
