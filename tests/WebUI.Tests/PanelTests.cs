using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace WebUI.Tests
{
	public class PanelTests : IClassFixture<FrameworkSite>
	{
		readonly FrameworkSite site;

		public PanelTests(FrameworkSite site)
		{
			this.site = site;
		}

		// The HTML a control renders, from its outer table to its init script.
		static string Control(string html, string id)
		{
			Match match = Regex.Match(html, "<table[^>]*id=\"" + id + "\".*?ig_initControl\\([^)]*\\);", RegexOptions.Singleline);
			Assert.True(match.Success, id + " not rendered");
			return match.Value;
		}

		[Fact]
		public void EachOrientationAndDirectionRendersItsTableIndicatorAndClientObject()
		{
			string html = site.Host.Get("panel.aspx");
			string down = Control(html, "down");
			Assert.Contains("class=\"igwp_Control\"", down);
			Assert.Contains("Down header", down);
			Assert.Contains("<span id=\"inside\">Panel body</span>", down);
			Assert.Matches("<img[^>]*mkr=\"Button\"[^>]*src=\"[^\"]*WebResource.axd[^\"]*\" alt=\"Collapse\"", down);
			Assert.Contains("ig_initControl(\"Infragistics.Web.UI.WebPanel\",\"down\",\"down\",\"down\");", down);
			Assert.Contains("id=\"down_clientState\"", down);

			// Down or right puts the header before the contents; up or left after them.
			Assert.True(down.IndexOf("obj=\"Header\"") < down.IndexOf("mkr=\"Contents\""));
			string up = Control(html, "up");
			Assert.True(up.IndexOf("obj=\"Header\"") > up.IndexOf("mkr=\"Contents\""));
			Assert.Contains("text-align:Center", up);
			// Vertical panels: the button and contents share the first row, the header has the second.
			string right = Control(html, "right");
			Assert.Contains("rowspan=\"2\"", right);
			Assert.True(right.IndexOf("mkr=\"Button\"") < right.IndexOf("mkr=\"Contents\""));
			Assert.Contains("&quot;o&quot;:1", right);
			string left = Control(html, "left");
			Assert.True(left.IndexOf("mkr=\"Button\"") > left.IndexOf("mkr=\"Contents\""));
		}

		[Fact]
		public void APostedCollapseRaisesStateChangedAndRendersCollapsed()
		{
			string html = site.Host.Get("panel.aspx");
			string state = FrameworkSite.Field(html, "down_clientState");
			Assert.StartsWith("{\"p\":[null,null,null,", state);
			string collapsed = "{\"p\":[null,null,false,null,null,null,null]," + state.Substring(state.IndexOf("\"n\""));
			string posted = site.Host.Post("panel.aspx", FrameworkSite.PostBack(html, new Dictionary<string, string> { { "down_clientState", collapsed } }));
			Assert.Contains("StateChanged:False", posted);
			string down = Control(posted, "down");
			Assert.Contains("<table class=\"igwp_Control\" id=\"down\" cellpadding=\"0px\" cellspacing=\"0px\" style=\"height:300px;width:500px;height:0px;\">", down);
			Assert.Matches("<img[^>]*alt=\"Expand\"[^>]*state=\"c\"", down);
			Assert.StartsWith("{\"p\":[null,null,false,", FrameworkSite.Field(posted, "down_clientState"));

			// Posted again unchanged, the panel stays collapsed and raises nothing.
			string again = site.Host.Post("panel.aspx", FrameworkSite.PostBack(posted, new Dictionary<string, string> { { "down_clientState", FrameworkSite.Field(posted, "down_clientState") } }));
			Assert.DoesNotContain("StateChanged", again);
			Assert.Contains("height:0px;\">", Control(again, "down"));
		}
	}
}
