/*
 * String field wrapper declared as variable-length field with identifier AN.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AN")]
	public class TerminalLocationType : StringValueType {
		public TerminalLocationType() {
		}

		public TerminalLocationType(string value) : base(value) {
		}
	}
}
