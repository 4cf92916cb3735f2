/*
 * String field wrapper declared as variable-length field with identifier AJ.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AJ")]
	public class TitleIdentifierType : StringValueType {
		public TitleIdentifierType() {
		}

		public TitleIdentifierType(string value) : base(value) {
		}
	}
}
