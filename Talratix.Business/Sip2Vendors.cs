/*
 * Subclasses _Sip2Vendors from Talratix.Data; its empty constructor only runs the base
 * constructor.
 */
namespace Talratix.Business {
	using Talratix.Data;

	public class Sip2Vendors: _Sip2Vendors {
		public Sip2Vendors() {
		}
	}
}
