using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The second half's jobs over HTTP on the seed data (work date 15.03.2024, period March 2024):
	/// reports through the report engine stand-in, documents with their print form and
	/// attachments, signatures, Delo tasks, the map.
	/// </summary>
	[Collection("site")]
	public class SecondHalfTests : IClassFixture<UploadServiceFixture>
	{
		const string Maps = "ajaxpro/Allabex.Web.MCUB.FormMaps,WebMCUB.ashx";
		static readonly string Server = Site.Setting("server");
		static readonly string Base = Uri.EscapeDataString(Server + "." + Site.Setting("database"));

		/// <summary>
		/// The address a frame of a frameset page shows, relative to the site.
		/// </summary>
		static string Frame(string frameset, string name)
		{
			return Regex.Match(frameset, "<frame src='/([^']*)' name='" + name + "'").Groups[1].Value;
		}

		#region Reports

		[Fact]
		public void Reports_ListedAndMadeByTheEngine()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string list = b.Text("ReportsList.aspx?link=10&base=" + Base);
			Assert.Contains(">Исполнение бюджета</span></h3>", list);
			for (int link = 1; link <= 4; link++)
				Assert.Contains("<a href='CustomReport.aspx?date=15.03.2024&amp;link=" + link + "&amp;base=", list);
			Assert.Contains("<a href='DocList.aspx?date=15.03.2024&amp;link=1&amp;base=", list);
			Assert.Contains("><img src='images/notePcc_21.png'><br />Диаграмма поступлений</a>", Browser.LoggedIn(Browser.Pda).Text("pda.ReportsList.aspx?link=10&base=" + Base));

			// A table report is framed with its toolbar; its sheet holds the template kept in the
			// database and the rows of the variant's query up to the date.
			string page = b.Text("CustomReport.aspx?date=15.03.2024&link=1&refresh=1&base=" + Base);
			string frames = b.Text(Regex.Match(page, "<iframe id='innerframe' src='/([^']*)'").Groups[1].Value);
			string sheet = b.Text(Frame(frames, "frReport"));
			Assert.Contains("<tr class='head'><td colspan='5'>Поступления и выплаты бюджета по дням</td></tr>", sheet);
			Assert.Equal(5, Regex.Matches(sheet, "<td>1[1-5].03.2024</td><td>ЕО-[1-5]</td>").Count);
			Assert.Matches("<td>15.03.2024</td><td>ЕО-5</td><td align='right'>6\\s650\\s000,00</td><td align='right'>6\\s450\\s000,00</td><td align='right'>7\\s150\\s000,00</td>", sheet);

			// The extra reports open it in a frame; on the handheld the template of another variant
			// is read from its workbook in the report folder.
			Assert.Contains("<a href='CustomFrame.aspx?url=CustomReport.aspx%3flink%3d1'>Доходы и выплаты по дням</a>", b.Text("AdditionalReports.aspx?id=1"));
			Assert.Contains("<iframe id='innerframe' frameborder='0' src='CustomReport.aspx?link=1'", b.Text("CustomFrame.aspx?url=CustomReport.aspx%3flink%3d1"));
			Browser pda = Browser.LoggedIn(Browser.Pda);
			Assert.Equal("/pda.CustomReport.aspx?link=3", pda.Get("pda.CustomFrame.aspx?url=pda.CustomReport.aspx%3flink%3d3").Headers.Location.OriginalString);
			HttpResponseMessage r = pda.Get("pda.CustomReport.aspx?date=15.03.2024&link=3&refresh=1&base=" + Base);
			Assert.Equal(HttpStatusCode.Found, r.StatusCode);
			Assert.EndsWith("&base=" + Base.Replace("%5C", "%5c"), r.Headers.Location.OriginalString);
			sheet = pda.Text(Frame(pda.Text(r.Headers.Location.OriginalString.TrimStart('/')), "frReport"));
			Assert.Contains("<tr class='head'><td colspan='3'>Остатки на лицевых счетах учреждений</td></tr>", sheet);
			Assert.Matches("<td>03101</td><td>МУП &quot;Водоканал&quot;</td><td align='right'>25\\s650\\s000,00</td>", sheet);
		}

		[Fact]
		public void Reports_ChartVariantAndFailingQuery()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			// A variant whose rows name a chart type is drawn: two series of five days.
			string chart = b.Text("CustomReport.aspx?date=15.03.2024&link=2&base=" + Base);
			Assert.Contains(">Диаграмма поступлений</span></h3>", chart);
			Assert.Contains("<img src=\"data:image/png;base64,", chart);
			Assert.Equal(10, Regex.Matches(chart, "<area shape=\"rect\"").Count);
			Assert.DoesNotContain("innerframe", chart);

			HttpResponseMessage r = b.Get("CustomReport.aspx?date=15.03.2024&link=4&base=" + Base);
			Assert.Equal(HttpStatusCode.BadRequest, r.StatusCode);
			Assert.Contains("relation &quot;dbo.budget_plan&quot; does not exist", r.Content.ReadAsStringAsync().Result);
		}

		[Fact]
		public void Report_QueryValuesStayInsideTheFrameAddress()
		{
			// A date the page cannot read (it takes today's) is passed on to the frame as it came.
			string date = "15.03.2024' title='x";
			string page = Browser.LoggedIn(Browser.Desktop).Text("CustomReport.aspx?link=1&date=" + Uri.EscapeDataString(date) + "&base=" + Base);
			Match frame = Regex.Match(page, "<iframe id='innerframe' src='([^']*)' width='100%'");
			Assert.True(frame.Success, page);
			Assert.EndsWith("&date=" + date + "&base=" + Server + ".mcub", WebUtility.HtmlDecode(frame.Groups[1].Value));
		}

		#endregion

		#region Documents and signatures

		[Fact]
		public void Documents_ListedPrintedAndAttachmentsFetched()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string list = b.Text("DocList.aspx?link=1&base=" + Base);
			// The account column is not among the workplace's fields.
			Assert.Contains("<tr><th class='rounded-first'>Номер</th><th>Дата</th><th class='rounded-last'>Наименование</th></tr>", list);
			Assert.Equal(15, Regex.Matches(list, "<a href='DocPrint.aspx\\?link=[1-5]&base=[^&]*&docCode=D0512884'>").Count);

			HttpResponseMessage r = b.Get("DocPrint.aspx?link=5&docCode=D0512884&base=" + Base);
			Assert.Equal(HttpStatusCode.Found, r.StatusCode);
			string frames = b.Text(r.Headers.Location.OriginalString.TrimStart('/'));
			string sheet = b.Text(Frame(frames, "frReport"));
			Assert.Contains("<title>Просмотр и подписывание документа</title>", sheet);
			Assert.Contains("<td colspan='13'>Ежедневный отчет о поступлениях и выплатах</td>", sheet);
			Assert.Matches("<td>5</td><td>ЕО-5</td><td>15.03.2024</td><td>Ежедневный отчет</td><td>40201</td><td>Финансовое управление</td><td align='right'>6\\s650\\s000,00</td>", sheet);
			string toolbar = b.Text(Frame(frames, "frToolbar"));
			Assert.Contains("function viewsign(){top.OpenInBlockMiddleFrame('" + SiteFixture.Url + "DocViewEDS.aspx?Serv=", toolbar);

			// The attachments are fetched from the upload service into the site's gate folder.
			string files = b.Text(Regex.Match(toolbar, "href=\"(DocSources.aspx[^\"]*)\"").Groups[1].Value.Replace("&amp;", "&"));
			Match note = Regex.Match(files, "<a href='([^']*)' target='_blank'>Пояснительная записка.txt</a></td><td>analyst </td><td>15.03.2024 17:20:00 </td><td> </td>");
			Assert.True(note.Success, files);
			Assert.Contains("Выписка по счету 40201.csv</a></td><td>analyst </td><td>15.03.2024 17:25:00 </td><td><img src='/images/eds1.gif'/> </td>", files);
			// The browser reads the link's backslashes as slashes.
			string text = Encoding.UTF8.GetString(new HttpClient().GetByteArrayAsync(note.Groups[1].Value.Replace('\\', '/')).Result);
			Assert.StartsWith("Пояснительная записка к ежедневному отчету № ЕО-5 от 15.03.2024", text);
		}

		[Fact]
		public void Signing_TextsToSignAndPostedSignatures()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			XDocument texts = XDocument.Parse(b.Text("AjaxHandler.aspx?act=sign_get_texts_xml&doc=D0512884&db=" + Base + "&links=4,5"));
			Assert.Equal(new[] { "4", "5" }, texts.Root.Elements("doc").Select(d => d.Element("lnk").Value).ToArray());
			Assert.Equal("Ежедневный отчет о поступлениях и выплатах № ЕО-5 от 15.03.2024; счет 40201; поступления 13100000.00; выплаты 7150000.00",
				texts.Root.Elements("doc").Last().Element("txt").Value);

			// The browser's crypto plug-in is not here: the signatures are posted as it would.
			string signature = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
			FormUrlEncodedContent signs = new FormUrlEncodedContent(new Dictionary<string, string>
			{
				{ "doc", "D0512884" }, { "db", Uri.UnescapeDataString(Base) + "," + Uri.UnescapeDataString(Base) }, { "links", "4,5" }, { "signs", signature + "," + signature }
			});
			Assert.StartsWith("4,5\r\nOK\r\nПодписано документов: 2", b.Post("AjaxHandler.aspx?act=sign_set_signs", signs).Content.ReadAsStringAsync().Result);
			Assert.StartsWith("Некорректные входные данные", b.Post("AjaxHandler.aspx?act=sign_set_signs", new FormUrlEncodedContent(new Dictionary<string, string>
			{
				{ "doc", "D0512884" }, { "db", Uri.UnescapeDataString(Base) }, { "links", "5" }
			})).Content.ReadAsStringAsync().Result);

			// The document's signing page lists them (kept, their certificates not checked here)
			// and posts one more.
			string path = "DocViewEDS.aspx?Serv=" + Uri.EscapeDataString(Server) + "&Database=mcub&ObjCode=D0512884&Link=5&strip=1";
			string page = b.Text(path);
			Assert.Contains("Документ: Ежедневный отчет о поступлениях и выплатах №ЕО-5 от 15.03.2024", page);
			Assert.Contains("var text0='Ежедневный отчет о поступлениях и выплатах № ЕО-5 от 15.03.2024;", page);
			Assert.Matches("<img alt='UNKNOWN' width='16' height='16' src='images/signstatus_UNKNOWN.gif'/></td><td>[0-9. :]+</td><td>Подписание документа</td><td>analyst</td>", page);
			HttpResponseMessage r = b.PostBack(path, page, new Dictionary<string, string> { { "ctl00$Content$Sign", signature }, { "ctl00$Content$strip", "1" } });
			Assert.Contains("Подписано документов: 1", r.Content.ReadAsStringAsync().Result);
			Assert.Contains("<td>Подписание документа</td><td>analyst</td>", Browser.LoggedIn(Browser.Pda).Text("pda.DocViewEDS.aspx?Serv=" + Uri.EscapeDataString(Server) + "&Database=mcub&ObjCode=D0512884&Link=4"));

			// The print form tells who signed.
			HttpResponseMessage print = b.Get("DocPrint.aspx?link=4&docCode=D0512884&base=" + Base);
			Assert.Contains("<td>Подписан: analyst ", b.Text(Frame(b.Text(print.Headers.Location.OriginalString.TrimStart('/')), "frReport")));
		}

		#endregion

		#region Delo

		[Fact]
		public void Delo_ListsTasksAndATaskGetsTwoExecutors()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string list = b.Text("DeloList.aspx?mode=0&strip=1");
			Assert.Contains("<span>Всего: 8</span>", list);
			// The state of each letter: 101's task done, 102's in work, 103 without tasks.
			Assert.Contains("DeloEdit.aspx%3flink%3d101%26docTip%3d1%26strip%3d1')\"><img alt='Статус' src='images/green.png'", list);
			Assert.Contains("DeloEdit.aspx%3flink%3d102%26docTip%3d1%26strip%3d1')\"><img alt='Статус' src='images/blue.png'", list);
			Browser pda = Browser.LoggedIn(Browser.Pda);
			Assert.Equal(4, Regex.Matches(pda.Text("pda.DeloList.aspx?mode=1"), "<tr class=\"row[01]\"><td><a href='pda.DeloEdit.aspx\\?link=1[0-9]+&amp;docTip=1'>").Count);
			Assert.Contains("<a href='pda.DeloList.aspx?mode=1'>", pda.Text("PDA.Navigator.aspx"));

			string task = "Подготовить справку " + Guid.NewGuid().ToString("N").Substring(0, 8);
			string card = "DeloEdit.aspx?link=103&docTip=1&strip=1";
			string page = b.Text(card + "&addLinkPor=0&addTextPor=" + Uri.EscapeDataString(task));
			string link = Regex.Match(page, "SelPor\\(([0-9]+)\\)'[^>]*>" + task + "</a>").Groups[1].Value;
			b.Text(card + "&selPor=" + link + "&v=12");
			page = b.Text(card + "&selPor=" + link + "&v=13");
			string[] executors = Regex.Matches(page, "<td>([^<]+)</td><td style='text-align:left'>[^<]+</td><td>&nbsp;</td><td><a href='javascript:IspDel\\(([0-9]+)\\)'>")
				.Cast<Match>().Select(m => m.Groups[1].Value + "=" + m.Groups[2].Value).ToArray();
			Assert.Equal(new[] { "Кузнецов М. Д.", "Смирнов Н. Л." }, executors.Select(e => e.Split('=')[0]).ToArray());
			page = b.Text(card + "&selPor=" + link + "&delIsp=" + executors[0].Split('=')[1]);
			Assert.DoesNotContain("Кузнецов М. Д.", page);
			Assert.Contains("<td>Смирнов Н. Л.</td>", page);
			Assert.DoesNotContain(task, b.Text(card + "&delPor=" + link));

			// The handheld card does the same.
			card = "pda.DeloEdit.aspx?link=104&docTip=1";
			page = pda.Text(card + "&addLinkPor=0&addTextPor=" + Uri.EscapeDataString(task));
			link = Regex.Match(page, "SelPor\\(([0-9]+)\\)'[^>]*>" + task + "</a>").Groups[1].Value;
			Assert.Contains("Кузнецов М. Д.", pda.Text(card + "&selPor=" + link + "&v=12"));
			Assert.DoesNotContain(task, pda.Text(card + "&delPor=" + link));
		}

		[Fact]
		public void Delo_ACardPostedBackAddsItsTaskOnce()
		{
			Browser pda = Browser.LoggedIn(Browser.Pda);
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string task = "Сверить остатки " + Guid.NewGuid().ToString("N").Substring(0, 8);
			foreach (var card in new[] { new { b = pda, path = "pda.DeloEdit.aspx?link=104&docTip=1" }, new { b, path = "DeloEdit.aspx?link=103&docTip=1&strip=1" } })
			{
				string path = card.path + "&addLinkPor=0&addTextPor=" + Uri.EscapeDataString(task);
				HttpResponseMessage r = card.b.PostBack(path, card.b.Text(path), new Dictionary<string, string>());
				string[] links = Regex.Matches(r.Content.ReadAsStringAsync().Result, "SelPor\\(([0-9]+)\\)'[^>]*>" + task + "</a>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
				foreach (string link in links)
					card.b.Text(card.path + "&delPor=" + link);
				Assert.Single(links);
			}
		}

		[Fact]
		public void DeloList_AnAsteriskInTheFilterIsLookedForAsItIs()
		{
			string list = Browser.LoggedIn(Browser.Desktop).Text("DeloList.aspx?mode=0&strip=1&filt=" + Uri.EscapeDataString("выделении*средств"));
			// No letter's name holds an asterisk.
			Assert.Contains("<span>Всего: 0</span>", list);
		}

		#endregion

		#region Map

		static string Ajax(Browser b, string method, string json)
		{
			StringContent content = new StringContent(json, Encoding.UTF8);
			content.Headers.Add("X-AjaxPro-Method", method);
			return b.Post(Maps, content).Content.ReadAsStringAsync().Result;
		}

		[Fact]
		public void Map_APixelGivesItsRegionInfoAndReports()
		{
			// images/map.png: the northern region (0x33CC66) at 120,40, the city (0x3399FF) at
			// 160,105, outside the regions at 5,5.
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string page = b.Text("FormMaps.aspx");
			Assert.Contains("<script src=\"/ajaxpro/Allabex.Web.MCUB.FormMaps,WebMCUB.ashx\" type=\"text/javascript\"></script>", page);
			Assert.DoesNotContain("btInpayments", page);
			Assert.Equal("{\"value\":3394662}", Ajax(b, "getColor", "{\"X\":120,\"Y\":40}"));
			Assert.Equal("{\"value\":\"11^0\"}", Ajax(b, "MapsClick", "{\"X\":120,\"Y\":40}"));
			Assert.Equal("{\"value\":\"NoInfo\"}", Ajax(b, "MapsClick", "{\"X\":5,\"Y\":5}"));
			Assert.Equal("{\"value\":\"20240301|20240331\"}", Ajax(b, "SetNewPeriod", "{}"));
			Assert.Equal("{\"value\":\"Городской округ|Население: 154300|План: 47833000.00 руб.; исполнено: 42741100.00 руб. (89.4%)|\"}", Ajax(b, "GetRaionInfo", "{\"X\":160,\"Y\":105}"));
			Assert.Equal("{\"value\":\"NoInfo\"}", Ajax(b, "GetRaionInfo", "{\"X\":5,\"Y\":5}"));
			string menu = Ajax(b, "getMenu", "{\"color\":3394662}");
			Assert.StartsWith("{\"value\":\"YMenu.addItem(1,-1,\\\"Отчеты\\\");\\r\\nYMenu.addItem(2,1,\\\"Доходы и выплаты по дням\\\",\\\"window.open(\\u0027CustomReport.aspx?link=1\\u0027)\\\");", menu);
			Assert.Contains("FormMapDetails.aspx?corr=11&start=20240301&end=20240331&mode=0&name=North", menu);

			// The region's budget execution: a grid per section.
			string details = b.Text("FormMapDetails.aspx?corr=11&start=20240301&end=20240331&mode=0&name=North");
			Assert.Contains("<span id=\"lbText\">North [01032024-31032024]</span>", details);
			Assert.Equal(3, Regex.Matches(details, "<table id=\"uwta_ctl0[0-2]_uwg[0-2]\"").Count);
			Assert.Matches(">Расходы бюджета — всего</td><td class=\"[^\"]+\">200</td>", details);

			// On the handheld a click on the map image opens the region's page.
			Browser pda = Browser.LoggedIn(Browser.Pda);
			Assert.Contains("<a href=\"pda.Map.aspx\"><img src=\"" + SiteFixture.Url + "images/map.png\" ismap=\"ismap\" width=\"240\" height=\"160\" /></a>", pda.Text("pda.Map.aspx"));
			HttpResponseMessage r = pda.Get("pda.Map.aspx?120,40");
			Assert.Equal("/pda.MapMenu.aspx?x=120&y=40", r.Headers.Location.OriginalString);
			string region = pda.Text("pda.MapMenu.aspx?x=120&y=40");
			Assert.Contains("Северный район<br />Население: 41200<br />План: 12772000.00 руб.; исполнено: 11412400.00 руб. (89.4%)<br />", region);
			Assert.Contains("<LI class=\"lvl1\"><A href='CustomReport.aspx?link=1'>Доходы и выплаты по дням</A></LI>", region);
			Assert.Contains("<script>window.history.go(-1);</script>", pda.Text("pda.MapMenu.aspx?x=5&y=5"));
		}

		#endregion
	}
}
