using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace WebUI.Tests
{
	public class ClipboardTests : IClassFixture<FrameworkSite>
	{
		readonly FrameworkSite site;

		public ClipboardTests(FrameworkSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheClipboardOnAGridRegistersItsScriptAndSendsItsModesAndEventsInTheGridsState()
		{
			string html = site.Host.Get("grid.aspx");
			Assert.Equal("{\"p\":[],\"n\":{},\"o\":[{\"a\":\"Clipboard\",\"p\":[null],\"n\":{\"P2\":3,\"P1\":2,\"P0\":2},\"e\":{\"Copying\":[\"onCopying\",0],\"Pasted\":[\"onPasted\",0]}}]}",
				FrameworkSite.Field(html, "grid_clientState"));
			Assert.Contains("ig_initControl(\"Infragistics.Web.UI.WebDataGrid\",\"grid\"", html);

			// The framework's script comes first, then the behavior's, each served from the assembly.
			MatchCollection scripts = Regex.Matches(html, "<script src=\"(/WebResource.axd[^\"]*)\"");
			Assert.Equal(2, scripts.Count);
			Assert.Contains("function ig_initControl(", site.Host.Get(HttpUtility.HtmlDecode(scripts[0].Groups[1].Value).TrimStart('/')));
			Assert.Contains("Infragistics.Web.UI.Behaviors.Clipboard = function (grid, state)", site.Host.Get(HttpUtility.HtmlDecode(scripts[1].Groups[1].Value).TrimStart('/')));
		}
	}
}
