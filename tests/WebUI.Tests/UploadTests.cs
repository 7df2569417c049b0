using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using System.Web.UI;
using Infragistics.Web.UI.EditorControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// A multipart POST of files, as the upload widget (or curl -F) posts them.
	/// </summary>
	public class MultipartWorkerRequest : SimpleWorkerRequest
	{
		const string Boundary = "----upload-test-boundary";
		readonly byte[] body;

		// Each file is (field name, file name, content type, content).
		public MultipartWorkerRequest(string page, string query, TextWriter output, string[][] files)
			: base(page, query, output)
		{
			var text = new StringBuilder();
			foreach (string[] file in files)
				text.Append("--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + file[0] + "\"; filename=\"" + file[1] + "\"\r\nContent-Type: " + file[2] + "\r\n\r\n" + file[3] + "\r\n");
			body = Encoding.UTF8.GetBytes(text + "--" + Boundary + "--\r\n");
		}

		public override string GetHttpVerbName() { return "POST"; }
		public override byte[] GetPreloadedEntityBody() { return body; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

		public override string GetKnownRequestHeader(int index)
		{
			if (index == HeaderContentType)
				return "multipart/form-data; boundary=" + Boundary;
			if (index == HeaderContentLength)
				return body.Length.ToString();
			return base.GetKnownRequestHeader(index);
		}
	}

	/// <summary>
	/// Runs in the site's application domain, where the upload module and the progress manager live.
	/// </summary>
	public class UploadHost : MarshalByRefObject
	{
		WebUpload upload;
		readonly List<string> events = new List<string>();

		/// <summary>
		/// Renders a WebUpload allowing txt and png (behind its licence check, which runs as it joins a
		/// page) with handlers of its three server events; returns its control id.
		/// </summary>
		public string RenderUpload()
		{
			upload = new WebUpload { ID = "up" };
			upload.AllowedExtensions.Add(new FileUploadExtension { Extension = "txt" });
			upload.AllowedExtensions.Add(new FileUploadExtension { Extension = ".PNG" });
			upload.UploadStarting += (s, e) => events.Add("Starting " + e.FileName + " " + e.FileSize);
			upload.UploadFinishing += (s, e) => events.Add("Finishing " + e.FileName + " " + e.FileSize + " " + File.Exists(e.FilePath));
			upload.UploadFinished += (s, e) => events.Add("Finished " + e.FileName + " " + e.FileSize + " " + e.FilePath + " " + File.Exists(e.FilePath));
			var text = new StringWriter();
			upload.RenderControl(new HtmlTextWriter(text));
			return Regex.Match(text.ToString(), "controlId:'([^']*)'").Groups[1].Value;
		}

		public string Post(string query, string[][] files)
		{
			var output = new StringWriter();
			HttpRuntime.ProcessRequest(new MultipartWorkerRequest(UploadModule_FileName, query, output, files));
			return output.ToString();
		}

		public string Get(string page, string query)
		{
			var output = new StringWriter();
			HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, output));
			return output.ToString();
		}

		public string[] Events()
		{
			return events.ToArray();
		}

		const string UploadModule_FileName = "ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx";

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}

	/// <summary>
	/// A site with the controls in its bin and the upload module, status handler and upload settings
	/// in its web.config, as the examples site has them.
	/// </summary>
	public class UploadSite : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "webui-upload-" + Guid.NewGuid().ToString("N"));
		public readonly UploadHost Host;

		public UploadSite()
		{
			Directory.CreateDirectory(Path.Combine(Folder, "bin"));
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(file, Path.Combine(Folder, "bin", Path.GetFileName(file)));
			File.WriteAllText(Path.Combine(Folder, "web.config"),
				"<configuration><appSettings><add key=\"fileUploadPath\" value=\"~/Files\"/><add key=\"maxFileSizeLimit\" value=\"100\"/>" +
				"<add key=\"bufferSize\" value=\"4\"/><add key=\"allowedMIMEType\" value=\"text/plain, image/png\"/></appSettings>" +
				"<system.web><compilation debug=\"true\"/>" +
				"<httpModules><add name=\"IGUploadModule\" type=\"Infragistics.Web.UI.EditorControls.UploadModule, WebUI\"/></httpModules>" +
				"<httpHandlers><add verb=\"GET\" path=\"IGUploadStatusHandler.ashx\" type=\"Infragistics.Web.UI.EditorControls.UploadStatusHandler, WebUI\"/></httpHandlers>" +
				"</system.web></configuration>");
			Host = (UploadHost)ApplicationHost.CreateApplicationHost(typeof(UploadHost), "/", Folder);
		}

		public void Dispose()
		{
			Directory.Delete(Folder, true);
		}
	}

	public class UploadTests : IClassFixture<UploadSite>
	{
		readonly UploadSite site;

		public UploadTests(UploadSite site)
		{
			this.site = site;
		}

		static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static string Render(Control control)
		{
			var text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		// The options object of the widget's init script, read as JavaScript object literal.
		static Dictionary<string, object> Options(string html, string widget)
		{
			Match match = Regex.Match(html, @"\$\('#[^']*'\)\." + widget + @"\((\{.*\})\); \}\);</script>$");
			Assert.True(match.Success, html);
			return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(match.Groups[1].Value);
		}

		static WebUpload Upload()
		{
			var upload = new WebUpload { ID = "files", Mode = FileUploadMode.Multiple, MaxUploadedFiles = 3, FileSizeMetric = SizeMetric.Kilobytes, LabelUploadButton = "Send 'now'" };
			upload.AllowedExtensions.Add(new FileUploadExtension { Extension = "txt" });
			upload.AllowedExtensions.Add(new FileUploadExtension { Extension = "png" });
			var icon = new FileUploadExtensionIcon { CSS = "text-icon" };
			icon.Extensions.Add(new FileUploadExtension { Extension = "txt" });
			upload.FileExtensionIcons.Add(icon);
			upload.FileExtensionIcons.Add(new FileUploadExtensionIcon { CSS = "any", Default = true });
			return upload;
		}

		[Fact]
		public void TheUploadRendersItsElementAndTheInitScriptWithItsOptions()
		{
			string html = Render(Upload());
			Assert.Matches("^<div id=\"files\">\\s*</div><script type=\"text/javascript\">jQuery\\(function \\(\\$\\) \\{ \\$\\('#files'\\)\\.igUpload\\(\\{", html);
			Dictionary<string, object> options = Options(html, "igUpload");
			Assert.Equal("multiple", options["mode"]);
			Assert.Equal(new object[] { "txt", "png" }, (object[])options["allowedExtensions"]);
			var icons = (object[])options["fileExtensionIcons"];
			Assert.Equal(new object[] { "txt" }, (object[])((Dictionary<string, object>)icons[0])["ext"]);
			Assert.Equal("text-icon", ((Dictionary<string, object>)icons[0])["css"]);
			Assert.Equal(new object[] { "default", "any", true }, ((Dictionary<string, object>)icons[1]).Values.ToArray());
			Assert.True(Guid.TryParse((string)options["controlId"], out _));
			Assert.Equal(3, options["maxUploadedFiles"]);
			Assert.Equal("kilobytes", options["fileSizeMetric"]);
			Assert.Equal("Send 'now'", options["labelUploadButton"]);
			Assert.Equal("IGUploadStatusHandler.ashx", options["progressUrl"]);
			// Values left at their defaults are not written.
			Assert.False(options.ContainsKey("autostartupload") || options.ContainsKey("uploadUrl") || options.ContainsKey("width"));
		}

		[Fact]
		public void PostedFilesAreSavedWhereTheSiteSaysWithTheControlsServerEventsAndTheirProgressReported()
		{
			string controlId = site.Host.RenderUpload();
			string answer = site.Host.Post("controlId=" + controlId, new[]
			{
				new[] { "k1", "notes.txt", "text/plain", "hello upload" },
				new[] { "k2", @"C:\pictures\dot.png", "image/png", "PNG-bytes" }
			});

			var statuses = (object[])new JavaScriptSerializer().DeserializeObject(answer);
			Assert.Equal(new object[] { "k1", "notes.txt", 12, 12, "Finished", null }, ((Dictionary<string, object>)statuses[0]).Values.ToArray());
			Assert.Equal(new object[] { "k2", "dot.png", 9, 9, "Finished", null }, ((Dictionary<string, object>)statuses[1]).Values.ToArray());
			string folder = Path.Combine(site.Folder, "Files");
			Assert.Equal("hello upload", File.ReadAllText(Path.Combine(folder, "notes.txt")));
			Assert.Equal("PNG-bytes", File.ReadAllText(Path.Combine(folder, "dot.png")));
			Assert.Equal(new[]
			{
				"Starting notes.txt 12", "Finishing notes.txt 12 False", "Finished notes.txt 12 " + Path.Combine(folder, "notes.txt") + " True",
				"Starting dot.png 9", "Finishing dot.png 9 False", "Finished dot.png 9 " + Path.Combine(folder, "dot.png") + " True"
			}, site.Host.Events().Skip(site.Host.Events().Length - 6));
			Assert.Equal("{\"Key\":\"k2\",\"FileName\":\"dot.png\",\"TotalSize\":9,\"BytesUploaded\":9,\"Status\":\"Finished\",\"ErrorCode\":null}",
				site.Host.Get("IGUploadStatusHandler.ashx", "key=k2"));
		}

		[Fact]
		public void FilesTheControlOrTheSiteDoNotAllowAreRefusedUnsavedAndWithoutEvents()
		{
			string controlId = site.Host.RenderUpload();
			int events = site.Host.Events().Length;
			string answer = site.Host.Post("controlId=" + controlId, new[]
			{
				new[] { "r1", "run.exe", "text/plain", "MZ" },
				new[] { "r2", "page.txt", "text/html", "<p>" },
				new[] { "r3", "big.txt", "text/plain", new string('x', 101) }
			});

			var codes = ((object[])new JavaScriptSerializer().DeserializeObject(answer)).Select(s => (Dictionary<string, object>)s).Select(s => s["Status"] + " " + s["ErrorCode"]);
			Assert.Equal(new[] { "Error extension", "Error mimetype", "Error size" }, codes);
			Assert.False(File.Exists(Path.Combine(site.Folder, "Files", "run.exe")) || File.Exists(Path.Combine(site.Folder, "Files", "page.txt")) || File.Exists(Path.Combine(site.Folder, "Files", "big.txt")));
			Assert.Equal(events, site.Host.Events().Length);
			Assert.Contains("\"Status\":\"Error\",\"ErrorCode\":\"extension\"", site.Host.Get("IGUploadStatusHandler.ashx", "key=r1"));
			Assert.Contains("\"Key\":\"none\",\"FileName\":null,\"TotalSize\":0,\"BytesUploaded\":0,\"Status\":\"Error\",\"ErrorCode\":\"nosuchfile\"", site.Host.Get("IGUploadStatusHandler.ashx", "key=none"));
			// Without a control's list, any extension the site's types allow is taken.
			Assert.Contains("\"Status\":\"Finished\"", site.Host.Post("controlId=other", new[] { new[] { "r4", "run.exe", "text/plain", "MZ" } }));
		}

		[Fact]
		public void UploadSettingsAndClientEventsPersistThroughViewStateAcrossAPostback()
		{
			WebUpload upload = Upload();
			Call(upload, "TrackViewState");
			upload.ShowFileExtensionIcon = false;
			upload.ErrorMessageValidatingFileExtension = "Not this one";
			upload.AllowedExtensions.Add(new FileUploadExtension { Extension = "pdf" });
			upload.ClientEvents.FileSelected = "onSelected";
			string before = Render(upload);

			var formatter = new LosFormatter();
			var state = new StringWriter();
			formatter.Serialize(state, Call(upload, "SaveViewState"));
			// The page makes the control again from its markup, then loads what the postback brought.
			WebUpload loaded = Upload();
			Call(loaded, "TrackViewState");
			Call(loaded, "LoadViewState", formatter.Deserialize(state.ToString()));
			Assert.Equal(before, Render(loaded));
			Assert.Contains("allowedExtensions:['txt','png','pdf']", before);
			Assert.Contains("showFileExtensionIcon:false", before);
			Assert.Contains("fileSelected:onSelected", before);
		}
	}
}
