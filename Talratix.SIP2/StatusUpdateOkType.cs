/*
 * Boolean field wrapper declared as a fixed one-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (1)]
	public class StatusUpdateOkType : BooleanValueType {
		public StatusUpdateOkType() {
		}

		public StatusUpdateOkType(string value) : base(value) {
		}
	}
}
