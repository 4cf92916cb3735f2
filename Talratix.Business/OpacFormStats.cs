using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object deals with the Opac Form Stats table
    /// </summary>   
    [Serializable()]
    public class OpacFormStats : _OpacFormStats
    {
        //-----------------------------------------------------------------
        public OpacFormStats()
        {
        }
    }
}
