/*
 * Integer field wrapper declared as a fixed four-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (4)]
	public class UnrenewedCountType : IntegerValueType {
		public UnrenewedCountType() {
		}

		public UnrenewedCountType(string value) : base(value) {
		}
	}
}
