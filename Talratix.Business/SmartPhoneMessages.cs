using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the SmartPhone Message table
    /// </summary>
    [Serializable()]
    public class SmartPhoneMessages : _SmartPhoneMessages
    {
        //-----------------------------------------------------------------
        public SmartPhoneMessages()
        {
        }
    }
}
