/*
 * Boolean field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class RenewalOkType : BooleanValueType {
		public RenewalOkType() {
		}

		public RenewalOkType(string value) : base(value) {
		}
	}
}
