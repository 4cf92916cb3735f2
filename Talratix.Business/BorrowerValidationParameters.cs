using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the Borrower Validation Params table
    /// </summary> 
    [Serializable()]
    public class BorrowerValidationParameters : _BorrowerValidationParameters
    {
        //-----------------------------------------------------------------
        public BorrowerValidationParameters()
        {
        }
    }
}
