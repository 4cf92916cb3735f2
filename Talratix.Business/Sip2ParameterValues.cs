/*
 * Subclasses _Sip2ParameterValues from Talratix.Data without adding members or constructor logic.
 */
namespace Talratix.Business {
	using Talratix.Data;

	public class Sip2ParameterValues: _Sip2ParameterValues {
		public Sip2ParameterValues() {
		}
	}
}
