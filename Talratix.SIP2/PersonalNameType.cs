/*
 * String field wrapper declared as variable-length field with identifier AE.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("AE")]
	public class PersonalNameType : StringValueType {
		public PersonalNameType() {
		}

		public PersonalNameType(string value) : base(value) {
		}
	}
}
