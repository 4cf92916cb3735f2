/*
 * Business-layer subclass of _StockitemAudit with only a default constructor.
 */
namespace Talratix.Business
{
    public class StockitemAudit : Talratix.Data._StockitemAudit
    {
        #region Constructors
        public StockitemAudit()
        {
        }
        #endregion Constructors
    }
}
