/*
 * Business-layer subclass of _WebApplications that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
	public class WebApplications : _WebApplications
	{
	}
}
