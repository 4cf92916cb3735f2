/*
 * Business-layer subclass of _WebScreens that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
	public class WebScreens : _WebScreens
	{
	}
}
