using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the real-time Opac table
    /// </summary>  
    [Serializable()]
    public class OpacNice : _OpacNice
    {
        //-----------------------------------------------------------------
        public OpacNice()
        {
        }
    }
}
