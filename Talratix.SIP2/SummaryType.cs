/*
 * String field wrapper declared as ten characters, right-padded with spaces.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (10, PaddingTypes.PadRight, ' ')]
	public class SummaryType : StringValueType {
		public SummaryType() {
		}

		public SummaryType(string value) : base(value) {
		}
	}
}
