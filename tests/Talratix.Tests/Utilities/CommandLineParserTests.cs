/*
 * Checks how CommandLineParser maps arguments to switches. In the MINUSPLUS style a switch may
 * start with + or - and is looked up by its - form; in the default style a word starting with + is
 * only a value. A missing switch gives an empty string.
 */
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.Utilities
{
    public class CommandLineParserTests
    {
        [Fact]
        public void MinusPlusSwitchesGiveTheirValues()
        {
            CommandLineParser parser = new CommandLineParser(new string[] { "-a", "Talratix", "+p", "c.xml", "-l" }, CommandLineSwitchType.MINUSPLUS);

            Assert.Equal("Talratix", parser.GetSwitchValue("-a"));
            Assert.Equal("c.xml", parser.GetSwitchValue("-p"));
            Assert.True(parser.SwitchExists("-l"));
            // A switch at the end has no following word, so its value is empty, yet it still
            // exists.
            Assert.Equal(string.Empty, parser.GetSwitchValue("-l"));
            Assert.False(parser.SwitchExists("-x"));
            Assert.Equal(string.Empty, parser.GetSwitchValue("-x"));
        }

        [Fact]
        public void PlusIsAValueInTheMinusStyle()
        {
            CommandLineParser parser = new CommandLineParser(new string[] { "-l", "+p" });

            Assert.Equal("+p", parser.GetSwitchValue("-l"));
            Assert.False(parser.SwitchExists("-p"));
        }
    }
}
