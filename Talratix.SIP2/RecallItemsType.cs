/*
 * String field wrapper declared as variable-length field with identifier BU.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BU")]
	public class RecallItemsType : StringValueType {
		public RecallItemsType() {
		}

		public RecallItemsType(string value) : base(value) {
		}
	}
}
