/*
 * OpenAlert extends _OpenAlert, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OpenAlert: _OpenAlert
    {
        public OpenAlert()
        {
        }
    }
}
