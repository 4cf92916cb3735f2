/*
 * String field wrapper declared as variable-length field with identifier CL.
 */
namespace Talratix.SIP2 {
	[SIP2VariableLengthField ("CL")]
	public class SortBinType : StringValueType {
		public SortBinType() {
		}

		public SortBinType(string value) : base(value) {
		}
	}
}
