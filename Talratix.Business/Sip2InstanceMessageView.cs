/*
 * Business-layer class over _Sip2InstanceMessageView that adds only a default constructor.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class Sip2InstanceMessageView : _Sip2InstanceMessageView
    {
        #region Constructors
        public Sip2InstanceMessageView()
        {
        }
        #endregion Constructors
    }
}
