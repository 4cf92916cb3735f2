/*
 * Date-time field declared as 18 characters, left-padded with spaces, identifier CJ.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (18, PaddingTypes.PadLeft, ' ', ID = "CJ")]
	public class RecallDateType : DateTimeValueType {
		public RecallDateType() {
		}

		public RecallDateType(string value) : base(value) {
		}
	}
}
