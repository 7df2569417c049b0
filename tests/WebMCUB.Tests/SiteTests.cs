using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The site's jobs, driven over HTTP on the seed data (work date 15.03.2024; daily reports of
	/// 11-15 March made of payment documents).
	/// </summary>
	[Collection("site")]
	public class SiteTests
	{
		const string UserSettingsProxy = "ajaxpro/Allabex.Web.MCUB.UserSettings,WebMCUB.ashx";

		#region Log in

		[Fact]
		public void LogIn_RightPasswordLandsOnTheFrontPageOrThePdaPanel()
		{
			Browser desktop = new Browser(Browser.Desktop);
			HttpResponseMessage r = desktop.LogIn("analyst", "analyst-2024");
			Assert.Equal(HttpStatusCode.Found, r.StatusCode);
			Assert.Equal("/FrontPage.aspx", r.Headers.Location.OriginalString);
			Assert.Equal(HttpStatusCode.OK, desktop.Get("AccStateList.aspx").StatusCode);

			r = new Browser(Browser.Pda).LogIn("analyst", "analyst-2024", true);
			Assert.Equal("/pda.ControlPanel.aspx", r.Headers.Location.OriginalString);
		}

		[Fact]
		public void LogIn_WrongPasswordAndDisabledUserStayOnTheLoginPage()
		{
			Browser b = new Browser(Browser.Desktop);
			HttpResponseMessage r = b.LogIn("analyst", "wrong");
			Assert.Equal(HttpStatusCode.OK, r.StatusCode);
			Assert.Contains("Отказано в доступе", r.Content.ReadAsStringAsync().Result);

			r = b.LogIn("auditor", "auditor-2024");
			Assert.Contains("Данному пользователю запрещен вход", r.Content.ReadAsStringAsync().Result);
			Assert.Equal("/Login.aspx?err=Auth", b.Get("pda.AccStateList.aspx").Headers.Location.OriginalString);
		}

		[Fact]
		public void Pages_WithoutSessionRedirectToLogin()
		{
			Browser b = new Browser(Browser.Desktop);
			HttpResponseMessage r = b.Get("pda.ControlPanel.aspx");
			Assert.Equal(HttpStatusCode.Found, r.StatusCode);
			Assert.Equal("/Login.aspx?err=Auth", r.Headers.Location.OriginalString);
			Assert.Contains("Произошел сброс сессии", b.Text("Login.aspx?err=Auth"));
		}

		#endregion

		#region Dashboard and drill-down

		[Fact]
		public void Dashboard_ShowsTheIndicatorRowsOfTheDocumentsAndTheNews()
		{
			string page = Browser.LoggedIn(Browser.Pda).Text("pda.ControlPanel.aspx?date=15.03.2024");
			// One row per indicator of ControlPanelRows.xml (panel type 0), in millions; the sign
			// colour compares with the report of the day before (2,47 on the 14th).
			Assert.Equal(6, Regex.Matches(page, "pda.Diagram.aspx\\?date=15.03.2024&amp;per=7D&amp;type=").Count);
			Assert.Matches("type=s_f_in1\">Субсидии и субвенции</a>:</td>\\s*<td[^>]*color:Green[^>]*>6,65<", page);
			Assert.Matches("type=s_inctgt\">Иные поступления</a>:</td>\\s*<td[^>]*color:Red[^>]*>1,30<", page);
			Assert.Contains("pda.SumItemization.aspx?date=15.03.2024&amp;baccount=1&amp;bcorr=1&amp;part=1&amp;row=2&amp;cmp=1300000,00", page);
			Assert.Contains("<li><a href='http://news.example/n1&pda=1'>Вышла версия 2.0.25</a></li>", page);
		}

		[Fact]
		public void Diagram_DrawsTheTimeSeriesOfAnIndicator()
		{
			string page = Browser.LoggedIn(Browser.Pda).Text("Diagram.aspx?date=15.03.2024&per=7D&type=s_f_in1&ct=1");
			Assert.Contains("Доходы за день (субсидии и субвенции)", page);
			// One point per daily report of the week, clickable, titled with its value.
			Match[] points = Regex.Matches(page, "<area shape=\"rect\" coords=\"([0-9]+),([0-9]+),([0-9]+),([0-9]+)\" title=\"([0-9]+)\"").Cast().ToArray();
			Assert.Equal(new[] { "5450000", "5750000", "6050000", "6350000", "6650000" }, points.Select(m => m.Groups[5].Value).ToArray());
			byte[] png = Convert.FromBase64String(Regex.Match(page, "data:image/png;base64,([^\"]+)").Groups[1].Value);
			using (Bitmap chart = new Bitmap(new MemoryStream(png)))
			{
				// Each point is drawn where its area is.
				foreach (Match p in points)
				{
					int x = (int.Parse(p.Groups[1].Value) + int.Parse(p.Groups[3].Value)) / 2, y = (int.Parse(p.Groups[2].Value) + int.Parse(p.Groups[4].Value)) / 2;
					Assert.NotEqual(Color.White.ToArgb(), chart.GetPixel(x, y).ToArgb());
				}
			}
		}

		[Fact]
		public void Diagram_WithoutADateShowsTheWeekUpToToday()
		{
			HttpResponseMessage r = Browser.LoggedIn(Browser.Pda).Get("Diagram.aspx?per=7D&type=s_f_in1");
			Assert.Equal(HttpStatusCode.OK, r.StatusCode);
			Assert.Contains("Доходы за день (субсидии и субвенции)", r.Content.ReadAsStringAsync().Result);
		}

		[Fact]
		public void SumItemization_BreaksALineIntoItsDocuments()
		{
			Browser b = Browser.LoggedIn(Browser.Pda);
			string page = b.Text("pda.SumItemization.aspx?date=15.03.2024&baccount=1&bcorr=1&part=1&row=2&cmp=1300000,00");
			Assert.Contains("<h3>Иные поступления</h3>", page);
			// The payment not carried out is left out of the rows and the total.
			Assert.Single(Regex.Matches(page, "<tr class=\"row0\">").Cast());
			Assert.Contains("<td>15.03.2024</td><td align=\"right\">1\u00A0300\u00A0000,00</td><td>ООО &quot;Северный ветер&quot;</td>", page);
			Assert.DoesNotContain("color:Red", page);

			page = b.Text("SumItemization.aspx?date=15.03.2024&baccount=1&bcorr=1&part=1&row=2&cmp=1000000");
			Assert.Contains("<h3>Сумма иных поступлений.</h3>", page);
			Assert.Contains("<font color='red'>1\u00A0300\u00A0000,00</font>", page);
			Assert.Contains("Input string was not in a correct format", b.Text("SumItemization.aspx?date=15.03.2024&baccount=x"));
		}

		#endregion

		#region Account state and dictionaries

		[Fact]
		public void AccState_ListsBalancesByAccount()
		{
			Browser b = Browser.LoggedIn(Browser.Pda);
			string list = b.Text("pda.AccStateList.aspx");
			Assert.Contains("<a href='pda.AccState.aspx?varn=201'><img src='images/acc_state.png'><br />Остатки на лицевых счетах</a>", list);
			Assert.Contains("pda.AccState.aspx?varn=202", list);

			string page = b.Text("pda.AccState.aspx?varn=201&v=101,1,3");
			Assert.Contains("value=\"03101\"", page);
			Assert.Contains("<td>00007020000000000244</td><td style=\"text-align:right\">0,00</td><td style=\"text-align:right\">6\u00A0550\u00A0000,00</td><td style=\"text-align:right\">-6\u00A0550\u00A0000,00</td>", page);
			Assert.Contains("<tr class=\"row_sum\"><td>&nbsp;</td><td style=\"text-align:right\">32\u00A0200\u00A0000,00</td><td style=\"text-align:right\">6\u00A0550\u00A0000,00</td><td style=\"text-align:right\">25\u00A0650\u00A0000,00</td></tr>", page);
			Assert.Contains("Некорректные входные параметры", b.Text("pda.AccState.aspx?varn=201&v=101,1"));

			// The desktop page holds the date chooser, whose licence check refuses.
			Assert.Contains("No installed licence key was found for WebDateChooser", Browser.LoggedIn(Browser.Desktop).Text("AccState.aspx?varn=201&v=101,1,3"));
		}

		[Fact]
		public void Dictionary_PagesThroughTheMainAndTheDeloDictionaries()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string page = b.Text("Dictionary.aspx?type=acc&Opener=AccState.aspx&varn=201&pagest=20");
			Assert.Equal(5, Regex.Matches(page, "<a href=\"javascript:retrow\\('1[0-9]+,1,[0-9]','acc'\\)\">031").Count);
			Assert.Contains("retrow('121,1,3','acc')", page);
			Assert.Contains("<span>2</span>", page);
			Assert.Contains("AccState.aspx?varn=201&type=acc&v=", page);

			string delo = Browser.LoggedIn(Browser.Pda).Text("PDA.Dictionary.aspx?type=deloIsp&Opener=pda.DeloEdit.aspx&pagest=40");
			Assert.Equal(5, Regex.Matches(delo, "javascript:retrow\\('[0-9]+'\\)").Count);
			Assert.Contains("javascript:tostart(20)", delo);
			string filtered = b.Text("Dictionary.aspx?type=deloPor&Opener=DeloEdit.aspx&filt=" + Uri.EscapeDataString("ПО"));
			Assert.Contains("Подготовить ответ", filtered);
			Assert.DoesNotContain("Исполнить", filtered);
		}

		#endregion

		#region User settings and the small pages

		[Fact]
		public void UserSettings_SavedDatesShowOnTheNextPage()
		{
			Browser b = Browser.LoggedIn(Browser.Pda);
			Assert.Contains("Allabex.Web.MCUB.UserSettings = {", b.Text(UserSettingsProxy));
			try
			{
				Assert.Equal("{\"value\":\"12.03.2024 [01.03.2024-20.03.2024]\"}", SaveDates(b, "12.03.2024", "01.03.2024", "20.03.2024"));
				Assert.Contains("value=\"12.03.2024\" name=\"ctl00$Content$tbDate1\"", b.Text("pda.ControlPanel.aspx"));
				// The work date is kept inside the period.
				Assert.Equal("{\"value\":\"20.03.2024 [01.03.2024-20.03.2024]\"}", SaveDates(b, "25.03.2024", "01.03.2024", "20.03.2024"));
				// A work date outside the old period is kept inside the new one.
				Assert.Equal("{\"value\":\"25.03.2024 [01.03.2024-31.03.2024]\"}", SaveDates(b, "25.03.2024", "01.03.2024", "31.03.2024"));

				// The handheld calendar sends the picked day (13.03.2024) back to its opener.
				string select = b.Text("pda_DateSelect.aspx?opener=pda.ControlPanel.aspx&initial=15.03.2024");
				HttpResponseMessage r = b.PostBack("pda_DateSelect.aspx?opener=pda.ControlPanel.aspx&initial=15.03.2024", select, new Dictionary<string, string>
				{
					{ "__EVENTTARGET", "ctl00$Content$Calendar1" }, { "__EVENTARGUMENT", ((new DateTime(2024, 3, 13) - new DateTime(2000, 1, 1)).Days).ToString() },
					{ "ctl00$Content$Opener", "pda.ControlPanel.aspx" }
				});
				Assert.Equal("/pda.ControlPanel.aspx?date=13.03.2024", r.Headers.Location.OriginalString);
				Assert.Contains("LabelToDate\">13.03.2024", b.Text("pda.ControlPanel.aspx?date=13.03.2024"));
			}
			finally
			{
				SaveDates(b, "15.03.2024", "01.03.2024", "31.03.2024");
			}
			Assert.Contains("No installed licence key was found for WebDateChooser", b.Text("UserSettings.aspx"));
		}

		static string SaveDates(Browser b, string current, string begin, string end)
		{
			StringContent json = new StringContent("{\"current\":\"" + current + "\",\"begin\":\"" + begin + "\",\"end\":\"" + end + "\",\"cdyd\":false}", Encoding.UTF8);
			json.Headers.Add("X-AjaxPro-Method", "SaveDates");
			return b.Post(UserSettingsProxy, json).Content.ReadAsStringAsync().Result;
		}

		[Fact]
		public void WeatherMenuAndMenuState()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			Assert.Contains("<div class=\"weather\"><b>Погода</b>", b.Text("pda.Weather.aspx"));
			string menu = Regex.Match(b.Text("AccStateList.aspx"), "<span class=\"menu\">.*?</span>").Value;
			Assert.Equal("<span class=\"menu\"><a href='FrontPage.aspx'>Главная</a> | <a href='AdditionalReports.aspx?id=1'>Настройки</a> | <a href='AccStateList.aspx'>Счета</a></span>", menu);
			Assert.Equal(HttpStatusCode.OK, b.Get("AjaxHandler.aspx?act=menuexpanded&id=3").StatusCode);
			Assert.Equal(HttpStatusCode.OK, b.Get("AjaxHandler.aspx?act=leftmenuhide").StatusCode);
			Assert.Equal(HttpStatusCode.NotFound, b.Get("AjaxHandler.aspx?act=unknown").StatusCode);
		}

		#endregion

		#region Bases named by the request

		/// <summary>
		/// Delo's database, on the user's server, is none of the bases the site's links name (the
		/// user's own and those of bks_base): a page given it opens nothing there.
		/// </summary>
		static readonly string OtherBase = Uri.EscapeDataString(Site.Setting("server") + ".delo");

		static void Refused(HttpResponseMessage r)
		{
			Assert.Equal(HttpStatusCode.BadRequest, r.StatusCode);
			Assert.Contains("Неизвестные сервер и база", r.Content.ReadAsStringAsync().Result);
		}

		[Fact]
		public void OtherBase_DocumentListAndHandheldReportRefuseIt()
		{
			Refused(Browser.LoggedIn(Browser.Desktop).Get("DocList.aspx?link=1&base=" + OtherBase));
			Refused(Browser.LoggedIn(Browser.Pda).Get("pda.CustomReport.aspx?date=15.03.2024&link=3&refresh=1&base=" + OtherBase));
		}

		[Fact]
		public void OtherBase_ReportListsRefuseIt()
		{
			Refused(Browser.LoggedIn(Browser.Desktop).Get("ReportsList.aspx?link=10&base=" + OtherBase));
			Refused(Browser.LoggedIn(Browser.Pda).Get("pda.ReportsList.aspx?link=10&base=" + OtherBase));
		}

		[Fact]
		public void OtherBase_PrintToolbarAndSignaturePagesRefuseIt()
		{
			string document = "?Serv=" + Uri.EscapeDataString(Site.Setting("server")) + "&Database=delo&ObjCode=D0512884&Link=5";
			Refused(Browser.LoggedIn(Browser.Desktop).Get("DocPrintTopFrame.aspx" + document));
			Refused(Browser.LoggedIn(Browser.Desktop).Get("DocViewEDS.aspx" + document + "&strip=1"));
			Refused(Browser.LoggedIn(Browser.Pda).Get("pda.DocViewEDS.aspx" + document));
		}

		#endregion
	}

	static class MatchExtensions
	{
		public static IEnumerable<Match> Cast(this MatchCollection matches)
		{
			foreach (Match m in matches)
				yield return m;
		}
	}
}
