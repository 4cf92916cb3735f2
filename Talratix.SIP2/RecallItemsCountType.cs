/*
 * Integer field wrapper declared as a fixed four-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (4)]
	public class RecallItemsCountType : IntegerValueType {
		public RecallItemsCountType() {
		}

		public RecallItemsCountType(string value) : base(value) {
		}
	}
}
