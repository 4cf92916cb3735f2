/*
 * String field wrapper declared as variable-length field with identifier AG.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AG")]
	public class PrintLineType : StringValueType {
		public PrintLineType() {
		}

		public PrintLineType(string value) : base(value) {
		}
	}
}
