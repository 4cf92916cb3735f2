/*
 * Boolean field wrapper declared as one character with identifier CI.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1, ID = "CI")]
	public class SecurityInhibitType : BooleanValueType {
		public SecurityInhibitType() {
		}

		public SecurityInhibitType(string value) : base(value) {
		}
	}
}
