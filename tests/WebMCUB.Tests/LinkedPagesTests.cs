using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The pages the site's code links to without a class of their own: the message page, the
	/// attached files, the iPhone map, the handheld extra reports and period.
	/// </summary>
	[Collection("site")]
	public class LinkedPagesTests
	{
		const string IPhone = "Mozilla/5.0 (iPhone; CPU iPhone OS 12_5 like Mac OS X) AppleWebKit/605.1.15 (KHTML, like Gecko) Version/12.1.2 Mobile/15E148 Safari/604.1";

		[Fact]
		public void ControlPanel_AWronglyTypedDateLandsOnTheMessagePage()
		{
			Browser pda = Browser.LoggedIn(Browser.Pda);
			HttpResponseMessage r = pda.PostBack("pda.ControlPanel.aspx", pda.Text("pda.ControlPanel.aspx"), new Dictionary<string, string>
			{
				{ "ctl00$Content$tbDate1", "32-13-2024" }, { "ctl00$Content$btRecalculate", "Расчет" }
			});
			Assert.Equal("/Message.aspx", r.Headers.Location.OriginalString);
			string page = pda.Text("Message.aspx");
			Assert.Contains("<p>Неправильно введена расчетная дата.</p>", page);
			Assert.Contains("<a href=\"pda.ControlPanel.aspx\">Назад</a>", page);
		}

		[Fact]
		public void GetFile_SendsALettersAttachedFileUnderItsName()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			MatchCollection files = Regex.Matches(b.Text("DeloEdit.aspx?link=101&docTip=1&strip=1"), "<a href='(getFile.aspx\\?mode=1&link=[0-9]+)' target='_blank'>([^<]*)</a>");
			Assert.Equal(2, files.Count);
			Assert.Equal("Проект ответа.txt", files[0].Groups[2].Value);

			HttpResponseMessage r = b.Get(files[0].Groups[1].Value);
			Assert.Equal(Encoding.UTF8.GetBytes("Проект ответа на письмо ВХ-001.\r\n"), r.Content.ReadAsByteArrayAsync().Result);
			Assert.Equal("Проект ответа.txt", Uri.UnescapeDataString(r.Content.Headers.ContentDisposition.FileNameStar));
			r = b.Get(files[1].Groups[1].Value);
			Assert.Equal(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEUlEQVR4nGMwnvkfjhiI4wAA3XIcsZjEp0QAAAAASUVORK5CYII="), r.Content.ReadAsByteArrayAsync().Result);

			// Only mode 1 is served; a row that is not there is not found.
			Assert.Equal(HttpStatusCode.NotFound, b.Get("getFile.aspx?mode=2&link=1").StatusCode);
			Assert.Equal(HttpStatusCode.NotFound, b.Get("getFile.aspx?mode=1&link=99").StatusCode);
		}

		[Fact]
		public void IPhoneMap_ReachedFromTheMenu_ATapOpensTheRegion()
		{
			Browser iphone = new Browser(IPhone);
			iphone.LogIn("analyst", "analyst-2024", true);
			Assert.Contains("<a href='pda.iMap.aspx'>Карта</a>", iphone.Text("AccStateList.aspx"));
			string map = iphone.Text("pda.iMap.aspx");
			Assert.Contains("<img src=\"images/map.png\" id=\"map\" ismap=\"ismap\" width=\"240\" height=\"160\" onclick=\"mapclick()\" />", map);
			Assert.Contains("function mapclick() {", map);
			Assert.Contains("location = location.pathname + '?' + ", map);

			// The script sends the tap's point as the ismap link does: images/map.png's northern
			// region is at 120,40.
			Assert.Equal("/pda.MapMenu.aspx?x=120&y=40", iphone.Get("pda.iMap.aspx?120,40").Headers.Location.OriginalString);
			Assert.Contains("Северный район<br />", iphone.Text("pda.MapMenu.aspx?x=120&y=40"));

			// Other handhelds keep the ismap link, without the script.
			Browser pda = Browser.LoggedIn(Browser.Pda);
			Assert.Contains("<a href='pda.Map.aspx'>Карта</a>", pda.Text("AccStateList.aspx"));
			Assert.DoesNotContain("mapclick", pda.Text("pda.Map.aspx"));
		}

		[Fact]
		public void HandheldMenu_SectionsOpenTheirReportLists()
		{
			Browser pda = Browser.LoggedIn(Browser.Pda);
			string menu = Regex.Match(pda.Text("AccStateList.aspx"), "<span class=\"menu\">.*?</span>").Value;
			Assert.Contains("<a href='pda.AdditionalReports.aspx?id=1'>Настройки</a>", menu);
			Assert.Contains("<a href='pda.Period.aspx'>Период</a>", menu);
			string list = pda.Text("pda.AdditionalReports.aspx?id=1");
			Assert.Contains("<h3><span id=\"ctl00_Content_LabelTitle\">Настройки</span></h3>", list);
			Assert.Contains("<a href='pda.Period.aspx'>Рабочий период</a>", list);
			Assert.Contains("<a id=\"ctl00_Content_hlBack\" href=\"pda.ControlPanel.aspx\">Назад</a>", list);

			// The period's date choosers refuse without a licence, as on the desktop.
			Assert.Contains("No installed licence key was found for WebDateChooser", pda.Text("pda.Period.aspx"));
		}
	}
}
