/*
 * Business-layer subclass of _OrderStockitem with only a default constructor.
 */
namespace Talratix.Business
{
    public class OrderStockitem : Talratix.Data._OrderStockitem
    {
        #region Constructors
        public OrderStockitem()
        {
        }
        #endregion Constructors
    }
}
