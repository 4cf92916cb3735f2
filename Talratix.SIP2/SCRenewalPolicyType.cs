/*
 * Boolean field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class SCRenewalPolicyType : BooleanValueType {
		public SCRenewalPolicyType() {
		}

		public SCRenewalPolicyType(string value) : base(value) {
		}
	}
}
