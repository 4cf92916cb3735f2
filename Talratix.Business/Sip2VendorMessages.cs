/*
 * Subclasses _Sip2VendorMessages from Talratix.Data; its empty constructor only runs the base
 * constructor.
 */
namespace Talratix.Business {
	using Talratix.Data;

	public class Sip2VendorMessages: _Sip2VendorMessages {
		public Sip2VendorMessages() {
		}
	}
}
