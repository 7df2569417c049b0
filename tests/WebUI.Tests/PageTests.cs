using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.WebUI.UltraWebChart.WebChartHelper;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// A chart tag whose child tags are parsed through the chart's control builder.
	/// </summary>
	[ControlBuilder(typeof(UltraWebChartBuilder)), ParseChildren(false)]
	public class ChartTag : WebControl
	{
	}

	/// <summary>
	/// Runs requests in an ASP.NET application domain over a folder.
	/// </summary>
	public class PageHost : MarshalByRefObject
	{
		public string Get(string page)
		{
			var output = new StringWriter();
			HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", output));
			return output.ToString();
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}
	}

	/// <summary>
	/// A site folder with this test assembly and the controls in its bin, a web.config holding the
	/// app-styling section, and the pages the tests request.
	/// </summary>
	public class Site : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "webui-" + Guid.NewGuid().ToString("N"));
		public readonly PageHost Host;

		public Site()
		{
			Directory.CreateDirectory(Path.Combine(Folder, "bin"));
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(file, Path.Combine(Folder, "bin", Path.GetFileName(file)));
			// The section name the app-styling manager reads: the code's root namespace, lower case, with ".web".
			string section = typeof(AppStylingManager).Namespace.Split('.')[0].ToLowerInvariant() + ".web";
			File.WriteAllText(Path.Combine(Folder, "web.config"),
				"<configuration><configSections><section name=\"" + section + "\" type=\"System.Configuration.SingleTagSectionHandler, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\"/></configSections>" +
				"<" + section + " enableAppStyling=\"true\" styleSetName=\"Blue\" styleSetPath=\"~/styles\" imageDirectory=\"~/images\"/>" +
				"<system.web><compilation debug=\"true\"/></system.web></configuration>");
			File.WriteAllText(Path.Combine(Folder, "chart.aspx"),
				"<%@ Page Language=\"C#\" %>\n<%@ Register TagPrefix=\"chart\" Namespace=\"WebUI.Tests\" Assembly=\"WebUI.Tests\" %>\n" +
				"<chart:ChartTag ID=\"chart\" runat=\"server\"><asp:Label runat=\"server\" Text=\"first\"/><asp:Literal runat=\"server\" Text=\"second\"/></chart:ChartTag>\n" +
				"<%= chart.Controls.Count %> children");
			File.WriteAllText(Path.Combine(Folder, "styling.aspx"),
				"<%@ Page Language=\"C#\" %>\n<%@ Import Namespace=\"" + typeof(AppStylingManager).Namespace + "\" %>\n" +
				"<asp:Label ID=\"label\" runat=\"server\"/>\n" +
				"<% AppStylingManager s = AppStylingManager.Settings; %>[<%= s.EnableAppStyling %>|<%= s.StyleSetName %>|<%= s.StyleSetPath %>|<%= s.ImageDirectoryOverride %>|<%= s.ResolveUrlPath(s.StyleSetPath, label) %>]");
			Host = (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", Folder);
		}

		public void Dispose()
		{
			Directory.Delete(Folder, true);
		}
	}

	public class PageTests : IClassFixture<Site>
	{
		readonly Site site;

		public PageTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public void ThePageParserTurnsAChartsChildTagsIntoChildControlsThroughTheChartBuilder()
		{
			string html = site.Host.Get("chart.aspx");
			Assert.Contains("<span>first</span>second", html);
			Assert.Contains("2 children", html);
		}

		[Fact]
		public void AppStylingSettingsComeFromWebConfigInsideARequest()
		{
			string html = site.Host.Get("styling.aspx");
			Assert.Contains("[True|Blue|~/styles/|~/images|styles/]", html);
		}
	}
}
