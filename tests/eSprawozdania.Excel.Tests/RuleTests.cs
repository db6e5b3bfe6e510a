/*
 * Unit tests for the helpers behind the export: schema choice in JpkProp, header reading in
 * XmlInfo.GetBasicInfo, amount cells in Writer, the PodstawaPrawna text and XmlHelper.IsBase64.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using eSprawozdania.Excel.Helpers;
using eSprawozdania.Excel.Tools;
using JPK.Helpers;
using Xunit;

namespace eSprawozdania.Excel.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Bank kinds map to their own types only with version 1-0E. Any other or null version, and
        /// an unknown type, fall back to JednostkaInna_1_0. JednostkaInna with 1-2 gives
        /// JednostkaInna_1_2, but 2-0 falls back to 1_0.
        /// </summary>
        [Theory]
        [InlineData("Bank", "1-0E", "BankWZlotych")]
        [InlineData("BankWTys", "1-0E", "BankWTys")]
        [InlineData("BankDemo", "1-0E", "BankWZlotychDemo")]
        [InlineData("Bank", "1-0", "JednostkaInna_1_0")]
        [InlineData("BankWTys", "1-2", "JednostkaInna_1_0")]
        [InlineData("BankDemo", null, "JednostkaInna_1_0")]
        [InlineData("JednostkaInna", "1-0", "JednostkaInna_1_0")]
        [InlineData("JednostkaInna", "1-2", "JednostkaInna_1_2")]
        [InlineData("JednostkaInna", "2-0", "JednostkaInna_1_0")]
        [InlineData("Nieznany", "1-2", "JednostkaInna_1_0")]
        public void GetEnumTypePicksTheKindAndSchemaVersion(string type, string version, string expected)
        {
            Assert.Equal(expected, JpkProp.GetEnumType(type, version).ToString());
        }

        [Fact]
        public void EveryKindHasItsOwnEntryAndAnEmbeddedSchema()
        {
            var resources = typeof(XMLDataReader).Assembly.GetManifestResourceNames();
            foreach (JpkType type in Enum.GetValues(typeof(JpkType)))
            {
                // Every JpkType needs an entry in Values keyed by itself whose XmlSchema names an
                // embedded resource of the exporter assembly, so adding a kind requires both.
                Assert.Equal(type, JpkProp.Values[type].Type);
                Assert.Contains(JpkProp.Values[type].XmlSchema, resources);
            }
        }

        [Fact]
        public void GetBasicInfoReadsTheHeaderAndTheFirstIntroduction()
        {
            BasicInfo info;
            using (var reader = XmlReader.Create(ExportTests.Sample))
                info = XmlInfo.GetBasicInfo(reader);
            // Dates come back with dots instead of hyphens, for example 2023-01-01 becomes
            // 2023.01.01.
            Assert.Equal("2023.01.01", info.OkresOd);
            Assert.Equal("2023.12.31", info.OkresDo);
            Assert.Equal("2024.03.15", info.DataSporzadzenia);
            Assert.Equal("SprFinJednostkaInnaWZlotych (1)", info.KodSystemowy);
            Assert.Equal("1-2", info.WersjaSchemy);
            Assert.Equal("SprFinJednostkaInnaWZlotych", info.KodSprawozdania);
            Assert.Equal("Przykładowa Spółka z o.o.", info.NazwaFirmy);
            Assert.Equal("JednostkaInna", info.Type);

            // These elements have no namespace and are still read. The company name comes from the
            // first introduction, and Type is BankDemo because a Bank with no Bilans counts as the
            // demo kind.
            string bank = "<Bank><Naglowek><OkresOd>2023-01-01</OkresOd></Naglowek>"
                + "<WprowadzenieDoSprawozdaniaFinansowego><NazwaFirmy>Bank A</NazwaFirmy></WprowadzenieDoSprawozdaniaFinansowego>"
                + "<WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna><NazwaFirmy>Bank B</NazwaFirmy></WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna>"
                + "<RZiS/></Bank>";
            using (var reader = XmlReader.Create(new StringReader(bank)))
                info = XmlInfo.GetBasicInfo(reader);
            Assert.Equal("Bank A", info.NazwaFirmy);
            Assert.Equal("BankDemo", info.Type);
        }

        [Fact]
        public void SetCellValueNumberFormatsParsedAmounts()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // A Writer with no reader can still create a file, but AddWorksheet must run before
            // any cell is set.
            var writer = new Writer(null);
            writer.CreateFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx"));
            writer.AddWorksheet("Aktywa", new BasicInfo());
            var cells = writer.xlPackage.Workbook.Worksheets[1].Cells;

            // "1234.5" gives a decimal with two-decimal format, "12" a whole-number format, "brak"
            // stays text, and null leaves an empty cell with the General format.
            writer.SetCellValueNumber("1234.5", 1, 1);
            writer.SetCellValueNumber("12", 2, 1);
            writer.SetCellValueNumber("brak", 3, 1);
            writer.SetCellValueNumber(null, 4, 1);

            Assert.Equal("#,##0.00", cells[1, 1].Style.Numberformat.Format);
            Assert.Equal(1234.5m, cells[1, 1].Value);
            Assert.Equal("#,##0", cells[2, 1].Style.Numberformat.Format);
            Assert.Equal(12m, cells[2, 1].Value);
            Assert.Equal("brak", cells[3, 1].Value);
            Assert.Null(cells[4, 1].Value);
            Assert.Equal("General", cells[4, 1].Style.Numberformat.Format);

            // Parsing must not depend on the thread culture: "1234.5" under en-US gives the same
            // decimal as under pl-PL. The culture is restored before the assertion so a failure
            // leaves the thread on pl-PL.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            writer.SetCellValueNumber("1234.5", 5, 1);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            Assert.Equal(1234.5m, cells[5, 1].Value);
        }

        [Fact]
        public void PodstawaPrawnaJoinsItsPartsInOrder()
        {
            // Parts come out as article, paragraph, point, letter, each labelled and joined by
            // newlines, whatever order they are set in. A missing part is dropped but the newline
            // before the next one stays, so a lone Ustep gives "\nUst: 1", and with no parts the
            // result is null.
            Assert.Equal("Art: 3\nUst: 1\nPkt: 2\nLit: a", new PodstawaPrawna { Litera = "a", Punkt = "2", Ustep = "1", Artykul = "3" }.getString());
            Assert.Equal("\nUst: 1", new PodstawaPrawna { Ustep = "1" }.getString());
            Assert.Null(new PodstawaPrawna().getString());
        }

        [Theory]
        [InlineData("QUJD", true)]
        [InlineData("QU  JD  ", false)]
        [InlineData("QUJDRA", false)]
        [InlineData("QU*D", false)]
        public void IsBase64RefusesWhitespaceLengthAndBadCharacters(string value, bool expected)
        {
            Assert.Equal(expected, XmlHelper.IsBase64(value));
        }
    }
}
