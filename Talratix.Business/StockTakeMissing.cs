using System;

using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the Stock Take Missing File entity
    /// </summary>    
    [Serializable()]
    public class StockTakeMissing : _StockTakeMissing
    {
        //-----------------------------------------------------------------
        public StockTakeMissing()
        {

        }
        //-----------------------------------------------------------------
    }
}
