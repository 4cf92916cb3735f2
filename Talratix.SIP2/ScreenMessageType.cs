/*
 * String field wrapper declared as variable-length field with identifier AF.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AF")]
	public class ScreenMessageType : StringValueType {
		public ScreenMessageType() {
		}

		public ScreenMessageType(string value) : base(value) {
		}
	}
}
