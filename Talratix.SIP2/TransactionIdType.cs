/*
 * String field wrapper declared as variable-length field with identifier BK.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("BK")]
	public class TransactionIdType : StringValueType {
		public TransactionIdType() {
		}

		public TransactionIdType(string value) : base(value) {
		}
	}
}
