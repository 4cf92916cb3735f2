using Talratix.StockitemProcessing;
using Xunit;

namespace Talratix.Tests.Cataloguing
{
    /// <summary>
    /// Item search keys with the item stop list of db/settings.sql: A AN THE, left out of line 1 (title) only.
    /// </summary>
    public class StockitemKeyTests
    {
        [Fact]
        public void ItemKeysDropALeadingStopWordOnFlaggedLinesOnly()
        {
            StockitemParameters parameters = new StockitemParameters(TestDb.ConnectionString);
            parameters.Load();

            Assert.Equal("HOBBIT", StockitemUtilities.BuildItemKey(parameters.StopList, "The Hobbit", StockitemLineType.Line1));
            Assert.Equal("THE HOBBIT", StockitemUtilities.BuildItemKey(parameters.StopList, "The Hobbit", StockitemLineType.Line2));
            Assert.Equal("A B C BOOK", StockitemUtilities.BuildItemKey(parameters.StopList, "A.B.C. book", StockitemLineType.Line1));
        }
    }
}
