/*
 * Boolean field wrapper declared as one character with identifier BL.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1, ID = "BL")]
	public class ValidPatronType : BooleanValueType {
		public ValidPatronType() {
		}

		public ValidPatronType(string value) : base(value) {
		}
	}
}
