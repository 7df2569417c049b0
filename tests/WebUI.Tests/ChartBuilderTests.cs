using System.Collections;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebChart;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// A tag that shows the type of the builder the page parser built it under.
	/// </summary>
	[ControlBuilder(typeof(ParentBuilderProbeBuilder))]
	public class ParentBuilderProbe : Literal
	{
	}

	public class ParentBuilderProbeBuilder : ControlBuilder
	{
		IDictionary attributes;

		public override void Init(TemplateParser parser, ControlBuilder parentBuilder, System.Type type, string tagName, string id, IDictionary attribs)
		{
			attributes = attribs;
			base.Init(parser, parentBuilder, type, tagName, id, attribs);
		}

		public override void OnAppendToParentBuilder(ControlBuilder parentBuilder)
		{
			base.OnAppendToParentBuilder(parentBuilder);
			attributes["Text"] = "parsed under " + parentBuilder.GetType().Name;
		}
	}

	/// <summary>
	/// The chart, taking its child tags as controls, so that they are built under the chart's builder.
	/// </summary>
	[ParseChildren(false)]
	public class ProbedChart : UltraChart
	{
	}

	public class ChartBuilderTests : IClassFixture<Site>
	{
		readonly Site site;

		public ChartBuilderTests(Site site)
		{
			this.site = site;
			File.WriteAllText(Path.Combine(site.Folder, "webchart.aspx"),
				"<%@ Page Language=\"C#\" %>\n<%@ Register TagPrefix=\"probe\" Namespace=\"WebUI.Tests\" Assembly=\"WebUI.Tests\" %>\n" +
				"<probe:ProbedChart ID=\"chart\" runat=\"server\"><probe:ParentBuilderProbe runat=\"server\"/></probe:ProbedChart>\n" +
				"<%= ((WebUI.Tests.ParentBuilderProbe)chart.Controls[0]).Text %>");
		}

		[Fact]
		public void APageParsesTheChartsChildTagsThroughTheChartsBuilder()
		{
			string html = site.Host.Get("webchart.aspx");
			Assert.Contains("parsed under UltraWebChartBuilder", html);
		}
	}
}
