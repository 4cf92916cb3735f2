/*
 * Business-layer subclass of _UserMenuSecurity with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class UserMenuSecurity : _UserMenuSecurity
    {
        public UserMenuSecurity()
        {
        }
    }
}
