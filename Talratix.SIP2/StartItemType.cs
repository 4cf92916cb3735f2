/*
 * String field wrapper declared as variable-length field with identifier BP.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BP")]
	public class StartItemType : StringValueType {
		public StartItemType() {
		}

		public StartItemType(string value) : base(value) {
		}
	}
}
