/*
 * Holds an optional decimal that is parsed and printed with invariant culture; ToString returns an
 * empty string until a value is parsed or assigned.
 */
namespace Talratix.SIP2 {
	public class DecimalValueType {
		private bool valueSet;
		private decimal value;

		public DecimalValueType() {
		}

		public DecimalValueType(string value) {
			try {
				this.value = System.Convert.ToDecimal (value, System.Globalization.CultureInfo.InvariantCulture);
				this.valueSet = true;
			}
			catch {
				// A failed parse leaves valueSet false, so the field prints empty.
				this.value = 0.00m;
			}
		}

		public decimal Value {
			get {
				return value;
			}
			set {
				this.valueSet = true;
				this.value = value;
			}
		}

		public override string ToString() {
			if (this.valueSet)
				return this.value.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return string.Empty;
		}
	}
}
