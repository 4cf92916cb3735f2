/*
 * Subclasses _Sip2VendorFields from Talratix.Data, adding no members and no constructor logic.
 */
namespace Talratix.Business {
	using Talratix.Data;

	public class Sip2VendorFields: _Sip2VendorFields {
		public Sip2VendorFields() {
		}
	}
}
