/*
 * Holds the checkin response, identifier 10, as tagged auto-properties: eight required fields from
 * Ok through PermanentLocation, then fifteen optional ones ending with SequenceNumber and
 * Checksum. Several property types, such as InstitutionIdType and ItemIdentifierType, are shared
 * with the request classes, so a change to one of those types affects messages in both directions.
 */
namespace Talratix.SIP2
{
	[SIP2Message(10)]
	public class CheckinResponse
	{
		[SIP2Field(true)]
		public OkType Ok { get; set; }

		[SIP2Field(true)]
		public ResensitizeType Resensitize { get; set; }

		[SIP2Field(true)]
		public MagneticMediaType MagneticMedia { get; set; }

		/// <summary>
		/// Alert has the type named AlertType, while the property named AlertType has type
		/// AlertTypeType. Inside this class the simple name AlertType in an expression means the
		/// property, not the type.
		/// </summary>
		[SIP2Field(true)]
		public AlertType Alert { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public ItemIdentifierType ItemIdentifier { get; set; }

		[SIP2Field(true)]
		public PermanentLocationType PermanentLocation { get; set; }

		[SIP2Field(false)]
		public TitleIdentifierType TitleIdentifier { get; set; }

		[SIP2Field(false)]
		public SortBinType SortBin { get; set; }

		[SIP2Field(false)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		[SIP2Field(false)]
		public MediaTypeType MediaType { get; set; }

		[SIP2Field(false)]
		public ItemPropertiesType ItemProperties { get; set; }

		[SIP2Field(false)]
		public CollectionCodeType CollectionCode { get; set; }

		[SIP2Field(false)]
		public CallNumberType CallNumber { get; set; }

		[SIP2Field(false)]
		public DestinationLocationType DestinationLocation { get; set; }

		[SIP2Field(false)]
		public AlertTypeType AlertType { get; set; }

		[SIP2Field(false)]
		public HoldPatronIdType HoldPatronId { get; set; }

		[SIP2Field(false)]
		public HoldPatronNameType HoldPatronName { get; set; }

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
