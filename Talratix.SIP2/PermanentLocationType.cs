/*
 * String field wrapper declared as variable-length field with identifier AQ.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AQ")]
	public class PermanentLocationType : StringValueType {
		public PermanentLocationType() {
		}

		public PermanentLocationType(string value) : base(value) {
		}
	}
}
