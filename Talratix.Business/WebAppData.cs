/*
 * Business-layer subclass of _WebAppData that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
	public class WebAppData : _WebAppData
	{
	}
}
