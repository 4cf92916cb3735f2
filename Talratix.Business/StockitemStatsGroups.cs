/*
 * Code table over _StockitemStatsGroups, loaded by CodeCache on the local connection.
 */
namespace Talratix.Business
{
    public class StockitemStatsGroups : Talratix.Data._StockitemStatsGroups
    {
        #region Constructors
        public StockitemStatsGroups()
        {
        }
        #endregion Constructors
    }
}
