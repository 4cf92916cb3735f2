/*
 * Integer field wrapper declared as variable-length field with identifier BR.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BR")]
	public class QueuePositionType : IntegerValueType {
		public QueuePositionType() {
		}

		public QueuePositionType(string value) : base(value) {
		}
	}
}
