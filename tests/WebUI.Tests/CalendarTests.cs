using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.UI;
using Infragistics.Web.UI.EditorControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The month calendar declares a licence provider, whose check runs when it joins a page: these
	/// tests render it and post its client state to it directly, behind the check.
	/// </summary>
	public class CalendarTests : IClassFixture<FrameworkSite>
	{
		readonly FrameworkSite site;

		public CalendarTests(FrameworkSite site)
		{
			this.site = site;
		}

		static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static WebMonthCalendar May2012()
		{
			var calendar = new WebMonthCalendar { ID = "cal", Culture = new CultureInfo("de-DE"), VisibleMonth = new DateTime(2012, 5, 1) };
			calendar.EnableWeekNumbers = true;
			calendar.WeekRule = CalendarWeekRule.FirstFourDayWeek;
			calendar.FooterContent = "Heute: {0:d}";
			calendar.CustomDays.Add(new CalendarCustomDay(new DateTime(2012, 5, 17), "holiday") { ToolTip = "Feiertag" });
			return calendar;
		}

		static string Render(WebMonthCalendar calendar)
		{
			var text = new StringWriter();
			calendar.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		// Posts the client state {"n":{named}} to the calendar as a page does; true when it raised events.
		static bool Post(WebMonthCalendar calendar, string named)
		{
			var form = new NameValueCollection { { "cal_clientState", "{\"p\":[],\"n\":{" + named + "}}" } };
			bool changed = ((IPostBackDataHandler)calendar).LoadPostData("cal", form);
			if (changed)
				((IPostBackDataHandler)calendar).RaisePostDataChangedEvent();
			return changed;
		}

		static string Cell(string html, string date)
		{
			Match match = Regex.Match(html, "<td[^>]*dt=\"" + date + "\"[^>]*>[^<]*</td>");
			Assert.True(match.Success, date + " not rendered");
			return match.Value;
		}

		[Fact]
		public void TheVisibleMonthRendersInItsCultureWithWeekendAndCustomDaysWeekNumbersAndFooter()
		{
			string html = Render(May2012());
			Assert.Contains("<span mkr=\"month\">Mai</span> <span mkr=\"year\">2012</span>", html);
			// A German week starts on Monday; 30 April to 6 May 2012 is week 18.
			Assert.Matches("<th class=\"igmc_DayOfTheWeek\">Mo</th>\\s*<th class=\"igmc_DayOfTheWeek\">Di</th>", html);
			Assert.Matches("<td class=\"igmc_WeekNumber\">18</td>\\s*<td class=\"igmc_Day igmc_OtherMonthDay\" mkr=\"d\" dt=\"2012-04-30\">30</td>", html);
			Assert.Contains("igmc_WeekendDay", Cell(html, "2012-05-05"));
			Assert.DoesNotContain("igmc_WeekendDay", Cell(html, "2012-05-04"));
			Assert.Contains("class=\"igmc_Day holiday\"", Cell(html, "2012-05-17"));
			Assert.Contains("title=\"Feiertag\"", Cell(html, "2012-05-17"));
			Assert.Contains("Heute: " + DateTime.Today.ToString("d", new CultureInfo("de-DE")), html);
			Assert.Contains("ig_initControl(\"Infragistics.Web.UI.WebMonthCalendar\",\"cal\"", html);
			Assert.Contains("&quot;Z2&quot;:&quot;2012,5,17,0,holiday,Feiertag&quot;", html);
		}

		[Fact]
		public void APostedSelectionRaisesSelectedDateChangedWithTheNewDate()
		{
			WebMonthCalendar calendar = May2012();
			DateTime oldValue = DateTime.Today, newValue = DateTime.MinValue;
			calendar.SelectedDateChanged += (sender, e) => { oldValue = e.OldValue; newValue = e.NewValue; };
			Assert.True(Post(calendar, "\"Z5\":\"2012-05-10\",\"vm\":\"2012-05-01\""));
			Assert.Equal(DateTime.MinValue, oldValue);
			Assert.Equal(new DateTime(2012, 5, 10), newValue);
			Assert.Contains("igmc_SelectedDay", Cell(Render(calendar), "2012-05-10"));
		}

		[Fact]
		public void APostedMonthRaisesVisibleMonthChanged()
		{
			WebMonthCalendar calendar = May2012();
			DateTime oldMonth = DateTime.MinValue, newMonth = DateTime.MinValue;
			calendar.VisibleMonthChanged += (sender, e) => { oldMonth = e.OldValue; newMonth = e.NewValue; };
			Assert.True(Post(calendar, "\"vm\":\"2012-06-01\""));
			Assert.Equal(new DateTime(2012, 5, 1), oldMonth);
			Assert.Equal(new DateTime(2012, 6, 1), newMonth);
			Assert.Contains("<span mkr=\"month\">Juni</span>", Render(calendar));
			// The same month posted again is no change.
			Assert.False(Post(calendar, "\"vm\":\"2012-06-01\""));
		}

		[Fact]
		public void ADateOutsideMinAndMaxDateIsRefused()
		{
			WebMonthCalendar calendar = May2012();
			calendar.MaxDate = new DateTime(2012, 5, 20);
			bool raised = false;
			calendar.SelectedDateChanged += (sender, e) => raised = true;
			Assert.False(Post(calendar, "\"Z5\":\"2012-05-25\""));
			Assert.False(raised);
			Assert.Equal(0, calendar.SelectedDates.Count);
			string cell = Cell(Render(calendar), "2012-05-25");
			Assert.Contains("igmc_DisabledDay", cell);
			Assert.Contains("dis=\"1\"", cell);
			// A visible month past MaxDate is shown as the month of MaxDate.
			calendar.VisibleMonth = new DateTime(2013, 1, 1);
			Assert.Contains("<span mkr=\"month\">Mai</span> <span mkr=\"year\">2012</span>", Render(calendar));
		}

		[Fact]
		public void MultipleSelectionKeepsSeveralDatesAcrossAPostBack()
		{
			WebMonthCalendar calendar = May2012();
			calendar.SelectionType = CalendarSelectionType.Multiple;
			Call(calendar, "TrackViewState");
			Assert.True(Post(calendar, "\"Z5\":\"2012-05-09|2012-05-08\""));
			Assert.Equal(new[] { new DateTime(2012, 5, 8), new DateTime(2012, 5, 9) }, calendar.SelectedDates);
			string html = Render(calendar);
			Assert.Contains("&quot;Z5&quot;:&quot;2012-05-08|2012-05-09&quot;", html);

			// The next request: view state through the page's formatter, then the same client state.
			var formatter = new LosFormatter();
			var saved = new StringWriter();
			formatter.Serialize(saved, Call(calendar, "SaveViewState"));
			WebMonthCalendar next = May2012();
			next.SelectionType = CalendarSelectionType.Multiple;
			Call(next, "TrackViewState");
			Call(next, "LoadViewState", formatter.Deserialize(saved.ToString()));
			Assert.False(Post(next, "\"Z5\":\"2012-05-08|2012-05-09\""));
			Assert.Equal(2, next.SelectedDates.Count);
			Assert.Contains("igmc_SelectedDay", Cell(Render(next), "2012-05-09"));
		}

		[Fact]
		public void OnAPageTheCalendarsLicenceIsRefusedWhenItJoins()
		{
			string html = site.Host.Get("calendar.aspx");
			Assert.Contains("LicenseException", html);
			Assert.Contains("No installed licence key was found for WebMonthCalendar.", html);
		}
	}
}
