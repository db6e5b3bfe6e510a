/*
 * Wraps an EPPlus ExcelPackage and writes the export workbook one worksheet at a time. CreateFile
 * must run first, because every other method goes through xlPackage. WorksheetIndex marks the
 * current sheet: AddWorksheet appends a sheet and moves the index to it, and all later cell, row,
 * column and style calls act on that sheet. Content therefore has to be written sheet by sheet, in
 * order. SetCellFormat turns CellStyle values, chosen directly or derived from an item's depth,
 * into fills, fonts and borders. Nothing is written to disk until Save is called.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using OfficeOpenXml.Style;
using OfficeOpenXml;
using eSprawozdania.Excel.Helpers;
using System.IO;

namespace eSprawozdania.Excel.Tools
{
    using Excel = OfficeOpenXml.ExcelPackage;
    using Sheet = OfficeOpenXml.ExcelWorksheet;
    using Range = OfficeOpenXml.ExcelRange;

    public class Writer
    {
        /// <summary>
        /// Null until CreateFile runs; every worksheet access goes through this package.
        /// </summary>
        public ExcelPackage xlPackage { get; set; }

        public FileInfo fileInfo;

        /// <summary>
        /// Position of the current sheet in Workbook.Worksheets. It starts at 0 and AddWorksheet
        /// raises it by one for each sheet added, so the first sheet is addressed as 1; if it falls
        /// out of step with the collection, writes land on another sheet or fail.
        /// </summary>
        public int WorksheetIndex { get; set; }
        
        private XMLDataReader xmlReader;
        public Writer(XMLDataReader xmlReader)
        {
            this.xmlReader = xmlReader;
        }

        /// <summary>
        /// Only binds the package to filePath; the file itself is produced when Save runs.
        /// </summary>
        public void CreateFile(string filePath)
        {
            fileInfo = new FileInfo(filePath);
            xlPackage = new ExcelPackage(fileInfo);
        }

        public void Save()
        {
            // Writes the whole package to the file bound in CreateFile; until then every change
            // exists only in memory.
            xlPackage.Save();
        }

        private void WorksheetInit(string worksheetName, Helpers.BasicInfo basicInfo)
        {
            WorksheetIndex++;
            AddWorksheet(worksheetName, basicInfo);
        }

        /// <summary>
        /// Appends the sheet at the end of the workbook, then steps WorksheetIndex so that all
        /// following writes go to it.
        /// </summary>
        internal void AddWorksheet(string worksheetName, Helpers.BasicInfo basicInfo)
        {
            xlPackage.Workbook.Worksheets.Add(worksheetName);
            WorksheetIndex++;
            Sheet worksheet = xlPackage.Workbook.Worksheets[WorksheetIndex];
            // Every sheet except "Nagłówek" gets printed headers and footers with the company
            // name, the reporting period OkresOd - OkresDo and the preparation date.
            if (!worksheetName.Equals("Nagłówek"))
            {
                worksheet.HeaderFooter.OddHeader.LeftAlignedText = basicInfo.NazwaFirmy;
                worksheet.HeaderFooter.OddHeader.RightAlignedText = 
                    "za okres " 
                    + basicInfo.OkresOd
                    + " - "
                    + basicInfo.OkresDo;
                // &P and &N are Excel header and footer codes for the current page number and the
                // total page count, so page 2 of 5 prints as "Strona 2 z 5".
                worksheet.HeaderFooter.OddFooter.RightAlignedText = 
                    String.Format("Strona {0} z {1}","&P" /* page number*/, "&N" /* pages count */);
                worksheet.HeaderFooter.OddFooter.LeftAlignedText = 
                    "Data sporządzenia: " 
                    + basicInfo.DataSporzadzenia;
            }
            
        }

        public void SetCellValue(String value, int rowIndex, int columnIndex)
        {
            // Stores the value as text and turns wrapping on, so long descriptions wrap within the
            // column width instead of spilling into the next cells.
            xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Value = value;
            xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Style.WrapText = true;
        }

        public void SetCellValueNumber(String value, int rowIndex, int columnIndex)
        {

            // A null value leaves the cell empty and unformatted.
            if (value == null)
            {

                return;
            }
            
            
            // The number format comes from the raw text: a dot means two decimals, otherwise none.
            // So "1234.5" displays as 1,234.50 and "1234" as 1,234, using the viewer's own
            // separators. The format is applied even when parsing below fails.
            if (value.Contains("."))
            {
                xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Style.Numberformat.Format = "#,##0.00";
            }
            else
            {
                xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Style.Numberformat.Format = "#,##0";
            }
            decimal decimalResult;
            // The dot is swapped for the current culture's decimal separator before parsing with
            // that culture; text that still fails to parse is stored as a string so the value is
            // never lost.
            if (decimal.TryParse(value.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out decimalResult))
            {
                xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Value = decimalResult;
            }
            else
            {
                xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Value = value;
            }
        }

        public void SetCellIndentation(int depth, int rowIndex, int columnIndex)
        {
            // Negative depths are clamped to 0, so the indent is never negative.
            if (depth < 0)
            {
                depth = 0;
            }
            xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Style.Indent = depth;
        }

        internal void SetCellFormat(int rowIndex, int columnIndex, int columnsCount, int depth)
        {

            // Maps depth to a style: 0, 1, 2 and any negative depth give Level1, 3 gives Level2, 4
            // gives Level3, and 5 or more keep Level4. Example: depth 6 over 3 columns from column
            // 2 styles three Level4 cells, each with its own border.
            CellStyle cellStyle = CellStyle.Level4;
            if (depth <= 2) // 0, 1, 2
            {
                cellStyle = CellStyle.Level1;
            }
            else if (depth == 3) 
            { 
                cellStyle = CellStyle.Level2; 
            }
            else if (depth == 4) 
            { 
                cellStyle = CellStyle.Level3;
            }
            for (int i = 0; i < columnsCount; i++)
            {
                SetCellFormat(rowIndex, (columnIndex + i), cellStyle);
            }
        }

        /// <summary>
        /// Styles the columnsCount cells one at a time, so each gets its own outline; passing the
        /// same span as one range to the overload below would draw a single outline around all of
        /// them.
        /// </summary>
        internal void SetCellFormat(int rowIndex, int columnIndex, int columnsCount, CellStyle cellStyle)
        {
            for (int i = 0; i < columnsCount; i++)
            {
                SetCellFormat(rowIndex, (columnIndex + i), cellStyle);
            }
        }

        /// <summary>
        /// Styles the block that starts at (rowIndex, columnIndex) and spans rowCount rows and
        /// columnCount columns; rowIndex 5, columnIndex 2, rowCount 2 and columnCount 3 give B5:D6.
        /// BorderAround outlines the block as a whole, not each inner cell. A style that matches
        /// none of the branches leaves the block unchanged.
        /// </summary>
        internal void SetCellFormat(int rowIndex, int columnIndex, CellStyle cellStyle, int rowCount = 1, int columnCount = 1)
        {
            Sheet worksheet = xlPackage.Workbook.Worksheets[WorksheetIndex];
            if (cellStyle == CellStyle.Header)
            {
                // Header: solid dark blue fill with white bold text.
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(255, 31, 73, 125));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Color.SetColor(Color.White);
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Bold = true;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            }
            else if (cellStyle == CellStyle.Level1)
            {
                // Level1 to Level4 step down from a blue fill with white bold text, through two
                // grey fills (only the darker one bold), to a plain outline.
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(255, 40, 96, 164));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Color.SetColor(Color.White);
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Bold = true;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            }
            else if (cellStyle == CellStyle.Level2)
            {
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(255, 191, 191, 191));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Bold = true;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            }
            else if (cellStyle == CellStyle.Level3)
            {
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(255, 217, 217, 217));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            }
            else if (cellStyle == CellStyle.Level4)
            {
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.Black);
            }
            else if (cellStyle == CellStyle.FronPageH1)
            {
                // Front page title styles are centred dark blue text at 28, 20 and 16 points; only
                // the 28 point one is bold and underlined.
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Color.SetColor(Color.FromArgb(255, 31, 73, 125));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Bold = true;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Size = 28;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.UnderLine = true;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            }
            else if(cellStyle == CellStyle.FronPageH2)
            {
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Color.SetColor(Color.FromArgb(255, 31, 73, 125));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Size = 20;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            }
            else if (cellStyle == CellStyle.FronPageH3)
            {
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Color.SetColor(Color.FromArgb(255, 31, 73, 125));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Size = 16;
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            }
            else if (cellStyle == CellStyle.Warning)
            {
                // Warning text is orange at 12 points, with no fill or border.
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 132, 0));
                worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.Font.Size = 12;
            }
        }

        internal void SetBold(int rowIndex, int columnIndex)
        {
            xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex].Style.Font.Bold = true;
        }

        public void SetHeaderCellValue(string value, int rowIndex, int columnIndex, int columnCount)
        {
            // Merges one row from columnIndex across columnCount columns and puts the value into
            // the merged range; columnIndex 1 with columnCount 4 covers A to D. Wrapping and a 14
            // point font apply to the whole range.
            Range range = xlPackage.Workbook.Worksheets[WorksheetIndex].Cells[rowIndex, columnIndex, rowIndex, columnIndex + columnCount - 1];
            range.Merge = true;
            range.Value = value;
            range.Style.WrapText = true;
            range.Style.Font.Size = 14;
        }

        public void SetColumnWidth(int columnIndex, int width)
        {
            xlPackage.Workbook.Worksheets[WorksheetIndex].Column(columnIndex).Width = width;
        }
        
        /// <summary>
        /// Unlike the other helpers, this takes the package and sheet index as arguments. It writes
        /// bold text in column A and advances the caller's rowIndex through ref, so repeated calls
        /// fill consecutive rows.
        /// </summary>
        private void SetHeaderValue(ExcelPackage package, ref int rowIndex, string value, int worksheetIndex)
        {
            Sheet worksheet = package.Workbook.Worksheets[worksheetIndex];
            worksheet.Cells[rowIndex, 1].Value = value;
            worksheet.Cells[rowIndex, 1].Style.Font.Bold = true;
            rowIndex++;
        }

        internal void SetPrintFreeze(int rowCount)
        {
            // Rows 1 to rowCount repeat at the top of every printed page; rowCount 3 gives the
            // address $1:$3.
            xlPackage.Workbook.Worksheets[WorksheetIndex].PrinterSettings.RepeatRows = new OfficeOpenXml.ExcelAddress("$1:$" + rowCount);
        }

        /// <summary>
        /// Merges a block addressed the same way as in SetCellFormat, then aligns its content to
        /// the top left.
        /// </summary>
        internal void MergeCells(int rowIndex, int columnIndex, int rowCount, int columnCount)
        {
            Sheet worksheet = xlPackage.Workbook.Worksheets[WorksheetIndex];
            worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Merge = true;
            worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            worksheet.Cells[rowIndex, columnIndex, rowIndex + rowCount - 1, columnIndex + columnCount - 1].Style.VerticalAlignment = ExcelVerticalAlignment.Top;


        }

        /// <summary>
        /// Adds widths of the columnCount columns starting at columnIndex.
        /// </summary>
        internal double GetColumnWidth(int columnIndex, int columnCount)
        {
            Sheet worksheet = xlPackage.Workbook.Worksheets[WorksheetIndex];
            double result = 0;
            // The loop covers columnIndex through columnIndex + columnCount - 1; a count of 0
            // returns 0.
            for (int i = columnIndex; i < columnIndex + columnCount; i++)
            {
                result += worksheet.Column(i).Width;
            }
            return result;
        }

        /// <summary>
        /// Width of the one column at columnIndex.
        /// </summary>
        internal double GetColumnWidth(int columnIndex)
        {
            return GetColumnWidth(columnIndex, 1);
        }

        internal void SetRowHeight(int rowIndex, int rowCount, double height)
        {
            Sheet worksheet = xlPackage.Workbook.Worksheets[WorksheetIndex];
            // Gives each of the rowCount rows starting at rowIndex the same height, in points.
            for (int i = rowIndex; i < rowIndex + rowCount; i++)
            {
                worksheet.Row(i).Height = height;
            }
        }

        /// <summary>
        /// Builds a System.Drawing.Font from the cell's font name and size; Font is IDisposable,
        /// and the caller owns the returned object.
        /// </summary>
        internal System.Drawing.Font getCellFont(int rowIndex, int columnIndex)
        {
            Sheet worksheet = xlPackage.Workbook.Worksheets[WorksheetIndex];
            return new System.Drawing.Font(worksheet.Cells[rowIndex, columnIndex].Style.Font.Name, worksheet.Cells[rowIndex, columnIndex].Style.Font.Size);
        }
    }
}
