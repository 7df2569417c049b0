using System;
using System.Reflection;
using System.Web.UI;
using Infragistics.Web.UI.NavigationControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The explorer bar's expand and collapse images carry their image's text as alt text, behind
	/// its licence check (rendered on a page that is not processed).
	/// </summary>
	[Collection("Part 056")]
	public class ExpandImageAltTextTests
	{
		readonly ScenarioHost host;

		public ExpandImageAltTextTests(ScenarioSite site)
		{
			host = site.Scenarios;
		}

		static string RenderBar()
		{
			var bar = new WebExplorerBar { ID = "bar" };
			ExplorerBarGroup mail = bar.Groups.Add("Mail");
			mail.Items.Add("Inbox");
			mail.Expanded = true;
			bar.Groups.Add("Contacts").Items.Add("Friends");
			bar.CollapseButton.AltText = "Close";
			ScenarioHost.PageOf(bar);
			foreach (string step in new[] { "OnLoad", "OnPreRender" })
				typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });
			return ScenarioHost.Render(bar);
		}

		[Fact]
		public void ExpandImagesShowTheirTextNotTheDefaultMarker()
		{
			string html = host.Run(RenderBar);
			Assert.DoesNotContain("[Default]", html);
			Assert.Matches("<img class=\"igeb_ExpandImage\" [^>]*alt=\"Close\" [^>]*state=\"e\" />", html);
			Assert.Matches("<img class=\"igeb_ExpandImage\" [^>]*alt=\"Expand\" [^>]*state=\"c\" />", html);
		}
	}
}
