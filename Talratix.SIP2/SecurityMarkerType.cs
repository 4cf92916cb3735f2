/*
 * Wraps a SecurityMarkers value, declared as a two-character field, read and written as its
 * integer code.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (2)]
	public class SecurityMarkerType {
		public SecurityMarkers Value { get; set; }

		public SecurityMarkerType() {
		}

		public SecurityMarkerType(string data) {
			int tmpType = 0;

			try {
				tmpType = System.Convert.ToInt32 (data);

				this.Value = (SecurityMarkers)tmpType;
			}
			catch {
				// Non-numeric input falls back to Other; ToString adds no zero padding.
				this.Value = SecurityMarkers.Other;
			}
		}

		public override string ToString() {
			return ((int)this.Value).ToString ();
		}
	}
}
