using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

namespace WebUI.Tests
{
	/// <summary>
	/// A request with a form posted back, as a browser posts a page.
	/// </summary>
	public class PostWorkerRequest : SimpleWorkerRequest
	{
		readonly byte[] body;

		public PostWorkerRequest(string page, string form, TextWriter output)
			: base(page, "", output)
		{
			body = Encoding.UTF8.GetBytes(form);
		}

		public override string GetHttpVerbName() { return "POST"; }
		public override byte[] GetPreloadedEntityBody() { return body; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

		public override string GetKnownRequestHeader(int index)
		{
			if (index == HeaderContentType)
				return "application/x-www-form-urlencoded";
			if (index == HeaderContentLength)
				return body.Length.ToString();
			return base.GetKnownRequestHeader(index);
		}
	}

	/// <summary>
	/// Runs GET and POST requests of pages in an ASP.NET application domain over a folder.
	/// </summary>
	public class FrameworkHost : MarshalByRefObject
	{
		/// <summary>
		/// The response to a GET of url (a page or handler, with its query).
		/// </summary>
		public string Get(string url)
		{
			var output = new StringWriter();
			int query = url.IndexOf('?');
			HttpRuntime.ProcessRequest(new SimpleWorkerRequest(query < 0 ? url : url.Substring(0, query), query < 0 ? "" : url.Substring(query + 1), output));
			return output.ToString();
		}

		public string Post(string page, string form)
		{
			var output = new StringWriter();
			HttpRuntime.ProcessRequest(new PostWorkerRequest(page, form, output));
			return output.ToString();
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}

	/// <summary>
	/// A site folder with the controls in its bin and the pages the framework tests request.
	/// </summary>
	public class FrameworkSite : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "webui-fx-" + Guid.NewGuid().ToString("N"));
		public readonly FrameworkHost Host;

		const string Register = "<%@ Register TagPrefix=\"ig\" Assembly=\"WebUI\" Namespace=\"Infragistics.Web.UI.{0}\" %>\n";

		public FrameworkSite()
		{
			Directory.CreateDirectory(Path.Combine(Folder, "bin"));
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(file, Path.Combine(Folder, "bin", Path.GetFileName(file)));
			File.WriteAllText(Path.Combine(Folder, "web.config"),
				"<configuration><system.web><compilation debug=\"true\"/><pages enableEventValidation=\"false\"/></system.web></configuration>");
			Page("panel.aspx", "LayoutControls",
				"<script runat=\"server\">void Changed(object s, Infragistics.Web.UI.LayoutControls.WebPanelStateChangedEventArgs e) { state.Text = \"StateChanged:\" + e.Expanded; }</script>\n" +
				"<form runat=\"server\"><asp:Label ID=\"state\" runat=\"server\" EnableViewState=\"false\"/>\n" +
				"<ig:WebPanel ID=\"down\" runat=\"server\" OnStateChanged=\"Changed\"><Header Text=\"Down header\"/><ContentPane><Template><span id=\"inside\">Panel body</span></Template></ContentPane></ig:WebPanel>\n" +
				"<ig:WebPanel ID=\"up\" runat=\"server\" ExpandDirection=\"UpOrLeft\"><Header Text=\"Up header\" TextAlign=\"Center\"/></ig:WebPanel>\n" +
				"<ig:WebPanel ID=\"right\" runat=\"server\" Orientation=\"Vertical\"><Header Text=\"Right header\"/></ig:WebPanel>\n" +
				"<ig:WebPanel ID=\"left\" runat=\"server\" Orientation=\"Vertical\" ExpandDirection=\"UpOrLeft\"><Header Text=\"Left header\"/></ig:WebPanel>\n" +
				"</form>");
			Page("grid.aspx", "GridControls",
				"<form runat=\"server\"><ig:WebDataGrid ID=\"grid\" runat=\"server\"><Behaviors>" +
				"<ig:Clipboard CopyMode=\"Disabled\" CutMode=\"Disabled\" PasteMode=\"Server\"><ClipboardClientEvents Copying=\"onCopying\" Pasted=\"onPasted\"/></ig:Clipboard>" +
				"</Behaviors></ig:WebDataGrid></form>");
			Page("calendar.aspx", "EditorControls", "<form runat=\"server\"><ig:WebMonthCalendar ID=\"calendar\" runat=\"server\"/></form>");
			Host = (FrameworkHost)ApplicationHost.CreateApplicationHost(typeof(FrameworkHost), "/", Folder);
		}

		void Page(string name, string nameSpace, string body)
		{
			File.WriteAllText(Path.Combine(Folder, name), "<%@ Page Language=\"C#\" %>\n" + string.Format(Register, nameSpace) + body);
		}

		/// <summary>
		/// The value of the hidden field named name in html.
		/// </summary>
		public static string Field(string html, string name)
		{
			Match match = Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*value=\"([^\"]*)\"");
			return match.Success ? HttpUtility.HtmlDecode(match.Groups[1].Value) : null;
		}

		/// <summary>
		/// The form a page posts back: its view state and the fields given.
		/// </summary>
		public static string PostBack(string html, IDictionary<string, string> fields)
		{
			var form = new StringBuilder();
			foreach (string name in new[] { "__VIEWSTATE", "__VIEWSTATEGENERATOR", "__EVENTVALIDATION" })
			{
				string value = Field(html, name);
				if (value != null)
					form.Append(name).Append('=').Append(HttpUtility.UrlEncode(value)).Append('&');
			}
			foreach (var field in fields)
				form.Append(HttpUtility.UrlEncode(field.Key)).Append('=').Append(HttpUtility.UrlEncode(field.Value)).Append('&');
			return form.ToString();
		}

		public void Dispose()
		{
			Directory.Delete(Folder, true);
		}
	}
}
