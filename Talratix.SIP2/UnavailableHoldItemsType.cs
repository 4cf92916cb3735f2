/*
 * String field wrapper declared as a variable-length field with identifier CD.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("CD")]
	public class UnavailableHoldItemsType : StringValueType {
		public UnavailableHoldItemsType() {
		}

		public UnavailableHoldItemsType(string value) : base(value) {
		}
	}
}
