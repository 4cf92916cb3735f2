/*
 * Checks the text helpers: parsing a quoted, comma-separated string list, round-tripping non-ASCII
 * text through an ASCII form, and digit-only integer checks.
 */
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.Utilities
{
    public class TextUtilitiesTests
    {
        [Fact]
        public void StringListReadsQuotedItems()
        {
            // A comma inside quotes stays in its item, a doubled quote gives one quote, and the
            // trailing comma adds an empty last item; null gives no items.
            Assert.Equal(new[] { "Date type", "b|~a|, @|@|", "say \"hi\"", "" },
                TalratixStringList.FromTalratixStringList("\"Date type\",\"b|~a|, @|@|\",\"say \"\"hi\"\"\","));
            Assert.Empty(TalratixStringList.FromTalratixStringList(null));
        }

        [Fact]
        public void UnicodeTextIsStoredAsAsciiAndReadBack()
        {
            string stored = UnicodeConverter.FromUnicode("Njáls {saga}");

            Assert.Equal("Njáls {saga}", UnicodeConverter.ToUnicode(stored));
            Assert.DoesNotContain("á", stored);
            Assert.Equal("Plain text", UnicodeConverter.FromUnicode("Plain text"));
        }

        [Fact]
        public void TagNumbersAreDigitsOnly()
        {
            // Leading zeros are accepted; a sign or any letter makes the string invalid, and
            // conversion then returns null.
            Assert.True("000".IsValidPositiveInteger());
            Assert.False("-1".IsValidPositiveInteger());
            Assert.False("24a".IsValidPositiveInteger());
            Assert.Null("24a".ConvertToInt32());
        }
    }
}
