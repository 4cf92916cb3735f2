/*
 * Date-time field wrapper declared as 18 characters, left-padded with spaces.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (18, PaddingTypes.PadLeft, ' ')]
	public class ReturnDateType : DateTimeValueType {
		public ReturnDateType() {
		}

		public ReturnDateType(string value) : base(value) {
		}
	}
}
