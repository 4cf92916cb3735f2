/*
 * WebData extends _WebData, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class WebData : _WebData
    {
        public WebData()
        {
        }
    }
}
