/*
 * Wraps a StatusCodes value in a one-character field, read and written as its integer code.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class StatusCodeType {
		public StatusCodes Value { get; set; }

		public StatusCodeType() {
		}

		public StatusCodeType(string data) {
			int tmpType = 0;

			try {
				tmpType = System.Convert.ToInt32 (data);

				this.Value = (StatusCodes)tmpType;
			}
			catch {
				// Input that cannot be parsed falls back to SCUnitOK; numbers outside the enum are
				// still cast without error.
				this.Value = StatusCodes.SCUnitOK;
			}
		}

		public override string ToString() {
			return ((int)this.Value).ToString ();
		}
	}
}
