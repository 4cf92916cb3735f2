/*
 * Integer field wrapper declared as a fixed three-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (3)]
	public class TimeoutPeriodType : IntegerValueType {
		public TimeoutPeriodType() {
		}

		public TimeoutPeriodType(string value) : base(value) {
		}
	}
}
