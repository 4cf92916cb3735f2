/*
 * Boolean field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class ResensitizeType : BooleanValueType {
		public ResensitizeType() {
		}

		public ResensitizeType(string value) : base(value) {
		}
	}
}
