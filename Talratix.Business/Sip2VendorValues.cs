/*
 * Subclasses _Sip2VendorValues from Talratix.Data without adding members or constructor logic.
 */
namespace Talratix.Business {
	using Talratix.Data;

	public class Sip2VendorValues: _Sip2VendorValues {
		public Sip2VendorValues() {
		}
	}
}
