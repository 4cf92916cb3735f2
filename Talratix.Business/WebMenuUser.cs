/*
 * Business-layer subclass of _WebMenuUser with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class WebMenuUser : _WebMenuUser
    {
        public WebMenuUser()
        {
        }
    }
}
