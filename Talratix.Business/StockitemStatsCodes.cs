/*
 * Code table over _StockitemStatsCodes, loaded by CodeCache on the local connection.
 */
namespace Talratix.Business
{
    public class StockitemStatsCodes : Talratix.Data._StockitemStatsCodes
    {
        #region Constructors
        public StockitemStatsCodes()
        {
        }
        #endregion Constructors
    }
}
