/*
 * Integer field wrapper declared as a fixed four-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (4)]
	public class RenewedCountType : IntegerValueType {
		public RenewedCountType() {
		}

		public RenewedCountType(string value) : base(value) {
		}
	}
}
