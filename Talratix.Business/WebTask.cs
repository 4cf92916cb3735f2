/*
 * WebTask extends _WebTask, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class WebTask : _WebTask
    {
        public WebTask()
        {
        }
    }
}
