/*
 * String field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class PWDAlgorithmType : StringValueType {
		public PWDAlgorithmType() {
		}

		public PWDAlgorithmType(string value) : base(value) {
		}
	}
}
