/*
 * String field wrapper declared as variable-length field with identifier BM.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BM")]
	public class RenewedItemsType : StringValueType {
		public RenewedItemsType() {
		}

		public RenewedItemsType(string value) : base(value) {
		}
	}
}
