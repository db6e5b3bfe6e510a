using eSprawozdania.Excel.Helpers;
using JPK.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace eSprawozdania.Excel.Tools
{
    /// <summary>
    /// Converts one financial-statement XML file into workbook sheets through Writer, which must be
    /// set before Read is called. The file is read twice: once for basic info, then again as a
    /// validated stream that fills the sheets.
    /// </summary>
    public class XMLDataReader
    {

		/// <summary>
		/// Excel state
		/// </summary>
		public Writer Writer { get; set; }

		/// <summary>
		/// XML Document
		/// </summary>
		public XDocument XML { get; private set; }

		/// <summary>
		/// Path to source XML file
		/// </summary>
		private string xmlPath;

		/// <summary>
		/// XmlReader settings
		/// </summary>
		internal XmlReaderSettings readerSettings;

		/// <summary>
		/// XML elements
		/// </summary>
		public Dictionary<int, XElement> Elements { get; private set; }

		/// <summary>
		/// Statement codes that are refused for demo clients; full clients can convert them.
		/// </summary>
		private List<string> unsupported;

		/// <summary>
		/// initial parameters
		/// </summary>
		/// <param name="xml"></param>
		public XMLDataReader(XDocument xml, string xmlPath)
		{
			// XML file
			this.XML = xml;

			// xml path
			this.xmlPath = xmlPath;

			// reader settings
			readerSettings = new XmlReaderSettings();
			// Only schemas added through readerSettings_AddSchema take part in validation, so this
			// type has no effect until Read has added them.
			readerSettings.ValidationType = ValidationType.Schema;

			// unsupported 
			unsupported = new List<string>()
			{
				"SprFinASIWZlotych",
				"SprFinASIWTysiacach",
				"SprFinZakladUbezpieczenWZlotych",
				"SprFinZakladUbezpieczenWTysiacach",
				"SprFinSkonsolidowanaJednostkaInnaWZlotych",
				"SprFinSkonsolidowanaJednostkaInnaWTysiacach",
				"SprFinSkonsolidowanyDomMaklerskiWZlotych",
				"SprFinSkonsolidowanyDomMaklerskiWTysiacach",
				"SprFinSkonsolidowanyZakladUbezpieczenWZlotych",
				"SprFinSkonsolidowanyZakladUbezpieczenWTysiacach",
			};

		}

		/// <summary>
		/// Adding schema to reader from within assembly
		/// </summary>
		/// <param name="targetNamespace"></param>
		/// <param name="schemaPath"></param>
		internal void readerSettings_AddSchema(string targetNamespace, string schemaPath)
		{
			// The resource name must match an embedded resource exactly. An unknown name yields no
			// stream, and XmlReader.Create then throws instead of skipping the schema.
			using(Stream manifestStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(schemaPath))
			{
				using(XmlReader schemaReader = XmlReader.Create(manifestStream))
				{
					readerSettings.Schemas.Add(targetNamespace, schemaReader);
				}
			}
		}

		/// <summary>
		/// basic information about XML
		/// </summary>
		internal BasicInfo basicInfo;

		/// <summary>
		/// Stream document object to excel
		/// </summary>
		/// <param name="path"></param>
		public void Read(string path)
		{
			// Tracks whether the column captions of the current section were already written, so
			// they appear only once per sheet.
			bool columnDescriptionAdded = false;
			// Basic info has to be read first, because the statement code, type and schema version
			// it supplies decide the demo check, the defined elements and the main schema.
			GetBasicInfo();

			// Demo clients are stopped before any sheet is built when the statement code is in the
			// unsupported list; the exception type is what callers see for this refusal.
			if (unsupported.Contains(basicInfo.KodSprawozdania) && AppConfig.Client.IsDemo)
			{
				// No message is supplied, so the refusal carries only the default text of
				// XmlSchemaValidationException.
				throw new XmlSchemaValidationException();
			}


			// Get defined elements from SchemaSettings
			List<string> definedElements = XmlInfo.DefinedElements(basicInfo.Type);

			// read main xsd file
			readerSettings_AddSchema(null, JpkProp.Values[JpkProp.GetEnumType(basicInfo.Type, basicInfo.WersjaSchemy)].XmlSchema);

			// read sprawozdanie finansowe xsd schemas
			readerSettings_AddSchema("http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury", SchemaPath.JednostkaInnaStruktury_1_2);
			// The main schema is added with a null target namespace, so its namespace is taken
			// from the schema itself. The two structure schemas are bound to the namespaces given
			// here, and these must match their targetNamespace or adding them throws.
			readerSettings_AddSchema("http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", SchemaPath.StrukturyDanychSprFin_1_2);

			// The cover sheet is made before the streaming pass, so it is always the first
			// worksheet, ahead of the section sheets.
			SetFrontPage();

			// This second reader validates against all schemas added above; a validation error
			// raises an exception during reading and stops the export before Save.
			using (XmlReader reader = XmlReader.Create(xmlPath, readerSettings))
			{
				// Row position on the current sheet; it returns to 1 every time a new sheet is
				// added.
				int rowIndex = 1;
				// The section readers below advance this same reader, so after one returns, the
				// loop goes on from wherever that reader stopped.
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						// The returned documentation is ignored; the call is made only for
						// whatever it does to the reader.
						XmlHelper.getDocumentation(reader);
					}
					// Moves past whitespace and comments so LocalName names an element; on an end
					// tag the reader stays put.
					reader.MoveToContent();

					// Only element starts named in the defined list begin a section; end tags of
					// the same names are ignored.
					if (definedElements.Contains(reader.LocalName) && reader.NodeType != XmlNodeType.EndElement)
					{
						// array of headers and headers title
						List<HeaderHelper> headers = HeaderHelper.GetProperties(basicInfo.Type);

						// temp variable
						HeaderHelper header = headers.FirstOrDefault(x => x.Code.Equals(reader.LocalName));

						// Check if current header exists
						if (header.Code.Equals(reader.LocalName) && !this.Writer.xlPackage.Workbook.Worksheets.Any() || (this.Writer.xlPackage.Workbook.Worksheets.Count > 0 && !this.Writer.xlPackage.Workbook.Worksheets.Any(x => x.Name.Equals(header.Title))))
						{
							// Add worksheet to excel doc
							this.Writer.AddWorksheet(header.Title, basicInfo);

							// reset row index for new excel worksheet
							rowIndex = 1;
						}

						// if it's in headers array well move to the next section
						if (headers.Any(x => x.Code.Equals(reader.LocalName)))
						{
							// only on first
							if (rowIndex == 1)
							{
								// reset column description bool value
								columnDescriptionAdded = false;

								// set header length
								int headerLength = 1;

								// demo
								if (AppConfig.Client.IsDemo && !reader.LocalName.Equals("Naglowek") && !reader.LocalName.Equals("Aktywa") && !reader.LocalName.Contains("DodatkoweInformacjeIObjasnienia") && !reader.LocalName.Contains("InformacjeUzupelniajace") && !reader.LocalName.Equals("InformacjaDodatkowa"))
								{
									// A demo notice replaces the section header for every section
									// except the header, assets, additional-information and
									// supplementary-information ones.
									this.Writer.SetCellValue("SEKCJA NIE JEST OBSŁUGIWANA W WERSJI DEMO", rowIndex, 1);
									// The two-integer overload is used here, while SetFrontPage
									// uses the overload with a style before the counts, so the
									// argument order differs between the two.
									this.Writer.SetCellFormat(rowIndex, 1, 1, CellStyle.Warning);
									// Merges the notice across the first three columns of its row.
									this.Writer.MergeCells(rowIndex, 1, 1, 3);
									// The demo notice takes a row of its own, so the section
									// header in demo mode is written on row 2 instead of row 1.
									rowIndex++;
								}
								else if (header.Headers?.Count() > 1)
								{
									// The header is stretched across one column per caption; with
									// zero or one caption it stays one column wide.
									headerLength = header.Headers.Count();
								}

								// set toop header value
								this.Writer.SetHeaderCellValue(header.Header, rowIndex, 1, headerLength);

								// increment row value
								rowIndex++;
							}


							// if it's StandardZNazwa well set additional row
							if(header.Type == "StandardZNazwa")
							{
								// Leaves one row free for the description row that
								// ReadStandardZNazwa writes at a fixed row.
								++rowIndex;
							}

							// set column description
							SetColumnDescriptions(rowIndex, header, ref columnDescriptionAdded);
							// Moves below the caption row. The row is used even when
							// SetColumnDescriptions wrote nothing.
							rowIndex++;
						}

						// Get documentation for emelemnt raad value
						XmlHelper.getDocumentation(reader);

						// Column widths are set again for every matching element, so each section
						// layout sets the widths of its own sheet.
						if (header.Type == "Standard")
						{
							this.Writer.SetColumnWidth(1, 42);
							this.Writer.SetColumnWidth(2, 15);
							this.Writer.SetColumnWidth(3, 15);
							this.Writer.SetColumnWidth(4, 15);
                            // Each Read* method advances the shared reader through the section and
                            // moves rowIndex on by the rows it wrote.
                            this.ReadStandard(ref rowIndex, reader, reader.LocalName);

						}
						else if (header.Type == "InfoDatatkowePodatek")
						{
							// Column 2 is wider in this layout to hold the per-amount description
							// text.
							this.Writer.SetColumnWidth(1, 32);
							this.Writer.SetColumnWidth(2, 25);
							this.Writer.SetColumnWidth(3, 15);
							this.Writer.SetColumnWidth(4, 15);
							this.ReadInfDodat(ref rowIndex, reader, reader.LocalName);
						}
						else if (header.Type== "Wprowadzenie")
                        {
							// Two columns: the field description, then its value, which may span
							// many wrapped lines.
							this.Writer.SetColumnWidth(1, 37);
							this.Writer.SetColumnWidth(2, 50);
							this.ReadWprowadzenie(ref rowIndex, reader, reader.LocalName);
						}
						else if(header.Type == "DodatkoweInformacje")
                        {
							// A narrow first column holds the running attachment number, then the
							// description, then the saved file name.
							this.Writer.SetColumnWidth(1, 5);
							this.Writer.SetColumnWidth(2, 42);
							this.Writer.SetColumnWidth(3, 40);
							// The output path is passed on because attachments are written to disk
							// next to it.
							this.ReadDodatkoweInformacje(ref rowIndex, reader, reader.LocalName, path);
                        }
						else if(header.Type =="StandardZNazwa")
                        {
                            // Same widths as the Standard layout, because the rows under the
                            // described header are read by ReadStandard.
                            this.Writer.SetColumnWidth(1, 42);
                            this.Writer.SetColumnWidth(2, 15);
                            this.Writer.SetColumnWidth(3, 15);
                            this.Writer.SetColumnWidth(4, 15);
                            this.ReadStandardZNazwa(ref rowIndex, reader, reader.LocalName);
                        }
                        else if(header.Type == "Wspolczynniki")
                        {
							// Three equal columns for the three coefficient values.
							this.Writer.SetColumnWidth(1, 29);
							this.Writer.SetColumnWidth(2, 29);
							this.Writer.SetColumnWidth(3, 29);
							this.ReadWspolczynniki(ref rowIndex, reader, reader.LocalName);
                        }

					}
				}
				// save excel document
				this.Writer.Save();
			}
		}
		/// <summary>
		/// Set front page for the document
		/// </summary>
		private void SetFrontPage()
		{
			// add front page worksheet
			this.Writer.AddWorksheet("Nagłówek", basicInfo);

			// set worksheet column width
			this.Writer.SetColumnWidth(1, 87);

			// set title
			this.Writer.SetCellValue("Sprawozdanie Finansowe", 15, 1);

			// set title cell style as title h1
			this.Writer.SetCellFormat(15, 1, CellStyle.FronPageH1, 1, 1);

			// set valie to cell
			this.Writer.SetCellValue(basicInfo.NazwaFirmy ?? "", 17, 1);

			// set cell value to h2
			this.Writer.SetCellFormat(17, 1, CellStyle.FronPageH2, 1, 1);

			// set srapozedanie basic information
			this.Writer.SetCellValue(basicInfo.OkresOd + " - " + basicInfo.OkresDo, 18, 1);

			// set update date time
			this.Writer.SetCellFormat(18, 1, CellStyle.FronPageH3, 1, 1);

			// calcualte rows
			int rowCount = (int)((MeasureCellHeight(basicInfo.NazwaFirmy, 17, 1) - 35) / 20);

			// The company-name block shifts the two date lines upward. The shift is capped at 27
			// rows so the dates stay at row 19 or 20 at the highest, just under the period line on
			// row 18.
			if(rowCount >= 28)
			{
				// Example: a very tall name gives rowCount 40, which is capped to 27, so the dates
				// land on rows 19 and 20.
				rowCount = 27;
			}

			// create sprawoandie date of status
			this.Writer.SetCellValue("Data sporządzenia: " + basicInfo.DataSporzadzenia, (46 - rowCount), 1);

			// generate date
			this.Writer.SetCellValue("Data wygenerowania: " + DateTime.Now.ToString("yyyy.MM.dd"), (47 - rowCount), 1);
		}


		/// <summary>
		/// Set column description
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="header"></param>
		/// <param name="columnDescriptionAdded"></param>
		private void SetColumnDescriptions(int rowIndex, HeaderHelper header, ref bool columnDescriptionAdded)
		{
			// Sections with no captions freeze only the first row; sections with captions freeze
			// the first two.
			if (header.Headers != null)
			{
				// Captions start in the first column and go one column to the right per caption.
				int columnIndex = 1;

				// row index should be on 2 for best performance
				if (!columnDescriptionAdded && (rowIndex == 2 || header.Type == "StandardZNazwa" || (AppConfig.Client.IsDemo && rowIndex == 3)))
				{
					// Captions are written left to right in the order the header lists them.
					for (int i = 0; i < header.Headers.Count; i++)
					{
						// ElementAt works on any enumerable, so the captions are not required to
						// be a list.
						this.Writer.SetCellValue(header.Headers.ElementAt(i), rowIndex, columnIndex);
						// Each caption cell gets the header style separately, so the style follows
						// the caption count.
						this.Writer.SetCellFormat(rowIndex, columnIndex, CellStyle.Header);
						columnIndex++;
					}

					// Stops later elements of the same section from writing the caption row again.
					columnDescriptionAdded = true;

					// reset colum index
					columnIndex = 1;
				}

				// set freeze on base report information
				this.Writer.SetPrintFreeze(2);
			}
			else
			{
				// set freeze on base report information
				this.Writer.SetPrintFreeze(1);
			}
		}

		/// <summary>
		/// Get from from xml document
		/// </summary>
		private void GetBasicInfo()
		{
			// Opened with the same settings as the main pass. At this point no schemas have been
			// added yet, so this pass does not validate against them.
			using (XmlReader reader = XmlReader.Create(xmlPath, readerSettings))
			{
				// Reads only what XmlInfo.GetBasicInfo consumes; the reader is closed right after.
				this.basicInfo = XmlInfo.GetBasicInfo(reader);
			}
		}


		/// <summary>
		/// podatek dodatkowe informacje
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="reader"></param>
		private void ReadDodatkoweInformacje(ref int rowIndex, XmlReader reader, string rootName, string path)
		{
			// Holds the attachment file name. It stays set between elements so that Zawartosc can
			// use the name read before it.
			string fileCombinedPath = string.Empty;
			// Text of the current element, which may be a description, a file name or base64 file
			// content.
			string fileString = string.Empty;

			// skip reading if fresh array
			bool skipRead = false;

            // ReadString can leave the reader already on the next node. When that happens the next
            // Read is skipped so that node is not passed over.
            while (skipRead || reader.Read())
			{
				// Moves past whitespace to the next content node.
				reader.MoveToContent();

                // check if current element is valid and not demo
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // get current element
                    string currentElement = reader.LocalName;

                    // read chil element
                    fileString = reader.ReadString();

                    // After ReadString the reader may already be past Opis; this check looks at
                    // whatever node the reader is on now.
                    if (reader.LocalName.Equals("Opis"))
                    {
                        // The attachment number shown is the row index minus the two header rows,
                        // so the first data row, row 3, is shown as 1.
                        this.Writer.SetCellValue((rowIndex - 2).ToString(), rowIndex, 1);
                        this.Writer.SetCellValue(fileString, rowIndex, 2);
                        // Styles the number, description and file-name columns of the row.
                        this.Writer.SetCellFormat(rowIndex, 1, 3, CellStyle.Level4);
                    }

                    // A value that already ends in ".pdf" is taken as the full file name; the
                    // comparison is case-sensitive.
                    if (fileString.Length >= 4 && fileString.Substring(fileString.Length - 4).Equals(".pdf"))
                    {
                        // The name is kept as read; GeneratePdfFile later refuses names that
                        // resolve outside the output folder.
                        fileCombinedPath = fileString;
                    }
                    else if (reader.LocalName.Equals("Nazwa"))
                    {
                        // A Nazwa value without a ".pdf" ending gets the extension added here.
                        fileCombinedPath = fileString + ".pdf";
                    }

                    // skip node and allow for two MoveToContent and reader.Read() statemens
                    skipRead = !currentElement.Equals(reader.LocalName);

                    // write the attached file and its name
                    if (currentElement.Equals("Zawartosc"))
                    {
						// The content is written to disk under the last file name found; an empty
						// name makes the target equal to the folder itself, which then fails the
						// prefix check.
						GeneratePdfFile(path, fileString, fileCombinedPath);
                        // The file name is written in the same row as the description above it,
                        // and the next attachment goes on the row below.
                        this.Writer.SetCellValue(fileCombinedPath, rowIndex, 3);
                        rowIndex++;
                    }
                }

                // end of node
                if (reader.LocalName.Equals(rootName) && reader.NodeType == XmlNodeType.EndElement)
				{
					// Stops at this section's own closing tag so the main loop continues after it.
					break;
				}
			}
		}

        /// <summary>
        /// Generate PDF file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="value"></param>
        /// <param name="fileName"></param>
        private void GeneratePdfFile(string path, string value, string fileName)
        {
            // Non-base64 content throws FormatException here, before anything is written to disk.
            byte[] data = System.Convert.FromBase64String(value);

            // An empty path means the current working directory.
            string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
            // GetFullPath resolves ".." and rooted names, so the next check sees where the file
            // would really be written.
            string targetPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            // A trailing separator is added so that a sibling folder whose name starts with the
            // same text does not pass the prefix check.
            string basePrefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFolder : baseFolder + Path.DirectorySeparatorChar;

            // The comparison ignores case, matching how paths are compared on Windows.
            if (!targetPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                // The exception is raised before any bytes are written.
                throw new IOException("Attachment file name points outside the output folder: " + fileName);
            }

            // An existing file with the same name is overwritten.
            File.WriteAllBytes(targetPath, data);
        }

        /// <summary>
        /// Measure given text width and height according to the column width
        /// </summary>
        /// <param name="text"></param>
        /// <param name="width"></param>
        public double MeasureTextHeight(string text, double width)
        {

            // Empty text counts as one line, so an empty cell still keeps a row height.
            if(string.IsNullOrEmpty(text))
            {
                // The returned value is a line count, not a height in points.
                return 1d;
            }

            // Trailing whitespace is removed so that trailing line breaks do not add lines.
            text = text.TrimEnd();

            // bitmap used for measuring
            Bitmap bitmap = new Bitmap(1, 1);
            // for the start count
            Graphics g = Graphics.FromImage(bitmap);

            // get width of 1 row
            int widthInPixels = Convert.ToInt32(width * 7.15d);
            // Calibri 11 is used as the reference font for measuring.
            Font font = new Font("Calibri", 11);

            // Column width is turned into pixels at 7.15 per unit, and the measured height is
            // divided by 19 pixels per line. For example, a height of 57 pixels gives 3 lines.
            double height = Convert.ToDouble(g.MeasureString(text, font, widthInPixels).Height)/19;
            font.Dispose(); g.Dispose(); bitmap.Dispose();

            // The line count is rounded to the nearest whole number, not up.
            return Math.Round(height);
        }

        /// <summary>
        /// Measur text in cell
        /// </summary>
        /// <param name="text"></param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public double MeasureCellHeight(string text, int row, int column)
        {
            // The bitmap is used only to get a Graphics object for measuring text.
            using (Bitmap bitmap = new Bitmap(1, 1))
            // for the start count
            using (Graphics g = Graphics.FromImage(bitmap))
            // Measures with the cell's own font, so the result follows the style already applied
            // to the cell.
            using (Font font = Writer.getCellFont(row, column))
            // Returns a height in pixels rather than lines, for a text wrapped to the column
            // width.
            return Convert.ToDouble(g.MeasureString(text, font, Convert.ToInt32(Writer.GetColumnWidth(column) * 7.15d)).Height);
        }

        /// <summary>
        /// Read wprowadzenie
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="reader"></param>
        /// <param name="rootName"></param>
        private void ReadWprowadzenie(ref int rowIndex, XmlReader reader, string rootName)
        {
            // Collects the text of the current element; KodPKD values are joined with commas.
            string value = string.Empty;
            // An element change is detected by comparing with this name, and the collected value
            // is written out at that point.
            string oldLocalName = null;
            // The documentation of the current element, used as the row label.
            string description = null;
            // The element depth, used to indent the label.
            int depth = 0;

            // Starts one row higher, taking back the row that Read left after the column
            // descriptions.
            rowIndex = rowIndex - 1;

            // Whitespace nodes are skipped, so only elements and text build the rows.
            while (reader.Read())
            {
                if(reader.NodeType != XmlNodeType.Whitespace)
                {
                    // check if current element is valid and not demo
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // A change of element name writes out the previous element. Repeated
                        // elements with the same name are merged into one row.
                        if(oldLocalName != null && oldLocalName != reader.LocalName)
                        {
                            // WriteWprowadzenie returns the next free row after any merged block.
                            rowIndex = WriteWprowadzenie(rowIndex, value, description, depth);
                            value = string.Empty;

                        }
                        // The label is read when the element starts, before its text.
                        description = XmlHelper.getDocumentation(reader);

                        // get cell identifier depth
                        depth = reader.Depth;
                        // Remembered so that text and the next element can be matched to this
                        // element.
                        oldLocalName = reader.LocalName;
                    }
                    else if (reader.NodeType == XmlNodeType.Text)
                    {
                        // KodPKD
                        if (value != string.Empty && oldLocalName == "KodPKD")
                        {
                            // KodPKD codes are joined with commas into a single cell.
                            value += ", ";
                        }

                        // Text that arrives in several nodes is joined together.
                        value += reader.Value;

                        // measure text height
                        MeasureTextHeight(reader.Value, Writer.GetColumnWidth(1, 2));
                    }
                }


                // Stops at this section's closing tag; the last element is then written below.
                if (reader.LocalName.Equals(rootName) && reader.NodeType == XmlNodeType.EndElement)
                {
                    // The value collected last is written after the loop ends.
                    break;
                }
            }

            // Writes the last collected element, which no element change wrote.
            rowIndex = WriteWprowadzenie(rowIndex, value, description, depth);
        }

        /// <summary>
        /// Write from Wprowadzenie to excel
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="value"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        private int WriteWprowadzenie(int rowIndex, string value, string description, int depth)
        {
            // Line count of the value in the value column alone.
            int rowsCountForCurrentValue = (int)MeasureTextHeight(value, Writer.GetColumnWidth(2));
            // Line count of the value when shown across both merged columns.
            int rowsMerged = (int)MeasureTextHeight(value, Writer.GetColumnWidth(1, 2));

            // A single block holds at most 24 lines. Longer values go into a description row
            // followed by a merged block below it.
            int expectedMergedHeight = 24;
            // The number of rows the entry takes; a short entry takes one.
            int currentCellMerge = 1;

            // Only values longer than 24 lines get the split layout.
            if (rowsCountForCurrentValue > expectedMergedHeight)
            {
                // move one cell down - colluding withto description title and content
                currentCellMerge = (int)Math.Ceiling((double)rowsMerged / expectedMergedHeight);
            }


            // Split layout: the description goes on the first row and the value on the rows below
            // it.
            if (currentCellMerge > 1)
            {
                // get the height for description cell
                int descriptionMaxLines = (int)MeasureTextHeight(description, Writer.GetColumnWidth(1, 2));

                // Row heights use 14.4 points per line; for example, 3 description lines give a
                // height of 43.2.
                Writer.SetRowHeight(rowIndex, currentCellMerge, descriptionMaxLines * 14.4);

                // height
                Writer.SetRowHeight(rowIndex + 1, currentCellMerge, expectedMergedHeight * 14.4);

                // The last row of the block is sized to the leftover lines; for example, 50 lines
                // give 2 lines, 28.8 points, and 48 lines fill it whole.
                Writer.SetRowHeight(rowIndex + currentCellMerge, 1, (((rowsMerged - 1) % expectedMergedHeight + 1) * 14.4));

                // description
                Writer.MergeCells(rowIndex, 1, 1, 2);

                // offset
                Writer.MergeCells(rowIndex + 1, 1, currentCellMerge, 2);

                // description
                Writer.SetCellValue((description ?? ""), rowIndex, 1);
                // The value goes under the description, across both columns.
                Writer.SetCellValue(value, rowIndex + 1, 1);

                // The description is set apart by style and bold text.
                Writer.SetCellFormat(rowIndex, 1, CellStyle.Level4, 1, 2);
                // Only the description cell is bold, not the value.
                Writer.SetBold(rowIndex, 1);

                // The style covers all rows of the merged value block.
                Writer.SetCellFormat(rowIndex + 1, 1, CellStyle.Level4, currentCellMerge, 2);

                // Counts the description row as well, so the next entry starts below the whole
                // block.
                currentCellMerge++;
            }
            else
            {
                // In the one-row layout the description is measured in column 1 alone.
                int rowsMergedDescription = (int)MeasureTextHeight(description, Writer.GetColumnWidth(1));

                // The row is made tall enough for whichever is taller, the value or the
                // description.
                Writer.SetRowHeight(rowIndex, currentCellMerge, Math.Max(rowsCountForCurrentValue, rowsMergedDescription) * 14.4);

                // set value to cell set description
                Writer.SetCellValue((description ?? ""), rowIndex, 1);
                // Indented by element depth minus 2.
                Writer.SetCellIndentation(depth - 2, rowIndex, 1);
                // The value goes in column 2, next to its description.
                Writer.SetCellValue(value, rowIndex, 2);

                // The description is bold, as in the split layout.
                Writer.SetCellFormat(rowIndex, 1, CellStyle.Level4, 1, 1); Writer.SetBold(rowIndex, 1);
                // The value cell is styled without bold.
                Writer.SetCellFormat(rowIndex, 2, CellStyle.Level4, 1, 1);
            }

            // icrement 
            rowIndex += currentCellMerge;
            // The returned row is where the next entry starts.
            return rowIndex;
        }


        /// <summary>
        /// Read standard xml file
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="reader"></param>
        private void ReadStandard(ref int rowIndex, XmlReader reader, string currentWorksheet)
        {
            // excpetoin for "Aktyw"
            bool sheetException = currentWorksheet.Equals("Aktywa");

            // div {LocalName} string
            string description = XmlHelper.getDocumentation(reader);
            // Amounts for the A, B and C columns; a value not found in the XML stays an empty
            // string.
            string a = string.Empty;
            // Column B amount.
            string b = string.Empty;
            // Column C amount; either KwotaC or KwotaB1 fills it.
            string c = string.Empty;
            // Holds NazwaPozycji, which replaces the schema description as the row label when
            // present.
            string nazwaPozycji = string.Empty;

            // The depth of the starting element, used both for indentation and for the row style.
            int depth = reader.Depth;

            // Reads until this position closes or a child position starts.
            while (reader.Read())
            {
                // Moves past whitespace so LocalName names the next node.
                reader.MoveToContent();

                // Reaching the section's own name means the last position ends here, so its row is
                // written and the section is finished.
                if (reader.LocalName.Equals(currentWorksheet))
                {
                    //write A, B and C values to excel
                    Writer.SetCellValue((description ?? ""), rowIndex, 1);                          //description
                    // Positions are indented by their depth below the section.
                    Writer.SetCellIndentation(depth - 2, rowIndex, 1);                              //Indentation
                    // In demo mode amounts are written only on the Aktywa sheet.
                    if (sheetException || !AppConfig.Client.IsDemo)
                    {
                        // Empty amounts go through SetCellValueNumber like any other amount.
                        Writer.SetCellValueNumber(a, rowIndex, 2);                              //Value A
                        Writer.SetCellValueNumber(b, rowIndex, 3);                              //Value B
                        Writer.SetCellValueNumber(c, rowIndex, 4);                              //Value C



                    }

                    // Here the style is chosen from depth, not given as a fixed style.
                    Writer.SetCellFormat(rowIndex, 1, 4, depth);                                    //set styles
                    // This position is done; the caller's loop goes on.
                    break;
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    // The name of a user-defined position; it takes priority as the label.
                    if (reader.LocalName.Equals("NazwaPozycji") && reader.NodeType == XmlNodeType.Element)
                    {
                        // ReadString advances the reader to the end of the element.
                        nazwaPozycji = reader.ReadString();
                    }

                    // Each amount element is matched by its exact local name.
                    if (reader.LocalName.Equals("KwotaA") && reader.NodeType == XmlNodeType.Element)
                    {
                        // ReadString moves the reader on to the node after the amount.
                        a = reader.ReadString();
                    }
                    else if (reader.LocalName.Equals("KwotaB") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Column B amount.
                        b = reader.ReadString();
                    }
                    else if ((reader.LocalName.Equals("KwotaC") || reader.LocalName.Equals("KwotaB1")) && reader.NodeType == XmlNodeType.Element)
                    {
                        // KwotaB1 is placed in the same column as KwotaC.
                        c = reader.ReadString();
                    }
                    else if ((!string.IsNullOrEmpty(reader.LocalName) && !reader.LocalName.Equals("KwotaA") && !reader.LocalName.Equals("KwotaB") && !reader.LocalName.Equals("KwotaC")) && !reader.LocalName.Equals("KwotaB1") && !reader.LocalName.Equals("NazwaPozycji") && !reader.LocalName.Equals("KwotyPozycji"))
                    {
                        // An element that is not an amount and not a structure node marks the
                        // start of the next position, so the amounts collected so far belong to
                        // the current one.
                        string _description = (!string.IsNullOrEmpty(nazwaPozycji) ? nazwaPozycji : description);

                        //write A, B and C values to excel
                        Writer.SetCellValue((_description ?? ""), rowIndex, 1);                     //description
                        // The row is written before the reader moves on into the next position.
                        Writer.SetCellIndentation(depth - 2, rowIndex, 1);                          //Indentation
                        if (sheetException || !AppConfig.Client.IsDemo)
                        {
                            // In demo mode amounts are written only on the Aktywa sheet.
                            Writer.SetCellValueNumber(a, rowIndex, 2); //Value A
                            Writer.SetCellValueNumber(b, rowIndex, 3); //Value B
                            Writer.SetCellValueNumber(c, rowIndex, 4); //Value C

                        }
                        // The style follows the depth of the position that just ended.
                        Writer.SetCellFormat(rowIndex, 1, 4, depth);                                //set styles

                        // move to next cell
                        rowIndex++;

                        // Stops if the reader is on a closing tag.
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            break;
                        }

                        // Each next position is read by a fresh call, so the recursion depth grows
                        // with the number of positions in the section.
                        ReadStandard(ref rowIndex, reader, currentWorksheet);

                        // skip node and allow for two MoveToContent and reader.Read() statemens
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Read standard xml file
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="reader"></param>
        private void ReadStandardZNazwa(ref int rowIndex, XmlReader reader, string currentWorksheet)
        {
            // set beginning row - first rows reserved as table header descriptions
            int rowBeginning = 2;

            // div {LocalName} string
            string description = XmlHelper.getDocumentation(reader);

            // The described value; the XML text is read only for non-demo clients.
            string a = string.Empty;
            // This stays empty, so the label always comes from the schema description.
            string nazwaPozycji = string.Empty;

            // get document depth to add indentation
            int depth = reader.Depth;

            // Rows that hold a description are written to a fixed row; every other element is
            // handed on to ReadStandard.
            while (reader.Read())
            {
                // Moves past whitespace so LocalName names the next node.
                reader.MoveToContent();

                // The two description elements are written to a fixed row instead of the current
                // one.
                if (reader.LocalName.Equals("TRUMajatekOpis") || reader.LocalName.Equals("TRUZycie_Opis"))
                {
                    //write A, B and C values to excel
                    string _description = (!string.IsNullOrEmpty(nazwaPozycji) ? nazwaPozycji : description);

                    // rowBeginning is fixed at 2, so a second description element overwrites the
                    // first.
                    Writer.SetCellValue((_description ?? ""), rowBeginning, 1); //description
                    // Indented by element depth minus 2.
                    Writer.SetCellIndentation(depth - 2, rowBeginning, 1);      //Indentation

                    // Demo clients get the label but not the value.
                    if (!AppConfig.Client.IsDemo)
                    {
                        // ReadString advances the reader, so the next Read starts after the
                        // description.
                        a = reader.ReadString();
                        // The value is written through SetCellValueNumber even though it is a
                        // description.
                        Writer.SetCellValueNumber(a, rowBeginning, 2);      //Value A
                        // The value is merged across columns 2 to 4.
                        Writer.MergeCells(rowBeginning, 2, 1, 3);
                    }
                    // The style follows the depth of this element.
                    Writer.SetCellFormat(rowBeginning, 1, 4, depth);            //set styles
                }
                else
                {
                    // normally read with "Standard" method
                    ReadStandard(ref rowIndex, reader, currentWorksheet);
                    // ReadStandard reads the rest of the section, so this loop ends after handing
                    // over.
                    break;
                }
            }
        }

        /// <summary>
        /// Read Wspolczynniki Xml File
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="reader"></param>
        private void ReadWspolczynniki(ref int rowIndex, XmlReader reader, string currentWorksheet)
        {
            // Tables A, B and C
            string a = string.Empty;
            // Coefficients B and B1 go in columns 2 and 3.
            string b = string.Empty;
            // Column 3 value, filled from WspolczynnikB1.
            string c = string.Empty;

            // Every element rewrites the same row with the values collected so far, so the row
            // ends up with the last values found.
            while (reader.Read())
            {
                // Moves past whitespace so LocalName names the next node.
                reader.MoveToContent();

                // if name is valid and not <!-- documantation -->
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // A
                    if (reader.LocalName.Equals("WspolczynnikA") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Coefficient A goes in column 1.
                        a = reader.ReadString();
                    }
                    // B
                    else if (reader.LocalName.Equals("WspolczynnikB") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Coefficient B goes in column 2.
                        b = reader.ReadString();
                    }
                    // C
                    else if (reader.LocalName.Equals("WspolczynnikB1") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Coefficient B1 goes in column 3.
                        c = reader.ReadString();
                    }

                    // Demo clients get a styled row with no values.
                    if (!AppConfig.Client.IsDemo)
                    {
                        //write A, B and C values to excel
                        Writer.SetCellValueNumber(a, rowIndex, 1);
                        // Written again for every element, including elements that are not
                        // coefficients.
                        Writer.SetCellValueNumber(b, rowIndex, 2);
                        // Column 3 holds B1.
                        Writer.SetCellValueNumber(c, rowIndex, 3);
                    }
                    // All three value columns get the same style.
                    Writer.SetCellFormat(rowIndex, 1, 3, CellStyle.Level4);

                }

                // end of node
                if (reader.LocalName.Equals(currentWorksheet) && reader.NodeType == XmlNodeType.EndElement)
                {
                    // Stops at the section's closing tag; rowIndex is not advanced.
                    break;
                }
            }
        }


        /// <summary>
        /// deklaracja
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="reader"></param>
        private void ReadInfDodat(ref int rowIndex, XmlReader reader, string currentWorksheet)
        {
            // The documentation of the current element, used as the row label.
            string description = XmlHelper.getDocumentation(reader);

            // flag for a user position (PozycjaUzytkownika)
            bool isPozycjaUzytkownika;

            // User positions get their label from NazwaPozycji, so the description label is not
            // written for them.
            if (reader.LocalName.Equals("PozycjaUzytkownika"))
            {
                // The label comes from NazwaPozycji instead.
                isPozycjaUzytkownika = true;
            }
            else
            {
                // Other positions use the schema description as the label.
                isPozycjaUzytkownika = false;
            }

            // arrays of objects
            KwotaABC kwotaRB = new KwotaABC();
            // The comparison-year amounts (RP) go in column 4.
            KwotaABC kwotaRP = new KwotaABC();
            // The legal basis; it is written only when an article is present.
            PodstawaPrawna podstawaPrawna = new PodstawaPrawna();

            // The depth of the element, used to indent the label.
            int depth = reader.Depth;

            // Reads one tax item per call, then calls itself for the next item.
            while (reader.Read())
            {
                // Moves past whitespace so LocalName names the next node.
                reader.MoveToContent();

                // if name is valid and not <!-- documantation -->
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // RB
                    if (reader.LocalName.Equals("Kwota") && reader.NodeType == XmlNodeType.Element)
                    {
                        // The Kwota wrapper is passed over so its children are read on the next
                        // pass.
                        continue;
                    }


                    else if (reader.LocalName.Equals("RB") && reader.NodeType == XmlNodeType.Element)
                    {
                        // readKwotaABC returns with the reader on the first element that is not an
                        // amount, so the checks below look at that element.
                        kwotaRB = readKwotaABC(ref reader);

                        // The legal basis is optional and read only if it comes next.
                        if (reader.LocalName.Equals("PodstawaPrawna"))
                        {
                            // readPodstawaPrawna leaves the reader on the element that follows the
                            // basis.
                            podstawaPrawna = readPodstawaPrawna(ref reader);
                        }

                        // RP
                        if (reader.LocalName.Equals("RP"))
                        {
                            // RP is read only if it follows RB (or the legal basis), so it must
                            // come after them.
                            kwotaRP = readKwotaABC(ref reader);
                        }

                        // Check if all four values are valid
                        if (kwotaRB.KwotaA != null)
                        {
                            // set description unless it is a user position
                            if (!isPozycjaUzytkownika)
                            {
                                // Merged three rows down, covering the A, B and C rows.
                                Writer.SetCellValue(description ?? "", rowIndex, 1);
                                Writer.SetCellIndentation(depth - 2, rowIndex, 1);
                                // Merges the label across the three amount rows.
                                Writer.MergeCells(rowIndex, 1, 3, 1);
                            }

                            // set value to current cell B
                            if (!string.IsNullOrEmpty(kwotaRB.KwotaADescription) && !AppConfig.Client.IsDemo)
                            {
                                // Non-demo uses the RB description and falls back to the RP one
                                // when it is empty.
                                Writer.SetCellValue(kwotaRB.KwotaADescription ?? "", rowIndex, 2);
                            }
                            else
                            {
                                // Demo clients always take the description from RP.
                                Writer.SetCellValue(kwotaRP.KwotaADescription ?? "", rowIndex, 2);
                            }

                            if (!AppConfig.Client.IsDemo)
                            {
                                // RB amounts go in column 3 and RP amounts in column 4.
                                Writer.SetCellValueNumber(kwotaRB.KwotaA, rowIndex, 3);
                                Writer.SetCellValueNumber(kwotaRP.KwotaA, rowIndex, 4);
                                // Only the first row's description and amount are bold.
                                Writer.SetBold(rowIndex, 2);
                                // Column 3 of the first row is bold as well.
                                Writer.SetBold(rowIndex, 3);
                            }

                            // All four columns of the row get the same style.
                            Writer.SetCellFormat(rowIndex, 1, 4, CellStyle.Level4);

                            // move down
                            rowIndex++;

                            // set value to current cell B
                            if (!string.IsNullOrEmpty(kwotaRB.KwotaBDescription) && !AppConfig.Client.IsDemo)
                            {
                                // The B row takes the RB description when there is one.
                                Writer.SetCellValue(kwotaRB.KwotaBDescription ?? "", rowIndex, 2);
                            }
                            else
                            {
                                // Otherwise the RP description is used.
                                Writer.SetCellValue(kwotaRP.KwotaBDescription ?? "", rowIndex, 2);
                            }

                            if (!AppConfig.Client.IsDemo)
                            {
                                // RB goes in column 3 and RP in column 4.
                                Writer.SetCellValueNumber(kwotaRB.KwotaB, rowIndex, 3);
                                Writer.SetCellValueNumber(kwotaRP.KwotaB, rowIndex, 4);
                            }

                            // All four columns of the row get the same style.
                            Writer.SetCellFormat(rowIndex, 1, 4, CellStyle.Level4);

                            // move down
                            rowIndex++;

                            // set value to current cell B1
                            if (!string.IsNullOrEmpty(kwotaRB.KwotaCDescription) && !AppConfig.Client.IsDemo)
                            {
                                // The C row takes the RB description when there is one.
                                Writer.SetCellValue(kwotaRB.KwotaCDescription ?? "", rowIndex, 2);
                            }
                            else
                            {
                                // Otherwise the RP description is used.
                                Writer.SetCellValue(kwotaRP.KwotaCDescription ?? "", rowIndex, 2);
                            }

                            if (!AppConfig.Client.IsDemo)
                            {
                                // RB goes in column 3 and RP in column 4.
                                Writer.SetCellValueNumber(kwotaRB.KwotaC, rowIndex, 3);
                                Writer.SetCellValueNumber(kwotaRP.KwotaC, rowIndex, 4);
                            }

                            // All four columns of the row get the same style.
                            Writer.SetCellFormat(rowIndex, 1, 4, CellStyle.Level4);

                            // move down
                            rowIndex++;
							// Amounts are reset so that nothing carries over to the next item.
							kwotaRB = new KwotaABC();
							// The RP amounts are reset too.
							kwotaRP = new KwotaABC();


							// write PodstawaPrawna
							if (!string.IsNullOrEmpty(podstawaPrawna.Artykul))
							{
								// In demo mode the legal-basis row is styled but left empty.
								if (!AppConfig.Client.IsDemo)
								{
									// The label lists the order of the parts in the joined text.
									Writer.SetCellValue("Podstawa prawna (Artykuł, Ustęp*, Punkt*, Litera*)", rowIndex, 2);
									// getString returns the joined legal-basis text.
									Writer.SetCellValue(podstawaPrawna.getString() ?? "", rowIndex, 3);
								}

								// The legal-basis row gets the same style as the amount rows.
								Writer.SetCellFormat(rowIndex, 1, 4, CellStyle.Level4);

								// move down
								rowIndex++;
								// Reset so the basis is not written again for the next item.
								podstawaPrawna = new PodstawaPrawna();

							}
						}
						else
						{
							// set value to current cell B
							Writer.SetCellValue(description ?? "", rowIndex, 1);
							// A single amount without A, B and C parts takes one row.
							Writer.SetCellIndentation(depth - 2, rowIndex, 1);
							// The label spans columns 1 and 2.
							Writer.MergeCells(rowIndex, 1, 1, 2);

							if (!AppConfig.Client.IsDemo)
							{
								// Kwota holds the plain text amount when the element has no A, B
								// or C parts.
								Writer.SetCellValueNumber(kwotaRB.Kwota, rowIndex, 3);
								Writer.SetBold(rowIndex, 3);
								// The RP plain amount goes in column 4.
								Writer.SetCellValueNumber(kwotaRP.Kwota, rowIndex, 4);
							}

							// All four columns of the row get the same style.
							Writer.SetCellFormat(rowIndex, 1, 4, CellStyle.Level4);

							// move down
							rowIndex++;
						}

                        // Stops if the reader is on a closing tag.
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            // The section ends when the reader stops on a closing tag.
                            break;
                        }

                        // The next item is read by a fresh call, so the recursion depth grows with
                        // the number of items.
                        ReadInfDodat(ref rowIndex, reader, currentWorksheet);

                        // skip node and allow for two MoveToContent and reader.Read() statemens
                        return;
                    }

                    // NazwaPozycji
                    else if (reader.LocalName.Equals("NazwaPozycji") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Reads the text of NazwaPozycji and leaves the reader on the next
                        // non-text node.
                        string valueName = podatekPozUszczeg(ref reader);

                        // A user position's name replaces the label, written one row above its
                        // amounts.
                        Writer.SetCellValue(valueName ?? "", rowIndex, 1);
                        // Indented by the current depth minus 2.
                        Writer.SetCellIndentation(depth - 2, rowIndex, 1);
                        // The name is merged down four rows, covering both the label and the
                        // amount rows.
                        Writer.MergeCells(rowIndex, 1, 4, 1);
                    }
                    else
                    {
                        // Any other element becomes the label and depth for the amounts that
                        // follow.
                        description = XmlHelper.getDocumentation(reader);
                        // The depth is taken from the same element as the label.
                        depth = reader.Depth;
                    }
                }
            }
        }

        /// <summary>
        /// Read NazwaPozycji
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private string podatekPozUszczeg(ref XmlReader reader)
        {
            // Stays null when there is no text node; callers write an empty string in that case.
            string value = null;

            // Reads text nodes until some other node type appears.
            while (reader.Read())
            {
                // Moves past whitespace to the next content node.
                reader.MoveToContent();

                // Name value
                if (reader.NodeType != XmlNodeType.Text)
                {
                    // The first node that is not text ends the name.
                    break;
                }

                // ReadString joins the text and moves the reader forward.
                value = reader.ReadString();
            }

            // The reader is left on the node that ended the name.
            return value;
        }
        /// <summary>
        /// Read PodstawaPrawna
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private PodstawaPrawna readPodstawaPrawna(ref XmlReader reader)
        {
            // The parts of the legal basis that are missing stay unset.
            PodstawaPrawna podstawaPrawna = new PodstawaPrawna();

            // Reads Art, Ust, Pkt and Lit elements until some other element appears.
            while (reader.Read())
            {
                // Moves past whitespace so LocalName names the next node.
                reader.MoveToContent();

                // Only element nodes are checked; other nodes are read past.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // A
                    if (reader.LocalName.Equals("Art") && reader.NodeType == XmlNodeType.Element)
                    {
                        // ReadString moves the reader on to the node after the element.
                        podstawaPrawna.Artykul = reader.ReadString();
                    }
                    // B
                    else if (reader.LocalName.Equals("Ust") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Ustep is filled from Ust.
                        podstawaPrawna.Ustep = reader.ReadString();
                    }
                    // C
                    else if (reader.LocalName.Equals("Pkt") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Punkt is filled from Pkt.
                        podstawaPrawna.Punkt = reader.ReadString();
                    }
                    else if (reader.LocalName.Equals("Lit") && reader.NodeType == XmlNodeType.Element)
                    {
                        // Litera is filled from Lit.
                        podstawaPrawna.Litera = reader.ReadString();
                    }
                    else
                    {
                        // Any other element ends the legal basis, and the reader is left on it for
                        // the caller.
                        break;
                    }
                }
            }

            // The caller checks Artykul to decide whether the basis is written.
            return podstawaPrawna;
        }

        /// <summary>
        /// Read KwotaABC
        /// </summary>
        /// <param name="reader"></param>
        private KwotaABC readKwotaABC(ref XmlReader reader)
        {
            // The returned documentation is ignored; the call is made only for whatever it does to
            // the reader.
            XmlHelper.getDocumentation(reader);
            // Fields not found in the XML stay null; a null KwotaA makes the caller use the plain
            // amount layout.
            KwotaABC kwota = new KwotaABC();
            // Reads amounts until an element that is not an amount appears.
            while (reader.Read())
            {
                // Moves past whitespace so LocalName names the next node.
                reader.MoveToContent();

                // Element nodes carry the A, B and C parts; a text node is a plain amount.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Kwota A
                    if (reader.LocalName.Equals("KwotaA") && reader.NodeType == XmlNodeType.Element)
                    {
                        // The documentation is read after ReadString has moved the reader, so it
                        // comes from the node that follows the amount.
                        kwota.KwotaA = reader.ReadString();
                        kwota.KwotaADescription = XmlHelper.getDocumentation(reader);
                    }
                    else if (reader.LocalName.Equals("KwotaB") && reader.NodeType == XmlNodeType.Element)
                    {
                        // The same applies to the B amount.
                        kwota.KwotaB = reader.ReadString();
                        kwota.KwotaBDescription = XmlHelper.getDocumentation(reader);
                    }
                    else if ((reader.LocalName.Equals("KwotaC") || reader.LocalName.Equals("KwotaB1")) && reader.NodeType == XmlNodeType.Element)
                    {
                        // KwotaB1 fills the C slot, as it does in ReadStandard.
                        kwota.KwotaC = reader.ReadString();
                        kwota.KwotaCDescription = XmlHelper.getDocumentation(reader);
                    }
                    else if (!reader.LocalName.Equals("Kwota"))
                    {
                        // Any other element ends the amounts, and the reader is left on it for the
                        // caller.
                        break;
                    }
                }
                else if (reader.NodeType == XmlNodeType.Text)
                {
                    // A plain text amount without A, B or C parts is stored in Kwota.
                    kwota.Kwota = reader.ReadString();
                }
            }
            // The reader is left on the node that ended the amounts.
            return kwota;

        }
    }
}
