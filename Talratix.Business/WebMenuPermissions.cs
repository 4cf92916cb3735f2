/*
 * WebMenuPermissions extends _WebMenuPermissions, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class WebMenuPermissions : _WebMenuPermissions
    {
        public WebMenuPermissions()
        {
        }

    }
}
