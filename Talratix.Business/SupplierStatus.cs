using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the Supplier Status table
    /// </summary>    
    [Serializable()]
    public class SupplierStatus : _SupplierStatus
    {
        //-----------------------------------------------------------------
        public SupplierStatus()
        {
        }
    }
}
