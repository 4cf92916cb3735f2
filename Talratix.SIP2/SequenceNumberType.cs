/*
 * Integer field wrapper declared as one character with identifier AY.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1, ID = "AY")]
	public class SequenceNumberType : IntegerValueType {
		public SequenceNumberType() {
		}

		public SequenceNumberType(string value) : base(value) {
		}
	}
}
