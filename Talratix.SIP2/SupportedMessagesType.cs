/*
 * String field wrapper declared as variable-length field with identifier BX.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BX")]
	public class SupportedMessagesType : StringValueType {
		public SupportedMessagesType() {
		}

		public SupportedMessagesType(string value) : base(value) {
		}
	}
}
