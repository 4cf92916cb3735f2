/*
 * String field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class UIDAlgorithmType : StringValueType {
		public UIDAlgorithmType() {
		}

		public UIDAlgorithmType(string value) : base(value) {
		}
	}
}
