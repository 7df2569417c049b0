using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The desktop top page (DeskWithMenu.Master: the left menu and the middle block) and the pages
	/// framed in its middle block, whose links open the next page there (see <see cref="PageScript"/>).
	/// </summary>
	[Collection("site")]
	public class DesktopTopPageTests
	{
		static readonly string Base = Uri.EscapeDataString(Site.Setting("server") + "." + Site.Setting("database"));

		/// <summary>
		/// The page the frame of the middle block shows, and the page framed in it through CustomFrame.
		/// </summary>
		static string Framed(Browser b, string address)
		{
			string page = b.Text(address);
			Match inner = Regex.Match(page, "<iframe id='innerframe' frameborder='0' src='([^']*)'");
			return inner.Success ? b.Text(WebUtility.HtmlDecode(inner.Groups[1].Value).Replace(SiteFixture.Url, "")) : page;
		}

		[Fact]
		public void LeftMenu_FramedItemOpensInTheMiddleBlock()
		{
			string copy = Path.Combine(Path.GetTempPath(), "mcub-probe-" + Guid.NewGuid().ToString("N"));
			try
			{
				// Behind the explorer bar's check: the extra reports' item, framed through CustomFrame on the strip master.
				string item = Probe.Start(Path.Combine(Site.Root, "064_AllabexWebMCUB", "web"), copy).LeftMenu("AdditionalReports.aspx")
					.Single(i => i.StartsWith("Доходы и выплаты по дням|"));
				string address = PageScript.Click("", item.Substring(item.IndexOf('|') + 1));
				Assert.Equal("CustomFrame.aspx?url=CustomReport.aspx%3flink%3d1&strip=1", address);
				Assert.Contains("<iframe id='innerframe' src='/TEMP/CustomReport/cr1_fs.html?link=1&amp;base='", Framed(Browser.LoggedIn(Browser.Desktop), address));
			}
			finally
			{
				Directory.Delete(copy, true);
			}
		}

		[Fact]
		public void DeloList_HoldsTheLeftMenu_ALetterOpensInTheMiddleBlock()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			// DeloList's own page holds the left menu: the explorer bar's licence check refuses it here.
			Assert.Contains("No installed licence key was found for WebDataTree.", b.Text("DeloList.aspx?mode=0"));

			// Behind the check: the list in the middle block opens a letter through CustomFrame.
			string list = b.Text("DeloList.aspx?mode=0&strip=1");
			string click = Regex.Match(list, "href=\"(javascript:top.OpenInBlockMiddleFrame\\('[^']*'\\))\">О выделении средств № 1</a>").Groups[1].Value;
			string address = PageScript.Click(list, click);
			Assert.Equal("CustomFrame.aspx?url=DeloEdit.aspx%3Flink%3D101%26docTip%3D1%26strip%3D1&strip=1", address);
			Assert.Contains("О выделении средств № 1", Framed(b, address));
		}

		[Fact]
		public void PrintToolbar_BackGoesToTheDocumentList_SignaturesShowTheDocumentsSignatures()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			HttpResponseMessage r = b.Get("DocPrint.aspx?link=5&docCode=D0512884&base=" + Base);
			string frames = b.Text(r.Headers.Location.OriginalString.TrimStart('/'));
			string toolbar = b.Text(Regex.Match(frames, "<frame src='/([^']*)' name='frToolbar'").Groups[1].Value);

			string back = PageScript.Click(toolbar, "goback()");
			Assert.Equal(SiteFixture.Url + "DocList.aspx?link=1&base=" + Base.Replace("%5C", "%5c") + "&strip=1", back);
			Assert.Equal(5, Regex.Matches(Framed(b, back.Replace(SiteFixture.Url, "")), "<a href='DocPrint.aspx\\?link=[1-5]&base=[^&]*&docCode=D0512884'>ЕО-[1-5]</a>").Count);

			string signatures = PageScript.Click(toolbar, "viewsign()");
			Assert.StartsWith("CustomFrame.aspx?url=" + Uri.EscapeDataString(SiteFixture.Url + "DocViewEDS.aspx?Serv="), signatures);
			Assert.Contains("Документ: Ежедневный отчет о поступлениях и выплатах №ЕО-5 от 15.03.2024", Framed(b, signatures));
		}
	}
}
