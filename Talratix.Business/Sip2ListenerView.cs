/*
 * Business-layer subclass of _Sip2ListenerView with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class Sip2ListenerView : _Sip2ListenerView
    {
        public Sip2ListenerView()
        {
        }
    }
}
