/*
 * Calls two string extension methods from EConnectors directly, without a Site.
 */
using EConnectors;
using Xunit;

namespace AldeNia.Tests
{
    public class RuleTests
    {
        [Fact]
        public void ScreenPS_EscapesDoubleQuotesBackticksAndDollarsForPowerShellStrings()
        {
            // ConnectorOutlookLive puts attribute values inside "..." of set-user/set-mailbox lines
            Assert.Equal("O`\"Neil `\"Jr`\"", "O\"Neil \"Jr\"".ScreenPS());
            // Each backtick doubles, and each quote or dollar sign gains a backtick, so the input
            // `" becomes ```".
            Assert.Equal("Bob``s ```\" `$club", "Bob`s `\" $club".ScreenPS());
        }

        [Fact]
        public void Translit_MapsCyrillicAndDropsOtherSymbols()
        {
            // Щ becomes Shch and Ё becomes E; the "!" is dropped, while the space and the hyphen
            // stay.
            Assert.Equal("Shchukin Ezh-2", "Щукин Ёж-2!".Translit());
            Assert.Equal("obem", "объём".Translit());
        }
    }
}
