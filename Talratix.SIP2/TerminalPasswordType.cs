/*
 * String field wrapper declared as variable-length field with identifier AC.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AC")]
	public class TerminalPasswordType : StringValueType {
		public TerminalPasswordType() {
		}

		public TerminalPasswordType(string value) : base(value) {
		}
	}
}
