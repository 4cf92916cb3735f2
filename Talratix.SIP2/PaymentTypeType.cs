/*
 * Wraps a PaymentTypes value, declared as a two-character field, read and written as its integer
 * code.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (2)]
	public class PaymentTypeType {
		public PaymentTypes Value { get; set; }

		public PaymentTypeType() {
		}

		public PaymentTypeType(string data) {
			int tmpType = 0;

			try {
				tmpType = System.Convert.ToInt32 (data);

				this.Value = (PaymentTypes)tmpType;
			}
			catch {
				// Non-numeric input falls back to Cash; ToString adds no zero padding.
				this.Value = PaymentTypes.Cash;
			}
		}

		public override string ToString() {
			return ((int)this.Value).ToString ();
		}
	}
}
