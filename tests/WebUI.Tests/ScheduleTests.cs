using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebSchedule;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// A schedule of three appointments on Tuesday 5 March 2024 (UTC): a stand-up at 9:00, lunch
	/// at 12:00 for an hour, and a sync at 16:00 repeating daily three times; with a day view and a
	/// month view on a page. The views are rendered directly: they validate their licence when
	/// they join a page, so the tests begin behind that check.
	/// </summary>
	public class ScheduleTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		readonly WebScheduleInfo info = new WebScheduleInfo { ID = "info" };
		readonly WebDayView day = new WebDayView { ID = "day", WebScheduleInfoID = "info" };
		readonly WebMonthView month = new WebMonthView { ID = "month", WebScheduleInfoID = "info" };

		public ScheduleTests()
		{
			var page = new Page();
			page.Controls.Add(info);
			page.Controls.Add(day);
			page.Controls.Add(month);
			info.TimeZone = TimeZoneInfo.Utc;
			info.Culture = "en-US";
			info.ActiveDay = new DateTime(2024, 3, 5);
			Add("Stand-up", 9, 30).Location = "Room 1";
			Add("Lunch", 12, 60);
			Appointment sync = Add("Sync", 16, 15);
			Assert.True(sync.CreateRecurrence());
			sync.Recurrence.MaxOccurrences = 3;
		}

		Appointment Add(string subject, int hour, int minutes)
		{
			var appointment = new Appointment(info) { Subject = subject };
			appointment.StartDateTime = new SmartDate(2024, 3, 5, hour, 0, 0);
			appointment.Duration = TimeSpan.FromMinutes(minutes);
			info.Activities.Add(appointment);
			return appointment;
		}

		static object Call(Type type, object target, string method, params object[] args)
		{
			try
			{
				return type.GetMethod(method, Any).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static string Render(Control control)
		{
			var text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		// The markup from the marker to the next cell of the same kind (or the end).
		static string Cell(string html, string marker, params string[] next)
		{
			int start = html.IndexOf(marker);
			Assert.True(start >= 0, marker);
			int end = html.Length;
			foreach (string cell in next)
			{
				int found = html.IndexOf(cell, start + marker.Length);
				if (found >= 0 && found < end)
					end = found;
			}
			return html.Substring(start, end - start);
		}

		// What the views do after their licence check when they join the page: find the schedule
		// and tell it of them.
		void Connect()
		{
			Call(typeof(WebScheduleViewBase), day, "ConnectScheduleInfo");
			Call(typeof(WebScheduleViewBase), month, "ConnectScheduleInfo");
		}

		static readonly string[] Slot = { "uie=\"SLOT\"", "uie=\"LABL\"" };
		const string Day = "<td";

		[Fact]
		public void DayViewRendersTheTimeSlotsOfTheDaysWithTheAppointmentsStartingInThem()
		{
			Assert.Throws<LicenseException>(() => Call(typeof(WebDayView), day, "OnInit", EventArgs.Empty));
			day.VisibleDays = 2;
			string html = Render(day);

			Assert.Equal(2 * 48, Regex.Matches(html, "uie=\"SLOT\"").Count);
			Assert.Contains("Tuesday, March 5", html);
			Assert.Contains("Wednesday, March 6", html);
			string standup = Cell(html, "slot=\"18\" day=\"2024-2-5\"", Slot);
			Assert.Contains("Stand-up (Room 1)", standup);
			Assert.Contains("height:18px", standup);
			Assert.Contains("height:38px", Cell(html, "slot=\"24\" day=\"2024-2-5\"", Slot));
			Assert.Contains("Lunch", Cell(html, "slot=\"24\" day=\"2024-2-5\"", Slot));
			Assert.DoesNotContain("Lunch", Cell(html, "slot=\"24\" day=\"2024-2-6\"", Slot));
			// The series' next occurrence is on the next day, marked as an occurrence.
			string occurrence = Cell(html, "slot=\"32\" day=\"2024-2-6\"", Slot);
			Assert.Contains("Sync", occurrence);
			Assert.Contains("uie=\"AIMR\"", occurrence);
			Assert.Contains("Sync", Cell(html, "slot=\"32\" day=\"2024-2-5\"", Slot));
			Assert.Contains("igdv_WorkingTimeSlotStyle", Cell(html, "slot=\"16\" day=\"2024-2-5\"", Slot));
			Assert.Contains("igdv_NonWorkingTimeSlotStyle", Cell(html, "slot=\"15\" day=\"2024-2-5\"", Slot));
		}

		[Fact]
		public void AppointmentsEndingAtMidnightAreNotMultiDayAndATimedOneKeepsItsTimeSlots()
		{
			Appointment late = Add("Late", 22, 120);
			var holiday = new Appointment(info) { Subject = "Holiday", AllDayEvent = true };
			holiday.StartDateTime = new SmartDate(2024, 3, 5);
			holiday.Duration = TimeSpan.FromDays(1);
			Assert.False(holiday.IsMultiDay);
			Assert.False(late.IsMultiDay);
			Assert.Contains("Late", Cell(Render(day), "slot=\"44\" day=\"2024-2-5\"", Slot));
		}

		[Fact]
		public void TheSeriesEndsAfterItsOccurrencesAndAVarianceTakesThePlaceOfTheOccurrenceItMoves()
		{
			Appointment root = (Appointment)info.Activities[2];
			var moved = (AppointmentVariance)root.CreateVariance(new SmartDate(2024, 3, 6, 16, 0, 0), new SmartDate(2024, 3, 6, 18, 0, 0));
			moved.Subject = "Sync, later";

			ArrayList week = info.GetActivities(new SmartDate(2024, 3, 4), new SmartDate(2024, 3, 11));
			var subjects = new ArrayList();
			foreach (Appointment appointment in week)
				subjects.Add(appointment.Subject + "@" + appointment.StartDateTimeUtc.Value.ToString("d HH"));
			Assert.Equal(new[] { "Stand-up@5 09", "Lunch@5 12", "Sync@5 16", "Sync, later@6 18", "Sync@7 16" }, subjects.ToArray());
			Assert.True(((Activity)week[2]).IsOccurrence);
			Assert.Equal(new SmartDate(2024, 3, 6, 16, 0, 0), ((Activity)week[3]).OriginalStartDateTimeUtc);
			Assert.Throws<InvalidOperationException>(() => ((Activity)week[2]).CreateRecurrence());
		}

		[Fact]
		public void MonthViewRendersTheMonthWithTheAppointmentsOnTheirDays()
		{
			Assert.Throws<LicenseException>(() => Call(typeof(WebMonthView), month, "OnInit", EventArgs.Empty));
			info.FirstDayOfWeek = System.Web.UI.WebControls.FirstDayOfWeek.Monday;
			string html = Render(month);

			Assert.Contains("March 2024", html);
			// Weeks from Monday: Saturday and Sunday share a column.
			Assert.Equal(6, Regex.Matches(html, "uie=\"COMPDAY\"").Count);
			Assert.Contains("Sat/Sun", html);
			Assert.Contains("Stand-up", Cell(html, "date=\"2024-2-5\"", Day));
			Assert.Contains("Lunch", Cell(html, "date=\"2024-2-5\"", Day));
			Assert.Contains("igmv_ActiveDayStyle", Cell(html, "date=\"2024-2-5\"", Day));
			Assert.Contains("Sync", Cell(html, "date=\"2024-2-6\"", Day));
			Assert.Contains("Sync", Cell(html, "date=\"2024-2-7\"", Day));
			Assert.DoesNotContain("Sync", Cell(html, "date=\"2024-2-8\"", Day));
			Assert.DoesNotContain("Lunch", Cell(html, "date=\"2024-2-4\"", Day));
		}

		[Fact]
		public void MonthViewWeeksFromSundayStartOnMondayToKeepTheCompressedWeekendTogether()
		{
			Assert.Throws<LicenseException>(() => Call(typeof(WebMonthView), month, "OnInit", EventArgs.Empty));
			string html = Render(month);

			Assert.Equal(6, Regex.Matches(html, "uie=\"COMPDAY\"").Count);
			Assert.Contains("Sat/Sun", html);
			Assert.Contains("date=\"2024-1-26\"", html);
			Assert.DoesNotContain("date=\"2024-1-25\"", html);
		}

		[Fact]
		public void NavigateCallbackMovesTheActiveDayAndReturnsTheNewDaysMarkup()
		{
			Connect();
			var moves = new ArrayList();
			info.ActiveDayChanged += (sender, e) => moves.Add(e.OldActiveDay.Day + ">" + e.NewActiveDay.Day);
			var callback = (ICallbackEventHandler)info;

			callback.RaiseCallbackEvent("operation=Navigate&requestType=html&id=day&ActiveDay=2024-3-6");
			string html = callback.GetCallbackResult();
			Assert.Equal(new DateTime(2024, 3, 6), info.ActiveDay);
			Assert.Equal(new[] { "5>6" }, moves.ToArray());
			Assert.StartsWith("<table", html.Trim());
			Assert.DoesNotContain("_MAIN", html);
			Assert.Contains("Wednesday, March 6", html);
			Assert.Contains("Sync", Cell(html, "slot=\"32\" day=\"2024-2-6\"", Slot));
			Assert.DoesNotContain("Stand-up", html);

			callback.RaiseCallbackEvent("operation=Navigate&requestType=json&id=day");
			Assert.StartsWith("\"info\",\"2024-2-6\",0,15,30,2,-1,16,", callback.GetCallbackResult());
			callback.RaiseCallbackEvent("operation=Other&requestType=html&id=day");
			Assert.Equal("", callback.GetCallbackResult());
		}

		[Fact]
		public void AJsonCallbackAnswersTheViewsPropertiesWithoutAnEarlierRendering()
		{
			Connect();
			var callback = (ICallbackEventHandler)info;
			callback.RaiseCallbackEvent("operation=Navigate&requestType=json&id=day");
			Assert.StartsWith("\"info\",\"2024-2-5\",", callback.GetCallbackResult());
			callback.RaiseCallbackEvent("operation=Navigate&requestType=json&id=month");
			Assert.StartsWith("\"info\",", callback.GetCallbackResult());
		}

		[Fact]
		public void AnActiveDayChangingHandlerKeepsTheDayOfANavigateCallback()
		{
			Connect();
			info.ActiveDayChanging += (sender, e) => e.Cancel = e.NewActiveDay.DayOfWeek == DayOfWeek.Saturday;
			var callback = (ICallbackEventHandler)info;
			callback.RaiseCallbackEvent("operation=Navigate&requestType=html&id=day&ActiveDay=2024-3-9");
			Assert.Equal(new DateTime(2024, 3, 5), info.ActiveDay);
			Assert.Contains("Tuesday, March 5", callback.GetCallbackResult());
		}

		[Fact]
		public void PostedClientStateSetsTheActiveDayThroughTheEventItsPropertyIsLinkedTo()
		{
			var changing = new ArrayList();
			info.ActiveDayChanging += (sender, e) => { changing.Add(e.NewActiveDay.Day); e.Cancel = e.NewActiveDay.Day == 9; };
			var handler = (IPostBackDataHandler)info;
			var posted = new NameValueCollection();

			posted["info"] = HttpUtility.UrlEncode("<WebScheduleInfo><ClientState ActiveDay=\"2024-3-8\" /></WebScheduleInfo>");
			Assert.False(handler.LoadPostData("info", posted));
			Assert.Equal(new DateTime(2024, 3, 8), info.ActiveDay);
			posted["info"] = HttpUtility.UrlEncode("<WebScheduleInfo><ClientState ActiveDay=\"2024-3-9\" /></WebScheduleInfo>");
			handler.LoadPostData("info", posted);
			Assert.Equal(new DateTime(2024, 3, 8), info.ActiveDay);
			Assert.Equal(new object[] { 8, 9 }, changing.ToArray());
			posted["info"] = "not xml";
			Assert.False(handler.LoadPostData("info", posted));
			Assert.Equal(new DateTime(2024, 3, 8), info.ActiveDay);

			// The month view's posted state names the month it shows.
			posted["month"] = HttpUtility.UrlEncode("<WebMonthView><ControlState CurrentMonth=\"2024:4:1\" /></WebMonthView>");
			((IPostBackDataHandler)month).LoadPostData("month", posted);
			Assert.Contains("April 2024", Render(month));
		}

		static T RoundTrip<T>(T control, T loaded) where T : Control
		{
			var formatter = new LosFormatter();
			var text = new StringWriter();
			formatter.Serialize(text, typeof(Control).GetMethod("SaveViewState", Any).Invoke(control, null));
			typeof(Control).GetMethod("TrackViewState", Any).Invoke(loaded, null);
			typeof(Control).GetMethod("LoadViewState", Any).Invoke(loaded, new[] { formatter.Deserialize(text.ToString()) });
			return loaded;
		}

		[Fact]
		public void ClientEventsAndAutoPostBackFlagsPersistThroughTheOwnersViewState()
		{
			foreach (Control control in new Control[] { info, day, month })
				typeof(Control).GetMethod("TrackViewState", Any).Invoke(control, null);
			info.ClientEvents.ActiveDayChanged = "dayChanged";
			info.ClientEvents.ActivityAdding = "adding";
			day.ClientEvents.NavigateNext = "next";
			month.ClientEvents.Navigate = "navigate";
			month.ClientEvents.MouseUp = "up";

			WebScheduleInfo loadedInfo = RoundTrip(info, new WebScheduleInfo());
			Assert.Equal(new[] { "dayChanged", "adding", "" }, new[] { loadedInfo.ClientEvents.ActiveDayChanged, loadedInfo.ClientEvents.ActivityAdding, loadedInfo.ClientEvents.ActiveDayChanging });
			Assert.Equal("next", RoundTrip(day, new WebDayView()).ClientEvents.NavigateNext);
			WebMonthView loadedMonth = RoundTrip(month, new WebMonthView());
			Assert.Equal(new[] { "navigate", "up", "" }, new[] { loadedMonth.ClientEvents.Navigate, loadedMonth.ClientEvents.MouseUp, loadedMonth.ClientEvents.MouseDown });

			// ActiveDayChanged, not ActivityAdding, posts back once the page handles the active day's events.
			Assert.Contains("\"ActivityAdding\":[\"adding\",false]", Render(info));
			info.ActiveDayChanged += (sender, e) => { };
			Assert.True(info.ActiveDayEventsRegistered());
			string html = Render(info);
			Assert.Contains("\"ActiveDayChanged\":[\"dayChanged\",true]", html);
			Assert.Contains("\"ActivityAdding\":[\"adding\",false]", html);
		}
	}
}
