/*
 * Business-layer code table over _FinancialTaxCodes; CodeCache loads it by reflection on the
 * library connection.
 */
namespace Talratix.Business
{
    public class FinancialTaxCodes : Talratix.Data._FinancialTaxCodes
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public FinancialTaxCodes()
        { }
        #endregion Constructors
    }
}
