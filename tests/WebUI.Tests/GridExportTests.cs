using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Packaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Xml;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.DocumentExport;
using PdfSharp.Pdf.IO;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The grid and exporters the tests share: a grid bound to a two-table DataSet (orders and their
	/// lines, joined by a relation), and exporters made as their constructors make them after the
	/// licence check.
	/// </summary>
	public static class GridExportFixtures
	{
		public static DataSet Orders()
		{
			DataSet set = new DataSet();
			DataTable orders = set.Tables.Add("Orders");
			orders.Columns.Add("Id", typeof(int));
			orders.Columns.Add("Customer", typeof(string));
			orders.Columns.Add("Amount", typeof(double));
			orders.Rows.Add(1, "Alice", 10.5);
			orders.Rows.Add(2, "Bob", 20.25);
			orders.Rows.Add(3, "Carol", 30);
			DataTable lines = set.Tables.Add("Lines");
			lines.Columns.Add("OrderId", typeof(int));
			lines.Columns.Add("Product", typeof(string));
			lines.Columns.Add("Qty", typeof(int));
			lines.Rows.Add(1, "Widget", 4);
			lines.Rows.Add(1, "Gadget", 2);
			lines.Rows.Add(3, "Sprocket", 9);
			set.Relations.Add(orders.Columns["Id"], lines.Columns["OrderId"]);
			return set;
		}

		public static UltraWebGrid Grid()
		{
			UltraWebGrid grid = new UltraWebGrid("grid");
			grid.DataSource = Orders();
			grid.DisplayLayout.RowSelectorsDefault = RowSelectors.No;
			grid.DataBind();
			return grid;
		}

		// The control base runs as in any control; the exporter's own constructor, which holds the
		// licence check, does not.
		static T Uninitialized<T>() where T : Control
		{
			T control = (T)FormatterServices.GetUninitializedObject(typeof(T));
			typeof(Control).GetConstructor(Type.EmptyTypes).Invoke(control, null);
			return control;
		}

		public static UltraWebGridDocumentExporter DocumentExporter()
		{
			return Uninitialized<UltraWebGridDocumentExporter>();
		}

		/// <summary>
		/// The Excel exporter with the state its constructor sets around the check: the event
		/// callbacks in their order, the defaults and the Init/Load handlers.
		/// </summary>
		public static Infragistics.WebUI.UltraWebGrid.ExcelExport.UltraWebGridExcelExporter ExcelExporter()
		{
			var exporter = Uninitialized<Infragistics.WebUI.UltraWebGrid.ExcelExport.UltraWebGridExcelExporter>();
			Type type = exporter.GetType();
			BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
			Type fire = type.GetField("onEventMethods", flags).FieldType.GetElementType();
			string[] names = { "BeginExport", "InitializeRow", "InitializeColumn", "RowExporting", "RowExported", "SummaryRowExporting", "SummaryRowExported",
				"HeaderRowExporting", "HeaderRowExported", "CellExporting", "CellExported", "HeaderCellExporting", "HeaderCellExported",
				"SummaryCellExporting", "SummaryCellExported", "EndExport" };
			Array callbacks = Array.CreateInstance(fire, names.Length);
			for (int i = 0; i < names.Length; i++)
				callbacks.SetValue(Delegate.CreateDelegate(fire, exporter, type.GetMethod("_on" + names[i], flags)), i);
			type.GetField("onEventMethods", flags).SetValue(exporter, callbacks);
			type.GetField("worksheetName", flags).SetValue(exporter, type.GetField("DefaultWorksheetName", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
			type.GetField("downloadFileName", flags).SetValue(exporter, string.Empty);
			exporter.Init += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), exporter, type.GetMethod("Control_Init", flags));
			exporter.Load += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), exporter, type.GetMethod("FreshenProperties", flags));
			return exporter;
		}
	}

	/// <summary>
	/// A page that exports a grid to a document when it loads.
	/// </summary>
	public class GridExportPage : Page
	{
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			UltraWebGrid grid = GridExportFixtures.Grid();
			this.Form.Controls.Add(grid);
			UltraWebGridDocumentExporter exporter = GridExportFixtures.DocumentExporter();
			exporter.ID = "exporter";
			this.Form.Controls.Add(exporter);
			exporter.DownloadName = "orders";
			exporter.Export(grid);
		}
	}

	/// <summary>
	/// A request that keeps the response's headers and bytes.
	/// </summary>
	public class CapturingRequest : SimpleWorkerRequest
	{
		public readonly StringBuilder Headers = new StringBuilder();
		public readonly MemoryStream Body = new MemoryStream();

		public CapturingRequest(string page) : base(page, "", TextWriter.Null)
		{
		}

		public override void SendKnownResponseHeader(int index, string value)
		{
			this.Headers.Append(GetKnownResponseHeaderName(index)).Append(": ").Append(value).Append("\n");
		}

		public override void SendUnknownResponseHeader(string name, string value)
		{
			this.Headers.Append(name).Append(": ").Append(value).Append("\n");
		}

		public override void SendResponseFromMemory(byte[] data, int length)
		{
			this.Body.Write(data, 0, length);
		}

		public override void SendResponseFromMemory(IntPtr data, int length)
		{
			byte[] bytes = new byte[length];
			Marshal.Copy(data, bytes, 0, length);
			this.Body.Write(bytes, 0, length);
		}
	}

	public class ExportHost : MarshalByRefObject
	{
		public string[] Get(string page)
		{
			CapturingRequest request = new CapturingRequest(page);
			HttpRuntime.ProcessRequest(request);
			return new[] { request.Headers.ToString(), Convert.ToBase64String(request.Body.ToArray()) };
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}

	public class ExportSite : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "gridexport-" + Guid.NewGuid().ToString("N"));
		public readonly ExportHost Host;

		public ExportSite()
		{
			Directory.CreateDirectory(Path.Combine(Folder, "bin"));
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(file, Path.Combine(Folder, "bin", Path.GetFileName(file)));
			File.WriteAllText(Path.Combine(Folder, "web.config"), "<configuration><system.web><compilation debug=\"true\"/></system.web></configuration>");
			File.WriteAllText(Path.Combine(Folder, "export.aspx"),
				"<%@ Page Language=\"C#\" Inherits=\"WebUI.Tests.GridExportPage\" %>\n<html><body><form runat=\"server\"></form></body></html>");
			Host = (ExportHost)ApplicationHost.CreateApplicationHost(typeof(ExportHost), "/", Folder);
		}

		public void Dispose()
		{
			Directory.Delete(Folder, true);
		}
	}

	public class GridExportTests : IClassFixture<ExportSite>
	{
		readonly ExportSite site;

		public GridExportTests(ExportSite site)
		{
			this.site = site;
		}

		static byte[] Export(UltraWebGridDocumentExporter exporter, UltraWebGrid grid, FileFormat format)
		{
			exporter.Format = format;
			MemoryStream stream = new MemoryStream();
			exporter.Export(grid, stream, false);
			return stream.ToArray();
		}

		internal static string PdfText(byte[] pdf)
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllBytes(file, pdf);
				ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
				using (Process process = Process.Start(start))
				{
					string text = process.StandardOutput.ReadToEnd();
					process.WaitForExit();
					Assert.Equal(0, process.ExitCode);
					return text;
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		// The XAML of every fixed page of an XPS package.
		static string XpsPages(byte[] xps)
		{
			StringBuilder pages = new StringBuilder();
			using (Package package = Package.Open(new MemoryStream(xps), FileMode.Open, FileAccess.Read))
			{
				foreach (PackageRelationship relationship in package.GetRelationshipsByType("http://schemas.microsoft.com/xps/2005/06/fixedrepresentation"))
					Assert.Equal("/FixedDocumentSequence.fdseq", relationship.TargetUri.OriginalString);
				foreach (PackagePart part in package.GetParts())
				{
					if (part.ContentType == "application/vnd.ms-package.xps-fixedpage+xml")
						using (StreamReader reader = new StreamReader(part.GetStream()))
							pages.Append(reader.ReadToEnd());
				}
			}
			return pages.ToString();
		}

		[Fact]
		public void TheExportersConstructorsAreRefusedWithoutALicence()
		{
			Assert.Throws<LicenseException>(() => new UltraWebGridDocumentExporter());
			Assert.Throws<LicenseException>(() => new Infragistics.WebUI.UltraWebGrid.ExcelExport.UltraWebGridExcelExporter());
		}

		[Fact]
		public void ExportsBothBandsToAPdfThatOpensWithTheCellTexts()
		{
			byte[] pdf = Export(GridExportFixtures.DocumentExporter(), GridExportFixtures.Grid(), FileFormat.Pdf);

			using (PdfSharp.Pdf.PdfDocument document = PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import))
				Assert.True(document.PageCount >= 1);
			string text = PdfText(pdf);
			foreach (string expected in new[] { "Customer", "Alice", "Bob", "Carol", "20.25", "Product", "Widget", "Gadget", "Sprocket" })
				Assert.Contains(expected, text);
		}

		[Fact]
		public void ExportsToXpsGlyphsAndToTabSeparatedText()
		{
			UltraWebGrid grid = GridExportFixtures.Grid();
			string pages = XpsPages(Export(GridExportFixtures.DocumentExporter(), grid, FileFormat.Xps));
			foreach (string expected in new[] { "UnicodeString=\"Alice\"", "UnicodeString=\"Sprocket\"", "UnicodeString=\"Qty\"" })
				Assert.Contains(expected, pages);

			string text = Encoding.UTF8.GetString(Export(GridExportFixtures.DocumentExporter(), grid, FileFormat.Txt));
			Assert.StartsWith("Id\tCustomer\tAmount\r\n1\tAlice\t10.5\r\n\r\nOrderId\tProduct\tQty\r\n1\tWidget\t4\r\n1\tGadget\t2\r\n\r\n2\tBob\t20.25\r\n3\tCarol\t30\r\n", text);
		}

		[Fact]
		public void ARowAHandlerCancelsIsLeftOutWhileTheOthersStay()
		{
			UltraWebGridDocumentExporter exporter = GridExportFixtures.DocumentExporter();
			exporter.RowExporting += (sender, e) => e.Cancel = (string)e.GridRow.Cells[1].Value == "Bob";
			string text = Encoding.UTF8.GetString(Export(exporter, GridExportFixtures.Grid(), FileFormat.Txt));
			Assert.DoesNotContain("Bob", text);
			Assert.Contains("Alice", text);
			Assert.Contains("Carol", text);
		}

		[Fact]
		public void PageSizeOrientationAndMarginsAreThoseSet()
		{
			UltraWebGridDocumentExporter exporter = GridExportFixtures.DocumentExporter();
			exporter.TargetPaperSize = new PageSize(400, 500);
			exporter.TargetPaperOrientation = PageOrientation.Landscape;
			exporter.Margins = new PageMargins(10, 20, 30, 40);
			exporter.Format = FileFormat.Pdf;
			MemoryStream stream = new MemoryStream();

			ISection section = exporter.Export(GridExportFixtures.Grid(), stream, false);

			// Landscape turns the paper; the margins lie within it.
			Assert.Equal(new PageSize(500, 400), section.PageSize);
			Assert.Equal(new PageMargins(10, 20, 30, 40), section.PageMargins);
			using (PdfSharp.Pdf.PdfDocument document = PdfReader.Open(new MemoryStream(stream.ToArray()), PdfDocumentOpenMode.Import))
			{
				Assert.Equal(500, document.Pages[0].Width.Point, 1);
				Assert.Equal(400, document.Pages[0].Height.Point, 1);
			}
		}

		[Fact]
		public void ExportInAPageRequestSendsTheDocumentAsADownload()
		{
			string[] response = site.Host.Get("export.aspx");
			string headers = response[0];
			byte[] body = Convert.FromBase64String(response[1]);

			Assert.Contains("Content-Type: application/pdf", headers);
			Assert.Contains("Content-Disposition: attachment; filename=orders.pdf", headers);
			Assert.Equal("%PDF", Encoding.ASCII.GetString(body, 0, 4));
			Assert.Contains("Alice", PdfText(body));
		}

		[Fact]
		public void ExportingAllDataRebindsAPagedGridAndPutsItsPageBack()
		{
			UltraWebGrid grid = new UltraWebGrid("grid");
			grid.DataSource = GridExportFixtures.Orders();
			grid.DisplayLayout.RowSelectorsDefault = RowSelectors.No;
			grid.DisplayLayout.Pager.AllowPaging = true;
			grid.DisplayLayout.Pager.PageSize = 2;
			grid.DataBind();
			Assert.Equal(2, grid.Rows.Count);

			string all = Encoding.UTF8.GetString(Export(GridExportFixtures.DocumentExporter(), grid, FileFormat.Txt));
			Assert.Contains("Carol", all);
			Assert.True(grid.DisplayLayout.Pager.AllowPaging);
			Assert.Equal(2, grid.Rows.Count);

			UltraWebGridDocumentExporter pageOnly = GridExportFixtures.DocumentExporter();
			pageOnly.DataExportMode = DataExportMode.DataInGridOnly;
			Assert.DoesNotContain("Carol", Encoding.UTF8.GetString(Export(pageOnly, grid, FileFormat.Txt)));

			UltraWebGridDocumentExporter broken = GridExportFixtures.DocumentExporter();
			broken.RowExporting += (sender, e) => { throw new InvalidOperationException("handler failed"); };
			Assert.Throws<InvalidOperationException>(() => Export(broken, grid, FileFormat.Txt));
			Assert.True(grid.DisplayLayout.Pager.AllowPaging);
			Assert.Equal(2, grid.Rows.Count);
			Assert.False(UltraGridLayout.IsDocumentExporting);
		}

		[Fact]
		public void TheGridsStylesReachTheDocumentThroughItsCssClasses()
		{
			UltraWebGrid grid = GridExportFixtures.Grid();
			grid.DisplayLayout.HeaderStyleDefault.BackColor = Color.FromArgb(255, 204, 0);
			grid.DisplayLayout.HeaderStyleDefault.Font.Bold = true;
			grid.Rows[0].Cells[1].Style.ForeColor = Color.Red;

			string pages = XpsPages(Export(GridExportFixtures.DocumentExporter(), grid, FileFormat.Xps));

			// The header fill, the bold face of the header text and the one red cell.
			Assert.Contains("Fill=\"#FFFFCC00\"", pages);
			XmlDocument document = new XmlDocument();
			document.LoadXml("<pages>" + pages.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "") + "</pages>");
			XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
			ns.AddNamespace("x", "http://schemas.microsoft.com/xps/2005/06");
			XmlElement header = (XmlElement)document.SelectSingleNode("//x:Glyphs[@UnicodeString='Customer']", ns);
			XmlElement cell = (XmlElement)document.SelectSingleNode("//x:Glyphs[@UnicodeString='Alice']", ns);
			XmlElement other = (XmlElement)document.SelectSingleNode("//x:Glyphs[@UnicodeString='Bob']", ns);
			Assert.True(header.GetAttribute("FontUri") != cell.GetAttribute("FontUri") || header.GetAttribute("StyleSimulations").StartsWith("Bold"));
			Assert.Equal("#FFFF0000", cell.GetAttribute("Fill"));
			Assert.Equal("#FF000000", other.GetAttribute("Fill"));
		}

		[Fact]
		public void TheGridRendersItsBandsAsNestedHtmlTables()
		{
			UltraWebGrid grid = GridExportFixtures.Grid();
			grid.DisplayLayout.OptimizeCSSClassNamesOutput = DefaultableBoolean.False;
			grid.DisplayLayout.HeaderStyleDefault.Font.Bold = true;
			StringWriter html = new StringWriter();
			grid.RenderControl(new HtmlTextWriter(html));
			string text = html.ToString();

			Assert.Contains(".grid-hs { font-weight:bold; }", text);
			Assert.Contains("<th class=\"grid-hs\">Customer</th>", text);
			Assert.Contains("<td>Alice</td>", text);
			// Order 1's lines stand in a table nested under its row, before order 2.
			int widget = text.IndexOf("<td>Widget</td>");
			Assert.True(text.IndexOf("<td>Alice</td>") < widget && widget < text.IndexOf("<td>Bob</td>"));
			Assert.True(text.LastIndexOf("<table", widget) > text.IndexOf("<table"));
		}
	}
}
