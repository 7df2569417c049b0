using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The scripts a report sheet calls and the images the pages name are served.
	/// </summary>
	[Collection("site")]
	public class SiteScriptsAndImagesTests
	{
		static readonly string Base = Uri.EscapeDataString(Site.Setting("server") + "." + Site.Setting("database"));

		[Fact]
		public void ReportSheet_LoadsJQueryWithWindowLoad_AndTheShadowPlugIn()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop);
			string page = b.Text("CustomReport.aspx?date=15.03.2024&link=1&base=" + Base);
			string frames = b.Text(Regex.Match(page, "<iframe id='innerframe' src='/([^']*)'").Groups[1].Value);
			string sheet = b.Text(Regex.Match(frames, "<frame src='/([^']*)' name='frReport'").Groups[1].Value);
			Assert.Contains("$(window).load(function(){", sheet);
			Assert.Contains("$('.shadowon').shadowOn({ imageset: 46 });", sheet);

			string jquery = b.Text("KS_SCRIPTS/jquery.min.js");
			Assert.StartsWith("/*! jQuery v1.", jquery);
			string shadow = b.Text("KS_SCRIPTS/jquery.shadowon.js");
			Assert.Contains("$.fn.shadowOn = function (options)", shadow);
			Assert.Contains("$.fn.shadowOn.defaults = { imagepath: ''", shadow);
		}

		[Fact]
		public void ImagesThePagesName_AreServed()
		{
			Browser b = Browser.LoggedIn(Browser.Desktop), pda = Browser.LoggedIn(Browser.Pda);
			string pages = b.Text("DeloList.aspx?mode=0&strip=1") + b.Text("DeloEdit.aspx?link=102&docTip=1&strip=1")
				+ b.Text("ReportsList.aspx?link=10&base=" + Base) + b.Text("AdditionalReports.aspx?id=1") + b.Text("AccStateList.aspx")
				+ b.Text("DocViewEDS.aspx?Serv=" + Uri.EscapeDataString(Site.Setting("server")) + "&Database=mcub&ObjCode=D0512884&Link=5&strip=1")
				+ pda.Text("pda.DeloEdit.aspx?link=102&docTip=1") + pda.Text("PDA.Navigator.aspx");
			SortedSet<string> images = new SortedSet<string>();
			foreach (Match m in Regex.Matches(pages, "src='/?images/([^']+)'"))
			{
				images.Add("images/" + m.Groups[1].Value);
				// The left menu shows the report, extra report and account items' images from images/mini/.
				if (Regex.IsMatch(m.Groups[1].Value, "^(notePcc_|acc_state)"))
					images.Add("images/mini/" + m.Groups[1].Value);
			}
			Assert.Contains("images/add.gif", images);
			Assert.Contains("images/signstatus_UNKNOWN.gif", images);
			Assert.Contains("images/mini/notePcc_2.png", images);
			foreach (string image in images)
				Assert.True(HttpStatusCode.OK == b.Get(image).StatusCode, image);
		}
	}
}
