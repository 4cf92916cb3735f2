/*
 * String field wrapper declared as variable-length field with identifier BS.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BS")]
	public class PickupLocationType : StringValueType {
		public PickupLocationType() {
		}

		public PickupLocationType(string value) : base(value) {
		}
	}
}
