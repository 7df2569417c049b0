using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.UI.Design;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebSchedule.UltraWebTab;
using Xunit;
using TabOrientation = Infragistics.WebUI.UltraWebTab.TabOrientation;
using WebTab = Infragistics.WebUI.UltraWebTab.UltraWebTab;

namespace WebUI.Design.Tests
{
	public class TabDesignerTests
	{
		static WebTab ThreeTabs(DesignSession session)
		{
			var tab = session.Add<WebTab>("Tabs");
			foreach (string text in new[] { "One", "Two", "Three" })
				tab.Tabs.Add(new Tab(text));
			return tab;
		}

		[Theory]
		[InlineData(TabOrientation.TopLeft, true, false, "")]
		[InlineData(TabOrientation.TopRight, true, false, "<td align=\"right\">")]
		[InlineData(TabOrientation.BottomLeft, false, false, "")]
		[InlineData(TabOrientation.BottomRight, false, false, "<td align=\"right\">")]
		[InlineData(TabOrientation.LeftTop, true, true, "")]
		[InlineData(TabOrientation.LeftBottom, true, true, "<td valign=\"bottom\">")]
		[InlineData(TabOrientation.RightTop, false, true, "")]
		[InlineData(TabOrientation.RightBottom, false, true, "<td valign=\"bottom\">")]
		public void TheDesignTimeHtmlHasARegionPerTabAndThePaneOnTheOrientationsSide(TabOrientation orientation, bool headersFirst, bool column, string headerCell)
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var tab = ThreeTabs(session);
				tab.TabOrientation = orientation;
				var regions = new DesignerRegionCollection();
				string html = ((ControlDesigner)session.Designer(tab)).GetDesignTimeHtml(regions);

				Assert.Equal(new[] { "0", "1", "2", "3" }, regions.Cast<DesignerRegion>().Select(r => r.Name));
				Assert.IsType<EditableDesignerRegion>(regions[3]);
				var marked = Regex.Matches(html, "_designerRegion=\"(\\d)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
				Assert.Equal(headersFirst ? new[] { "0", "1", "2", "3" } : new[] { "3", "0", "1", "2" }, marked);
				Assert.Equal(column ? 3 : 1, Regex.Matches(html, "<tr>\\s*<td[^>]*_designerRegion=\"[012]\"").Count);
				Assert.Contains(headerCell + "<table cellpadding=\"2\"", html.Replace("\r\n", "\n").Replace("\n", "").Replace("\t", ""));
			}
		}

		[Fact]
		public void TheSelectedTabsTemplateIsEditedAndAClickOnAHeaderSelectsItsTab()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var tab = ThreeTabs(session);
				((Tab)tab.Tabs[0]).ContentTemplate = new MarkupTemplate("<i>first</i>");
				var designer = (ControlDesigner)session.Designer(tab);
				var regions = new DesignerRegionCollection();
				designer.GetDesignTimeHtml(regions);
				var pane = (EditableDesignerRegion)regions[3];

				Assert.Equal("<i>first</i>", designer.GetEditableDesignerRegionContent(pane));
				designer.SetEditableDesignerRegionContent(pane, "<b>changed</b>");
				Assert.Equal("<b>changed</b>", ((MarkupTemplate)((Tab)tab.Tabs[0]).ContentTemplate).Markup);

				typeof(ControlDesigner).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(designer, new object[] { new DesignerRegionMouseEventArgs(regions[2], System.Drawing.Point.Empty) });
				Assert.Equal(2, tab.SelectedTab);
				Assert.Equal(2, DesignSession.Updates(designer));
				regions = new DesignerRegionCollection();
				Assert.Contains("<div _designerRegion=\"3\">", designer.GetDesignTimeHtml(regions));
				Assert.Equal("", designer.GetEditableDesignerRegionContent((EditableDesignerRegion)regions[3]));
			}
		}
	}
}
