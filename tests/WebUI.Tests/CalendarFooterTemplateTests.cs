using System;
using System.IO;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The month calendar of part 060 (no licence check) with a footer template set in its page.
	/// </summary>
	[Collection("Part 056")]
	public class CalendarFooterTemplateTests
	{
		readonly FrameworkSite site;

		public CalendarFooterTemplateTests(ScenarioSite site)
		{
			this.site = site;
			File.WriteAllText(Path.Combine(site.Folder, "footer.aspx"), "<%@ Page Language=\"C#\" %>\n" +
				"<%@ Register TagPrefix=\"igsch\" Assembly=\"WebUI\" Namespace=\"Infragistics.WebUI.WebSchedule\" %>\n" +
				"<form runat=\"server\"><igsch:WebCalendar ID=\"cal\" runat=\"server\"><Layout><FooterTemplate>Back to <b>today</b></FooterTemplate></Layout></igsch:WebCalendar></form>");
		}

		[Fact]
		public void AFooterTemplateRendersInTheFooter()
		{
			string html = site.Host.Get("footer.aspx");
			Assert.Matches("<td class=\"igcal_Footer\"[^>]*>Back to <b>today</b></td>", html);
			Assert.DoesNotContain(DateTime.Today.ToString("d"), html);
		}
	}
}
