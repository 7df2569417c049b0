using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// A report asked for without a date (the extra reports' item) is made for the current one.
	/// </summary>
	[Collection("site")]
	public class ReportWithoutDateTests
	{
		[Fact]
		public void ExtraReportsItem_ShowsTheReportOfToday()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string page = b.Text("CustomReport.aspx?link=1");
			string frames = b.Text(Regex.Match(page, "<iframe id='innerframe' src='/([^']*)'").Groups[1].Value);
			string sheet = Regex.Match(frames, "<frame src='/([^']*)' name='frReport'").Groups[1].Value;
			Assert.Equal("htmlreps/analyst/1/report" + DateTime.Now.ToString("yyyyMMdd") + ".files/Sheet_1_1.htm", sheet);
			// The daily reports up to today.
			Assert.Equal(5, Regex.Matches(b.Text(sheet), "<td>1[1-5].03.2024</td><td>ЕО-[1-5]</td>").Count);
		}

		[Fact]
		public void HandheldReport_WithoutADate_IsMadeForToday()
		{
			HttpResponseMessage r = Browser.LoggedIn(Browser.Pda).Get("pda.CustomReport.aspx?link=1&base=" + Uri.EscapeDataString(Site.Setting("server") + "." + Site.Setting("database")));
			Assert.Equal(HttpStatusCode.Found, r.StatusCode);
			// The table report's frames, made for today.
			Assert.Contains("?link=1&date=" + DateTime.Now.ToString("yyyyMMdd") + "&base=", r.Headers.Location.OriginalString);
		}
	}
}
