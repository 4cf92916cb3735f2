/*
 * WebHtml extends _WebHtml, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class WebHtml : _WebHtml
    {
        public WebHtml()
        {
        }
    }
}
