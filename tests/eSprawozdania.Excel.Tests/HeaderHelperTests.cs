/*
 * Checks for each statement kind that every element XmlInfo.DefinedElements lists has a matching
 * Code among HeaderHelper.GetProperties. The params after the key name the only elements allowed
 * to have none, in the order DefinedElements returns them, because the arrays are compared as
 * sequences; an empty list means full coverage.
 */
using System.Linq;
using eSprawozdania.Excel.Helpers;
using Xunit;

namespace eSprawozdania.Excel.Tests
{
    public class HeaderHelperTests
    {
        [Theory]
        [InlineData("Bank")]
        [InlineData("JednostkaInna")]
        [InlineData("JednostkaMala")]
        [InlineData("JednostkaMikro", "RZiSPor", "RZiSKalk")]
        [InlineData("JednostkaOp")]
        [InlineData("DomMaklerski")]
        [InlineData("SKOK")]
        [InlineData("MSKOK")]
        [InlineData("SkonsolidowanaJednostkaInna")]
        [InlineData("ZakladUbezpieczenWTys")]
        [InlineData("SkonsolidowanyDomMaklerski", "DodatkoweInformacjeIObjasnieniaDomMaklerski")]
        [InlineData("SkonsolidowanyDomMaklerskiWTys", "DodatkoweInformacjeIObjasnieniaDomMaklerski")]
        public void EverySectionOfAKindHasALayout(string key, params string[] notLaidOut)
        {
            var codes = HeaderHelper.GetProperties(key).Select(h => h.Code).ToList();
            var missing = XmlInfo.DefinedElements(key).Where(e => !codes.Contains(e)).ToArray();
            Assert.Equal(notLaidOut, missing);
        }
    }
}
