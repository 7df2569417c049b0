// Stands in for the document library's Excel writer: saves workbooks as .xls or .xlsx through NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// Writes a workbook in its current format: .xls (BIFF8) or .xlsx. A file, or a file stream,
	/// whose name ends in .xls or .xlsx gets that format, and the workbook takes it. The
	/// macro-enabled format is not written (NPOI 2.4.1 makes no .xlsm package).
	/// </summary>
	public static class BIFF8Writer
	{
		public static void WriteWorkbookToFile(Workbook workbook, string fileName)
		{
			if (fileName == null)
				throw new ArgumentNullException("fileName");
			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				WriteWorkbookToStream(workbook, stream);
		}

		/// <summary>
		/// Writes the workbook to the stream, which is left open.
		/// </summary>
		public static void WriteWorkbookToStream(Workbook workbook, Stream stream)
		{
			if (workbook == null)
				throw new ArgumentNullException("workbook");
			if (stream == null)
				throw new ArgumentNullException("stream");

			FileStream file = stream as FileStream;
			if (file != null)
			{
				string extension = Path.GetExtension(file.Name).ToLowerInvariant();
				if (extension == ".xlsx")
					workbook.SetCurrentFormat(WorkbookFormat.Excel2007);
				else if (extension == ".xls")
					workbook.SetCurrentFormat(WorkbookFormat.Excel97To2003);
			}

			if (workbook.CurrentFormat == WorkbookFormat.Excel2007MacroEnabled)
				throw new NotSupportedException("The macro-enabled workbook format is not written.");
			IWorkbook book = workbook.CurrentFormat == WorkbookFormat.Excel97To2003 ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();

			Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
			foreach (Worksheet worksheet in workbook.Worksheets)
			{
				ISheet sheet = book.CreateSheet(worksheet.Name);
				foreach (WorksheetColumn column in worksheet.Columns)
				{
					if (column.Width > 0)
						sheet.SetColumnWidth(column.Index, Math.Min(column.Width, 255 * 256));
				}
				foreach (WorksheetRow worksheetRow in worksheet.Rows)
				{
					IRow row = sheet.CreateRow(worksheetRow.Index);
					foreach (WorksheetCell worksheetCell in worksheetRow.Cells)
					{
						ICell cell = row.CreateCell(worksheetCell.ColumnIndex);
						SetValue(cell, worksheetCell.Value);
						ICellStyle style = Style(book, styles, worksheetCell);
						if (style != null)
							cell.CellStyle = style;
					}
				}
			}
			if (workbook.ActiveWorksheet != null)
			{
				int active = IndexOf(workbook, workbook.ActiveWorksheet);
				if (active >= 0)
				{
					book.SetActiveSheet(active);
					book.SetSelectedTab(active);
				}
			}

			// NPOI closes the stream it writes an .xlsx to, so it writes to memory first.
			MemoryStream memory = new MemoryStream();
			book.Write(memory);
			byte[] bytes = memory.ToArray();
			stream.Write(bytes, 0, bytes.Length);
			stream.Flush();
		}

		private static int IndexOf(Workbook workbook, Worksheet worksheet)
		{
			for (int i = 0; i < workbook.Worksheets.Count; i++)
			{
				if (workbook.Worksheets[i] == worksheet)
					return i;
			}
			return -1;
		}

		private static void SetValue(ICell cell, object value)
		{
			if (value == null || value is DBNull)
				return;
			if (value is string)
				cell.SetCellValue((string)value);
			else if (value is bool)
				cell.SetCellValue((bool)value);
			else if (value is DateTime)
				cell.SetCellValue((DateTime)value);
			else if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
				|| value is long || value is ulong || value is float || value is double || value is decimal)
				cell.SetCellValue(Convert.ToDouble(value));
			else
				cell.SetCellValue(value.ToString());
		}

		private static ICellStyle Style(IWorkbook book, Dictionary<string, ICellStyle> styles, WorksheetCell worksheetCell)
		{
			CellFormat format = worksheetCell.CellFormat;
			string formatString = format.FormatString;
			if (formatString == null && worksheetCell.Value is DateTime)
				formatString = "yyyy-mm-dd hh:mm";
			string key = format.Key + "|" + formatString;
			ICellStyle style;
			if (styles.TryGetValue(key, out style))
				return style;
			if (formatString == null && !format.Bold && !format.Italic && format.FontColor.IsEmpty && format.FillColor.IsEmpty && format.Alignment == HorizontalCellAlignment.Default)
				return styles[key] = null;

			style = book.CreateCellStyle();
			if (formatString != null)
				style.DataFormat = book.CreateDataFormat().GetFormat(formatString);
			if (format.Alignment != HorizontalCellAlignment.Default)
				style.Alignment = format.Alignment == HorizontalCellAlignment.Left ? NPOI.SS.UserModel.HorizontalAlignment.Left
					: format.Alignment == HorizontalCellAlignment.Center ? NPOI.SS.UserModel.HorizontalAlignment.Center : NPOI.SS.UserModel.HorizontalAlignment.Right;
			if (format.Bold || format.Italic || !format.FontColor.IsEmpty)
			{
				IFont font = book.CreateFont();
				font.IsBold = format.Bold;
				font.IsItalic = format.Italic;
				if (!format.FontColor.IsEmpty)
				{
					if (font is XSSFFont)
						((XSSFFont)font).SetColor(new XSSFColor(new byte[] { format.FontColor.R, format.FontColor.G, format.FontColor.B }));
					else
						font.Color = Similar((HSSFWorkbook)book, format.FontColor);
				}
				style.SetFont(font);
			}
			if (!format.FillColor.IsEmpty)
			{
				style.FillPattern = FillPattern.SolidForeground;
				if (style is XSSFCellStyle)
					((XSSFCellStyle)style).SetFillForegroundColor(new XSSFColor(new byte[] { format.FillColor.R, format.FillColor.G, format.FillColor.B }));
				else
					style.FillForegroundColor = Similar((HSSFWorkbook)book, format.FillColor);
			}
			return styles[key] = style;
		}

		private static short Similar(HSSFWorkbook book, Color color)
		{
			return book.GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed;
		}
	}
}
