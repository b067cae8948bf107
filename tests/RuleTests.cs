using EConnectors;
using Xunit;

namespace AldeNia.Tests
{
    public class RuleTests
    {
        [Fact]
        public void ScreenPS_EscapesDoubleQuotesForPowerShellStrings()
        {
            // ConnectorOutlookLive puts attribute values inside "..." of set-user/set-mailbox lines
            Assert.Equal("O`\"Neil `\"Jr`\"", "O\"Neil \"Jr\"".ScreenPS());
        }

        [Fact]
        public void Translit_MapsCyrillicAndDropsOtherSymbols()
        {
            Assert.Equal("Shchukin Ezh-2", "Щукин Ёж-2!".Translit());
            Assert.Equal("obem", "объём".Translit());
        }
    }
}
