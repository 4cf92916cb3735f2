/*
 * String field wrapper declared as a fixed four-character field.
 */
namespace Talratix.SIP2 {
	[SIP2FixedLengthField (4)]
	public class ProtocolVersionType : StringValueType {
		public ProtocolVersionType() {
		}

		public ProtocolVersionType(string value) : base(value) {
		}
	}
}
