/*
 * Boolean field wrapper declared as a single character with identifier CQ.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1, ID = "CQ")]
	public class ValidPatronPasswordType : BooleanValueType {
		public ValidPatronPasswordType() {
		}

		public ValidPatronPasswordType(string value) : base(value) {
		}
	}
}
