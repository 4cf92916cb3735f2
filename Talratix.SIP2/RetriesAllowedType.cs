/*
 * Integer field wrapper declared as a fixed three-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (3)]
	public class RetriesAllowedType : IntegerValueType {
		public RetriesAllowedType() {
		}

		public RetriesAllowedType(string value) : base(value) {
		}
	}
}
