using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the Z39.50 server table
    /// </summary> 
    [Serializable()]
    public class ZOpacOperatorServer : _ZOpacOperatorServer
    {
        //-----------------------------------------------------------------
        public ZOpacOperatorServer()
        {
        }

    }
}
