using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.UI;
using System.Xml;
using Infragistics.Documents.Excel;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.ExcelExport;
using NPOI.HSSF.UserModel;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// A page that exports a grid to an Excel workbook when it loads; the exporter sends it as a
	/// download as the page renders.
	/// </summary>
	public class ExcelDownloadPage : Page
	{
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			UltraWebGrid grid = GridExportFixtures.Grid();
			this.Form.Controls.Add(grid);
			UltraWebGridExcelExporter exporter = GridExportFixtures.ExcelExporter();
			exporter.ID = "exporter";
			this.Form.Controls.Add(exporter);
			exporter.DownloadName = "orders.xls";
			exporter.Export(grid);
		}
	}

	/// <summary>
	/// A site with the control examples' web.config and two export pages, served by the example
	/// web host (WebHost.exe, started as a user starts it).
	/// </summary>
	public class WebHostSite : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "webhostsite-" + Guid.NewGuid().ToString("N"));
		readonly Process host;
		public readonly string Url;

		public WebHostSite()
		{
			Directory.CreateDirectory(Path.Combine(Folder, "bin"));
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(file, Path.Combine(Folder, "bin", Path.GetFileName(file)));
			string examples = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(examples, "examples", "WebUI")))
				examples = Path.GetDirectoryName(examples.TrimEnd(Path.DirectorySeparatorChar));
			File.Copy(Path.Combine(examples, "examples", "WebUI", "web.config"), Path.Combine(Folder, "web.config"));
			File.WriteAllText(Path.Combine(Folder, "pdf.aspx"), "<%@ Page Language=\"C#\" Inherits=\"WebUI.Tests.GridExportPage\" %>\n<html><body><form runat=\"server\"></form></body></html>");
			File.WriteAllText(Path.Combine(Folder, "xls.aspx"), "<%@ Page Language=\"C#\" Inherits=\"WebUI.Tests.ExcelDownloadPage\" %>\n<html><body><form runat=\"server\"></form></body></html>");

			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			Url = "http://127.0.0.1:" + port + "/";
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebHost.exe");
			host = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --root \"{2}\" --nonstop", exe, port, Folder)) { UseShellExecute = false, RedirectStandardOutput = true });
			Assert.StartsWith("Listening on", host.StandardOutput.ReadLine());
		}

		public void Dispose()
		{
			host.Kill();
			host.WaitForExit();
			Directory.Delete(Folder, true);
		}
	}

	public class WebHostSiteTests : IClassFixture<WebHostSite>
	{
		readonly WebHostSite site;

		public WebHostSiteTests(WebHostSite site)
		{
			this.site = site;
		}

		byte[] Download(string page, out WebHeaderCollection headers, byte[] post = null, string contentType = null)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(site.Url + page);
			if (post != null)
			{
				request.Method = "POST";
				request.ContentType = contentType;
				using (Stream stream = request.GetRequestStream())
					stream.Write(post, 0, post.Length);
			}
			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			using (MemoryStream body = new MemoryStream())
			{
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
				headers = response.Headers;
				response.GetResponseStream().CopyTo(body);
				return body.ToArray();
			}
		}

		// The exporters flush the document before they end the response: the body comes through
		// the host as it was written, in one chunk framing.
		[Fact]
		public void GridDownloadsThroughTheWebHostAreTheExportedBytes()
		{
			WebHeaderCollection headers;
			byte[] pdf = Download("pdf.aspx", out headers);
			Assert.Equal("attachment; filename=orders.pdf", headers["Content-Disposition"]);
			Assert.Equal("%PDF-", Encoding.ASCII.GetString(pdf, 0, 5));
			Assert.EndsWith("%%EOF\n", Encoding.ASCII.GetString(pdf));
			string text = GridExportTests.PdfText(pdf);
			foreach (string expected in new[] { "Alice", "Carol", "Sprocket" })
				Assert.Contains(expected, text);

			byte[] xls = Download("xls.aspx", out headers);
			Assert.Equal("application/ms-excel", headers["Content-Type"]);
			MemoryStream written = new MemoryStream();
			BIFF8Writer.WriteWorkbookToStream(GridExportFixtures.ExcelExporter().Export(GridExportFixtures.Grid()), written);
			Assert.Equal(written.ToArray(), xls);
			Assert.Equal("Bob", new HSSFWorkbook(new MemoryStream(xls)).GetSheetAt(0).GetRow(5).GetCell(1).StringCellValue);
		}

		// A file over the examples' maxFileSizeLimit passes ASP.NET's request limit and is refused
		// by the upload module with its JSON size status.
		[Fact]
		public void AFileOverTheUploadLimitGetsTheModulesSizeStatus()
		{
			XmlDocument config = new XmlDocument();
			config.Load(Path.Combine(site.Folder, "web.config"));
			// ASP.NET rounds the request's length down to whole kilobytes before it compares.
			int size = int.Parse(config.SelectSingleNode("//appSettings/add[@key='maxFileSizeLimit']/@value").Value) + 1024;
			MemoryStream body = new MemoryStream();
			byte[] head = Encoding.ASCII.GetBytes("--b0\r\nContent-Disposition: form-data; name=\"k1\"; filename=\"big.txt\"\r\nContent-Type: text/plain\r\n\r\n");
			body.Write(head, 0, head.Length);
			body.Write(new byte[size], 0, size);
			byte[] tail = Encoding.ASCII.GetBytes("\r\n--b0--\r\n");
			body.Write(tail, 0, tail.Length);

			WebHeaderCollection headers;
			string answer = Encoding.UTF8.GetString(Download("ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx?controlId=demo", out headers, body.ToArray(), "multipart/form-data; boundary=b0"));

			Assert.Equal("[{\"Key\":\"k1\",\"FileName\":\"big.txt\",\"TotalSize\":" + size + ",\"BytesUploaded\":0,\"Status\":\"Error\",\"ErrorCode\":\"size\"}]", answer);
		}
	}
}
