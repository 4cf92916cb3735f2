/*
 * Integer field wrapper declared as a fixed field of four characters.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (4)]
	public class UnavailableHoldsCountType : IntegerValueType {
		public UnavailableHoldsCountType() {
		}

		public UnavailableHoldsCountType(string value) : base(value) {
		}
	}
}
