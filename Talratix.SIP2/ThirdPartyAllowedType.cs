/*
 * Boolean field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class ThirdPartyAllowedType : BooleanValueType {
		public ThirdPartyAllowedType() {
		}

		public ThirdPartyAllowedType(string value) : base(value) {
		}
	}
}
