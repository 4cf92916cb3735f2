/*
 * StockitemParameters keeps a connection string and creates an ItemStopList from it. Until Load is
 * called, every line flag in that list stays false and its stop-word list stays empty.
 */
namespace Talratix.StockitemProcessing
{
    public enum StockitemLineType
    {
        Line1,
        Line2,
        Line3,
        Line4,
        Line5,
        Line6
    }

    public class StockitemParameters
    {
        private string localConnection;
        private ItemStopList stopList;

        public StockitemParameters(string localConnection)
        {
            this.localConnection = localConnection;

            this.stopList = new ItemStopList(this.localConnection);
        }

        public ItemStopList StopList { get { return this.stopList; } }

        public void Load()
        {
            this.stopList.Load();
        }
    }
}
