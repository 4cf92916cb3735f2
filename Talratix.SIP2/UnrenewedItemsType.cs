/*
 * String field wrapper declared as variable-length field with identifier BN.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BN")]
	public class UnrenewedItemsType : StringValueType {
		public UnrenewedItemsType() {
		}

		public UnrenewedItemsType(string value) : base(value) {
		}
	}
}
