/*
 * Represents the patron-information response, identifier 64, as tagged auto-properties. Twelve
 * fields, from PatronStatus through PersonalName, are required: the status, language and date, six
 * item counts, the institution and patron identifiers, and the personal name. Every later property
 * is optional, including six array-typed ones that can each hold any number of values of one
 * field. The class keeps no link between a count and its list, so HoldItemsCount and HoldItems can
 * disagree unless the code filling them keeps them in step.
 */
namespace Talratix.SIP2
{
    [SIP2Message(64)]
    public class PatronInformationResponse
    {
        [SIP2Field(true)]
        public PatronStatusType PatronStatus { get; set; }

        [SIP2Field(true)]
        public LanguageType Language { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        /// <summary>
        /// Each count property has its own type, separate from the element type of the matching
        /// list, such as HoldItemsCountType against HoldItemsType.
        /// </summary>
        [SIP2Field(true)]
        public HoldItemsCountType HoldItemsCount { get; set; }

        [SIP2Field(true)]
        public OverdueItemsCountType OverdueItemsCount { get; set; }

        [SIP2Field(true)]
        public ChargedItemsCountType ChargedItemsCount { get; set; }

        [SIP2Field(true)]
        public FineItemsCountType FineItemsCount { get; set; }

        [SIP2Field(true)]
        public RecallItemsCountType RecallItemsCount { get; set; }

        [SIP2Field(true)]
        public UnavailableHoldsCountType UnavailableHoldsCount { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(true)]
        public PersonalNameType PersonalName { get; set; }

        /// <summary>
        /// Limits exist only for hold, overdue and charged items; the fine, recall and
        /// unavailable-hold counts have no matching limit property.
        /// </summary>
        [SIP2Field(false)]
        public HoldItemsLimitType HoldItemsLimit { get; set; }

        [SIP2Field(false)]
        public OverdueItemsLimitType OverdueItemsLimit { get; set; }

        [SIP2Field(false)]
        public ChargedItemsLimitType ChargedItemsLimit { get; set; }

        [SIP2Field(false)]
        public ValidPatronType ValidPatron { get; set; }

        [SIP2Field(false)]
        public ValidPatronPasswordType ValidPatronPassword { get; set; }

        [SIP2Field(false)]
        public CurrencyTypeType CurrencyType { get; set; }

        [SIP2Field(false)]
        public FeeAmountType FeeAmount { get; set; }

        [SIP2Field(false)]
        public FeeLimitType FeeLimit { get; set; }

        /// <summary>
        /// Array properties are null until assigned, and an empty array is a distinct value, so
        /// readers have to handle both the null case and the zero-length case.
        /// </summary>
        [SIP2Field(false)]
        public HoldItemsType[] HoldItems { get; set; }

        [SIP2Field(false)]
        public OverdueItemsType[] OverdueItems { get; set; }

        [SIP2Field(false)]
        public ChargedItemsType[] ChargedItems { get; set; }

        [SIP2Field(false)]
        public FineItemsType[] FineItems { get; set; }

        [SIP2Field(false)]
        public RecallItemsType[] RecallItems { get; set; }

        /// <summary>
        /// UnavailableHoldItems pairs with the count named UnavailableHoldsCount; the two names
        /// differ.
        /// </summary>
        [SIP2Field(false)]
        public UnavailableHoldItemsType[] UnavailableHoldItems { get; set; }

        [SIP2Field(false)]
        public HomeAddressType HomeAddress { get; set; }

        [SIP2Field(false)]
        public EmailAddressType EmailAddress { get; set; }

        [SIP2Field(false)]
        public HomePhoneNumberType HomePhoneNumber { get; set; }

        [SIP2Field(false)]
        public DateOfBirthType DateOfBirth { get; set; }

        [SIP2Field(false)]
        public PatronInternetAllowedType PatronInternetAllowed { get; set; }

        [SIP2Field(false)]
        public PatronTypeType PatronType { get; set; }

        [SIP2Field(false)]
        public BorrowerTypeType BorrowerType { get; set; }

        [SIP2Field(false)]
        public PermanentLocationType PermanentLocation { get; set; }

        [SIP2Field(false)]
        public ScreenMessageType ScreenMessage { get; set; }

        [SIP2Field(false)]
        public PrintLineType PrintLine { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
