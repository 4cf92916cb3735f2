/*
 * Business-layer code table over _FinancialAllocationCodes; CodeCache creates it by reflection and
 * loads it on the library connection.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class FinancialAllocationCodes : _FinancialAllocationCodes
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public FinancialAllocationCodes()
        { }
        #endregion Constructors
    }
}
