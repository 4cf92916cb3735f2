/*
 * Code table over _StockitemForms, loaded by CodeCache on the local connection.
 */
namespace Talratix.Business
{
    public class StockitemForms : Talratix.Data._StockitemForms
    {
        #region Constructors
        public StockitemForms()
        {
        }
        #endregion Constructors
    }
}
