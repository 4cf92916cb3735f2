/*
 * Date-time field wrapper declared as 18 characters, left-padded with spaces.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (18, PaddingTypes.PadLeft, ' ')]
	public class TransactionDateType : DateTimeValueType {
		public TransactionDateType() {
		}

		public TransactionDateType(string value) : base(value) {
		}
	}
}
