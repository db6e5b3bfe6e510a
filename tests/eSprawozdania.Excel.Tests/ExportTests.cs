/*
 * Runs the whole XML-to-Excel export against the sample statement in the Data folder and against
 * small statements built inline. Each test writes its input to the temp folder and gets a fresh
 * output folder from NewFolder. Export then links an XMLDataReader and a Writer, creates the
 * workbook and lets the reader fill it, and the saved file is reopened with EPPlus for the
 * assertions. The failure tests expect schema validation errors, or an IOException for an
 * attachment name that leads out of the folder, and require that no file is left in the output
 * folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Schema;
using eSprawozdania.Excel.Tools;
using OfficeOpenXml;
using Xunit;

namespace eSprawozdania.Excel.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Namespace base that ExportsEveryKindTheDemoAccepts extends with the kind name and with
        /// the dtsf type namespace.
        /// </summary>
        internal const string Sf = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/";
        /// <summary>
        /// Resolved against the test binaries' base directory, so the Data folder must be copied to
        /// the output; RuleTests reads it too.
        /// </summary>
        internal static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "JednostkaInna.xml");

        public ExportTests()
        {
            // xUnit builds a new instance for every test, so each test starts on a thread with
            // Polish culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        }

        internal static string NewFolder()
        {
            // The "wynik" folder sits inside its own GUID folder, so its parent is private to the
            // test and RefusesAnAttachmentNamedOutsideTheFolder can check it for escaped files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "wynik")).FullName;
        }

        internal static string WriteStatement(string xml)
        {
            // A unique name keeps parallel tests apart; Export and the reader take a path, not XML
            // text.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>Joins reader and writer the way MainWindow.export_Button_Click does.</summary>
        internal static ExcelPackage Export(string xmlPath, string folder)
        {
            XDocument doc = XDocument.Load(xmlPath);
            var reader = new XMLDataReader(doc, xmlPath);
            // The reader and writer refer to each other, so the writer is built from the reader
            // and then assigned back before anything is read.
            var writer = new Writer(reader);
            reader.Writer = writer;
            string file = Path.Combine(folder, "wynik.xlsx");
            // The workbook file is created before Read, which also gets the output folder, so
            // attachments land next to wynik.xlsx.
            writer.CreateFile(file);
            reader.Read(folder);
            // The package is reopened from disk, so the assertions see what was actually saved;
            // the caller disposes it.
            return new ExcelPackage(new FileInfo(file));
        }

        [Fact]
        public void ExportsJednostkaInnaWithCoverSectionsAndAttachment()
        {
            string folder = NewFolder();
            using (var package = Export(Sample, folder))
            {
                var sheets = package.Workbook.Worksheets;
                // Sheets follow the statement's sections in order; Pasywa still gets a sheet even
                // though the demo doesn't fill it.
                Assert.Equal(new[] { "Nagłówek", "Wprowadzenie", "Aktywa", "Pasywa", "RZiS", "Dodat. inform. i objaśnienia", "Inform. Dodat. Dotycząca Podatk" },
                    sheets.Select(s => s.Name).ToArray());

                Assert.Equal("Przykładowa Spółka z o.o.", sheets["Nagłówek"].Cells[17, 1].Value);
                // The period is built from OkresOd and OkresDo, with dots replacing the XML's
                // hyphens.
                Assert.Equal("2023.01.01 - 2023.12.31", sheets["Nagłówek"].Cells[18, 1].Value);

                var intro = sheets["Wprowadzenie"].Cells;
                Assert.Contains(intro, c => "62.01.Z, 62.02.Z".Equals(c.Value));

                var aktywa = sheets["Aktywa"];
                // Amounts are numbers in column B starting at row 3; an amount with cents gets the
                // two-decimal format.
                Assert.Equal(1500d, Convert.ToDouble(aktywa.Cells[3, 2].Value));
                Assert.Equal("#,##0.00", aktywa.Cells[3, 2].Style.Numberformat.Format);
                Assert.Equal(1000.5d, Convert.ToDouble(aktywa.Cells[4, 2].Value));

                var pasywa = sheets["Pasywa"];
                // Row 1 of an unsupported section carries the demo notice, and its amount cells
                // stay empty.
                Assert.Equal("SEKCJA NIE JEST OBSŁUGIWANA W WERSJI DEMO", pasywa.Cells[1, 1].Value);
                Assert.Null(pasywa.Cells[4, 2].Value);

                var notes = sheets["Dodat. inform. i objaśnienia"];
                // The sample's Nazwa is "zasady", yet the row shows the name with its .pdf
                // extension.
                Assert.Equal("zasady.pdf", notes.Cells[3, 3].Value);
            }
            // The Base64 content of the attachment is decoded and written to the export folder
            // under that file name.
            Assert.Equal(Convert.FromBase64String("JVBERi0xLjQKJXRlc3QK"), File.ReadAllBytes(Path.Combine(folder, "zasady.pdf")));
        }

        /// <summary>
        /// Columns: root element, namespace suffix, schema version, the kind's introduction
        /// element, and XML put after Bilans. The Bank rows use version 1-0E and all others use
        /// 1-0.
        /// </summary>
        [Theory]
        [InlineData("Bank", "BankWZlotych", "1-0E", "WprowadzenieDoSprawozdaniaFinansowego", "<WspWyp><WspolczynnikA>12.5</WspolczynnikA></WspWyp>")]
        [InlineData("BankWTys", "BankWTysiacach", "1-0E", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("Bank", "BankWZlotych", "1-0E", "WprowadzenieDoSprawozdaniaFinansowego", null)]
        [InlineData("JednostkaInna", "JednostkaInnaWZlotych", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("JednostkaInnaWTys", "JednostkaInnaWTysiacach", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("JednostkaMala", "JednostkaMalaWZlotych", "1-0", "WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", "")]
        [InlineData("JednostkaMalaWTys", "JednostkaMalaWTysiacach", "1-0", "WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", "")]
        [InlineData("JednostkaMikro", "JednostkaMikroWZlotych", "1-0", "InformacjeOgolneJednostkaMikro", "")]
        [InlineData("JednostkaMikroWTys", "JednostkaMikroWTysiacach", "1-0", "InformacjeOgolneJednostkaMikro", "")]
        [InlineData("JednostkaOp", "JednostkaOpWZlotych", "1-0", "WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp", "")]
        [InlineData("JednostkaOpWTys", "JednostkaOpWTysiacach", "1-0", "WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp", "")]
        [InlineData("DomMaklerski", "DomMaklerskiWZlotych", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("DomMaklerskiWTys", "DomMaklerskiWTysiacach", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("SKOK", "SKOKWZlotych", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("SKOKWTys", "SKOKWTysiacach", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("MSKOK", "MalaSKOKWZlotych", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        [InlineData("MSKOKWTys", "MalaSKOKWTysiacach", "1-0", "WprowadzenieDoSprawozdaniaFinansowego", "")]
        public void ExportsEveryKindTheDemoAccepts(string root, string ns, string version, string intro, string extra)
        {
            // A null extra stands for a Bank without Aktywa, which is exported as BankDemo.
            string aktywa = extra == null ? "" : "<Bilans><Aktywa><dtsf:KwotaA>10.00</dtsf:KwotaA></Aktywa></Bilans>" + extra;
            // Minimal statement: a header whose code is SprFin plus ns (SprFinBankWZlotych for the
            // first row), an introduction holding only a company name, and an optional Bilans.
            string xml = $@"<{root} xmlns=""{Sf}{ns}"" xmlns:dtsf=""{Sf}DefinicjeTypySprawozdaniaFinansowe/"">
  <Naglowek><KodSprawozdania kodSystemowy=""SprFin{ns} (1)"" wersjaSchemy=""{version}"">SprFin{ns}</KodSprawozdania>
    <OkresOd>2023-01-01</OkresOd><OkresDo>2023-12-31</OkresDo><DataSporzadzenia>2024-01-31</DataSporzadzenia></Naglowek>
  <{intro}><NazwaFirmy>Firma</NazwaFirmy></{intro}>
  {aktywa}
</{root}>";
            using (var package = Export(WriteStatement(xml), NewFolder()))
            {
                var names = package.Workbook.Worksheets.Select(s => s.Name).ToList();
                // The Aktywa sheet appears exactly when Bilans was included.
                Assert.Equal(extra != null, names.Contains("Aktywa"));
                // Only the first row adds WspWyp, which must add the "Współczynnik wypłacalności"
                // sheet.
                if (root == "Bank" && extra != null && extra.Length > 0)
                    Assert.Contains("Współczynnik wypłacalności", names);
            }
        }

        /// <summary>
        /// Rows: an amount that is text instead of a number, an unknown root element, and a report
        /// code of another kind.
        /// </summary>
        [Theory]
        [InlineData("<dtsf:KwotaA>1500.00</dtsf:KwotaA>", "<dtsf:KwotaA>tysiąc</dtsf:KwotaA>")]
        [InlineData("<JednostkaInna xmlns", "<Nieznana xmlns")]
        [InlineData("SprFinJednostkaInnaWZlotych</KodSprawozdania>", "SprFinZakladUbezpieczenWZlotych</KodSprawozdania>")]
        public void RefusesInvalidOrUnsupportedStatements(string from, string to)
        {
            string xml = File.ReadAllText(Sample).Replace(from, to);
            // The closing tag must be renamed as well; otherwise the XML is not well formed and
            // Load would throw XmlException, which fails Assert.Throws.
            if (to.StartsWith("<Nieznana"))
                xml = xml.Replace("</JednostkaInna>", "</Nieznana>");
            string folder = NewFolder();
            Assert.Throws<XmlSchemaValidationException>(() => Export(WriteStatement(xml), folder));
            // Although CreateFile runs before Read, the failure must leave neither a workbook nor
            // an attachment in the folder.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void ListsEveryAttachmentOnItsOwnRow()
        {
            // Adds a second InformacjaDodatkowa whose Nazwa already ends in .pdf; the row must
            // still show "polityka.pdf" and not add the extension again.
            string second = "<InformacjaDodatkowa><Opis>Polityka</Opis><Plik><Nazwa>polityka.pdf</Nazwa><Zawartosc>JVBERi0xLjQKJXRlc3QK</Zawartosc></Plik></InformacjaDodatkowa>\n  </DodatkoweInformacjeIObjasnienia>";
            string xml = File.ReadAllText(Sample).Replace("</DodatkoweInformacjeIObjasnienia>", second);
            using (var package = Export(WriteStatement(xml), NewFolder()))
            {
                var notes = package.Workbook.Worksheets["Dodat. inform. i objaśnienia"].Cells;
                // Rows start at 3, with an ordinal stored as text in A, the description in B and
                // the file name in C.
                Assert.Equal(new object[] { "1", "Zasady rachunkowości", "zasady.pdf" }, new[] { notes[3, 1].Value, notes[3, 2].Value, notes[3, 3].Value });
                Assert.Equal(new object[] { "2", "Polityka", "polityka.pdf" }, new[] { notes[4, 1].Value, notes[4, 2].Value, notes[4, 3].Value });
            }
        }

        [Fact]
        public void RefusesAnAttachmentNamedOutsideTheFolder()
        {
            // "../poza" points from the output folder up into its GUID parent.
            string xml = File.ReadAllText(Sample).Replace("<Nazwa>zasady</Nazwa>", "<Nazwa>../poza</Nazwa>");
            string folder = NewFolder();
            Assert.Throws<IOException>(() => Export(WriteStatement(xml), folder));
            // The path is refused before writing: poza.pdf must not appear in the parent folder.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(folder), "poza.pdf")));
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
