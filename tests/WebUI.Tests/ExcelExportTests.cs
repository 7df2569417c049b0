using System;
using System.IO;
using Infragistics.Documents.Excel;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.ExcelExport;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace WebUI.Tests
{
	public class ExcelExportTests : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), "excelexport-" + Guid.NewGuid().ToString("N"));

		public ExcelExportTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		static UltraWebGridExcelExporter Exporter()
		{
			UltraWebGridExcelExporter exporter = GridExportFixtures.ExcelExporter();
			exporter.WorksheetName = "Orders";
			exporter.ExcelStartRow = 3;
			exporter.ExcelStartColumn = "C";
			return exporter;
		}

		static string Text(ISheet sheet, int row, int column)
		{
			ICell cell = sheet.GetRow(row) == null ? null : sheet.GetRow(row).GetCell(column);
			return cell == null ? null : cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString(System.Globalization.CultureInfo.InvariantCulture) : cell.StringCellValue;
		}

		// From row 3, column C: the orders' header, order 1, its lines' header and lines one column
		// further right, then orders 2 and 3.
		static void AssertOrders(IWorkbook workbook)
		{
			Assert.Equal(1, workbook.NumberOfSheets);
			ISheet sheet = workbook.GetSheet("Orders");
			Assert.NotNull(sheet);
			Assert.Null(sheet.GetRow(1));
			Assert.Null(Text(sheet, 2, 1));
			Assert.Equal(new[] { "Id", "Customer", "Amount" }, new[] { Text(sheet, 2, 2), Text(sheet, 2, 3), Text(sheet, 2, 4) });
			Assert.Equal(new[] { "1", "Alice", "10.5" }, new[] { Text(sheet, 3, 2), Text(sheet, 3, 3), Text(sheet, 3, 4) });
			Assert.Equal(CellType.Numeric, sheet.GetRow(3).GetCell(4).CellType);
			Assert.Equal(new[] { "OrderId", "Product", "Qty" }, new[] { Text(sheet, 4, 3), Text(sheet, 4, 4), Text(sheet, 4, 5) });
			Assert.Equal(new[] { "1", "Widget", "4" }, new[] { Text(sheet, 5, 3), Text(sheet, 5, 4), Text(sheet, 5, 5) });
			Assert.Equal("Gadget", Text(sheet, 6, 4));
			Assert.Equal("Bob", Text(sheet, 7, 3));
			Assert.Equal("Carol", Text(sheet, 8, 3));
			Assert.Equal("Sprocket", Text(sheet, 10, 4));
		}

		[Fact]
		public void ExportsTheGridToXlsAndXlsxFilesFromTheStartCellInTheNamedWorksheet()
		{
			string xls = Path.Combine(folder, "orders.xls"), xlsx = Path.Combine(folder, "orders.xlsx");
			Assert.Null(Exporter().Export(GridExportFixtures.Grid(), xls));
			Exporter().Export(GridExportFixtures.Grid(), xlsx);

			using (FileStream stream = File.OpenRead(xls))
				AssertOrders(new HSSFWorkbook(stream));
			using (FileStream stream = File.OpenRead(xlsx))
				AssertOrders(new XSSFWorkbook(stream));
		}

		[Fact]
		public void ExportsToAStreamAsXlsOrToAnXlsxFileStreamAsXlsx()
		{
			MemoryStream memory = new MemoryStream();
			Exporter().Export(GridExportFixtures.Grid(), memory);
			AssertOrders(new HSSFWorkbook(new MemoryStream(memory.ToArray())));

			string xlsx = Path.Combine(folder, "stream.xlsx");
			using (FileStream stream = File.Create(xlsx))
				Exporter().Export(GridExportFixtures.Grid(), stream);
			using (FileStream stream = File.OpenRead(xlsx))
				AssertOrders(new XSSFWorkbook(stream));
		}

		[Fact]
		public void AHandlerChangesTheValueACellIsWrittenWith()
		{
			UltraWebGridExcelExporter exporter = Exporter();
			exporter.CellExporting += (sender, e) =>
			{
				if ("Bob".Equals(e.Value))
					e.Value = "Robert";
			};
			Workbook workbook = exporter.Export(GridExportFixtures.Grid());
			MemoryStream stream = new MemoryStream();
			BIFF8Writer.WriteWorkbookToStream(workbook, stream);
			ISheet sheet = new HSSFWorkbook(new MemoryStream(stream.ToArray())).GetSheetAt(0);
			Assert.Equal("Robert", Text(sheet, 7, 3));
			Assert.Equal("Alice", Text(sheet, 3, 3));
		}

		[Fact]
		public void AnInvalidStartColumnIsRefusedAsCoded()
		{
			UltraWebGridExcelExporter exporter = Exporter();
			// Past column IV the setter falls back to column A.
			exporter.ExcelStartColumn = "JA";
			Assert.Equal("A", exporter.ExcelStartColumn);
			exporter.ExcelStartColumn = "IV";
			Assert.Equal("IV", exporter.ExcelStartColumn);

			Workbook workbook = new Workbook();
			Worksheet worksheet = workbook.Worksheets.Add("Sheet");
			ArgumentOutOfRangeException error = Assert.Throws<ArgumentOutOfRangeException>(() => exporter.Export(GridExportFixtures.Grid(), worksheet, 0, 256));
			Assert.Equal("column", error.ParamName);
			Assert.StartsWith("The start column must lie between 0 and 255.", error.Message);
		}

		[Fact]
		public void InitializeRowSkipsARowsDescendantsAndEndsTheExport()
		{
			UltraWebGridExcelExporter exporter = Exporter();
			exporter.InitializeRow += (sender, e) =>
			{
				e.SkipDescendants = e.Row.Index == 0 && e.Row.ParentRow == null;
				e.TerminateExport = (string)e.Row.Cells[1].Value == "Carol";
			};
			int summaries = 0;
			exporter.SummaryRowExporting += (sender, e) => summaries++;
			EndExportEventArgs end = null;
			exporter.EndExport += (sender, e) => end = e;
			UltraWebGrid grid = GridExportFixtures.Grid();
			grid.DisplayLayout.ColFootersVisibleDefault = ShowMarginInfo.Yes;

			ISheet sheet = null;
			MemoryStream stream = new MemoryStream();
			BIFF8Writer.WriteWorkbookToStream(exporter.Export(grid), stream);
			sheet = new HSSFWorkbook(new MemoryStream(stream.ToArray())).GetSheetAt(0);

			Assert.Equal("Alice", Text(sheet, 3, 3));
			Assert.Equal("Bob", Text(sheet, 4, 3));
			Assert.Null(sheet.GetRow(5));
			Assert.True(end.Canceled);
			Assert.Equal(5, end.CurrentRowIndex);
			Assert.Equal(0, summaries);
		}

		[Fact]
		public void EachRowsCollectionEndsWithItsSummaryRow()
		{
			UltraWebGridExcelExporter exporter = Exporter();
			UltraWebGrid grid = GridExportFixtures.Grid();
			grid.DisplayLayout.ColFootersVisibleDefault = ShowMarginInfo.Yes;
			grid.Bands[0].Columns[1].Footer.Caption = "Orders total";
			grid.Bands[1].Columns[1].Footer.Caption = "Lines";

			MemoryStream stream = new MemoryStream();
			BIFF8Writer.WriteWorkbookToStream(exporter.Export(grid), stream);
			ISheet sheet = new HSSFWorkbook(new MemoryStream(stream.ToArray())).GetSheetAt(0);

			// Order 1, its lines' header, two lines, their summary, then order 2.
			Assert.Equal("Gadget", Text(sheet, 6, 4));
			Assert.Equal("Lines", Text(sheet, 7, 4));
			Assert.Equal("Bob", Text(sheet, 8, 3));
			Assert.Equal("Orders total", Text(sheet, sheet.LastRowNum, 3));
		}
	}
}
