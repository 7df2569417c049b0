using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Util.Serialization;
using Infragistics.WebUI.WebSchedule;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The date chooser validates its licence in its constructor, so each chooser here is made
	/// without it, given what the constructor sets after the check.
	/// </summary>
	public class DateChooserTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		readonly Page page = new Page();
		readonly ArrayList raised = new ArrayList();

		static void Set(object target, string field, object value)
		{
			target.GetType().GetField(field, Any).SetValue(target, value);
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

		WebDateChooser Make(string id)
		{
			var chooser = (WebDateChooser)FormatterServices.GetUninitializedObject(typeof(WebDateChooser));
			typeof(WebControl).GetConstructor(Any, null, Type.EmptyTypes, null).Invoke(chooser, null);
			var dropDown = new Infragistics.WebUI.WebDropDown.WebDropDown();
			var calendar = new WebCalendar();
			Set(chooser, "dropdown", dropDown);
			Set(chooser, "calendar", calendar);
			Set(calendar, "owner", chooser);
			Call(typeof(WebDateChooser), chooser, "InitID", false);
			Set(dropDown.GetType().GetField("rp", Any).GetValue(dropDown), "owner", chooser);
			Set(chooser, "agent", new WebAgent(chooser, "WebDateChooser"));
			calendar.VisibleMonthChanged += (VisibleMonthChangedHandler)Delegate.CreateDelegate(typeof(VisibleMonthChangedHandler), chooser, typeof(WebDateChooser).GetMethod("OnVisibleMonthChanged", Any));
			calendar.ValueChanged += (ValueChangedHandler)Delegate.CreateDelegate(typeof(ValueChangedHandler), chooser, typeof(WebDateChooser).GetMethod("OnDownLevelCalendarValueChanged", Any));

			chooser.ID = id;
			page.Controls.Add(chooser);
			chooser.ValueChanged += (sender, e) => { raised.Add("changed " + e.Value + " from " + e.OldValue); e.Cancel = e.Value is DateTime && ((DateTime)e.Value).Day == 13; };
			chooser.InvalidDateEntered += (sender, e) => raised.Add("invalid " + e.Reason + " '" + e.Text + "'");
			return chooser;
		}

		static string Render(Control control)
		{
			var text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		[Fact]
		public void TheConstructorIsRefusedWithoutALicence()
		{
			Assert.Throws<LicenseException>(() => new WebDateChooser());
		}

		[Fact]
		public void RendersItsTextBoxAndTheCalendarThatDropsDown()
		{
			WebDateChooser chooser = Make("chooser");
			chooser.Value = new DateTime(2024, 3, 5);
			chooser.ShowDropDown = true;
			string html = Render(chooser);

			Assert.Contains("name=\"chooser_input\" value=\"" + new DateTime(2024, 3, 5).ToString("d") + "\"", html);
			Assert.Contains("name=\"chooser_hidden\"", html);
			Assert.Contains("id=\"chooser_DrpPnl1\" class=\"igdc_DropDown\" style=\"position:absolute;z-index:1000;display:block;", html);
			Assert.Contains(new DateTime(2024, 3, 1).ToString("MMMM yyyy"), html);
			Assert.Contains("date=\"2024-3-31\"", html);
			Assert.Contains("ig_createControl(\"WebDateChooser\",\"chooser\",[\"chooser\",\"chooser_DrpPnl1\",\"2024-3-5\"", html);

			chooser.ShowDropDown = false;
			chooser.BrowserTarget = BrowserTarget.DownLevel;
			Call(typeof(WebDateChooser), chooser, "OnInit", EventArgs.Empty);
			html = Render(chooser);
			Assert.Contains("<input class=\"igdc_Edit\" type=\"text\" id=\"chooser_input\"", html);
			Assert.Contains("__doPostBack(&#39;chooser&#39;,&#39;ToggleDropDown&#39;)", html);
			Assert.DoesNotContain("DrpPnl1", html);
		}

		[Fact]
		public void APostedDateRaisesValueChangedAndACancelledChangeKeepsTheOldValue()
		{
			WebDateChooser chooser = Make("chooser");
			chooser.Value = new DateTime(2024, 3, 5);
			var handler = (IPostBackDataHandler)chooser;
			var posted = new NameValueCollection();

			posted["chooser_hidden"] = HttpUtility.UrlEncode("<DateChooser Value=\"2024x3x9\"/>");
			Assert.True(handler.LoadPostData("chooser", posted));
			handler.RaisePostDataChangedEvent();
			Assert.Equal(new DateTime(2024, 3, 9), chooser.Value);

			posted["chooser_hidden"] = HttpUtility.UrlEncode("<DateChooser Value=\"2024x3x9\"/>");
			Assert.False(handler.LoadPostData("chooser", posted));

			posted["chooser_hidden"] = HttpUtility.UrlEncode("<DateChooser Value=\"2024x3x13\"/>");
			Assert.True(handler.LoadPostData("chooser", posted));
			handler.RaisePostDataChangedEvent();
			Assert.Equal(new DateTime(2024, 3, 9), chooser.Value);
			Assert.Equal(new object[] { "changed " + new DateTime(2024, 3, 9) + " from " + new DateTime(2024, 3, 5), "changed " + new DateTime(2024, 3, 13) + " from " + new DateTime(2024, 3, 9) }, raised.ToArray());
		}

		[Fact]
		public void ATypedTextThatIsNoDateOrOutOfRangeRaisesInvalidDateEntered()
		{
			WebDateChooser chooser = Make("chooser");
			chooser.BrowserTarget = BrowserTarget.DownLevel;
			chooser.MaxDate = new DateTime(2024, 12, 31);
			var posted = new NameValueCollection();

			posted["chooser_input"] = "not a date";
			Assert.False(((IPostBackDataHandler)chooser).LoadPostData("chooser", posted));
			posted["chooser_input"] = new DateTime(2025, 1, 2).ToString("d");
			((IPostBackDataHandler)chooser).LoadPostData("chooser", posted);
			chooser.AllowNull = false;
			chooser.Value = "";
			Assert.Equal(new object[] { "invalid ImproperDateFormat 'not a date'", "invalid DateOutOfRange ''", "invalid NullValue ''" }, raised.ToArray());
			// A null value that is not allowed reads as now, kept within the limits.
			Assert.Equal(chooser.MaxDate, chooser.Value);

			// A day picked in the down-level calendar posts back through the calendar.
			((IPostBackEventHandler)chooser.CalendarLayout.Calendar).RaisePostBackEvent("d:2024-3-7");
			Assert.Equal(new DateTime(2024, 3, 7), chooser.Value);
		}

		[Fact]
		public void APresetSavedFromAChooserLoadsIntoAnother()
		{
			WebDateChooser chooser = Make("chooser");
			chooser.Value = new DateTime(2024, 3, 5);
			chooser.NullDateLabel = "(none)";
			chooser.Format = DateFormat.Long;
			chooser.CalendarLayout.DayNameFormat = DayNameFormat.FirstTwoLetters;
			chooser.EditStyle.BackColor = Color.Yellow;
			chooser.ClientSideEvents.InitializeDateChooser = "init";
			var preset = new StringWriter();
			chooser.SavePreset(preset, "yellow", "a yellow chooser", PresetType.All);
			Assert.DoesNotContain("Value\" Value=", preset.ToString());

			WebDateChooser loaded = Make("loaded");
			loaded.NullDateLabel = "other";
			loaded.LoadPreset(new StringReader(preset.ToString()), true);
			Assert.Equal(new object[] { "(none)", DateFormat.Long, DayNameFormat.FirstTwoLetters, Color.Yellow, "init", null },
				new object[] { loaded.NullDateLabel, loaded.Format, loaded.CalendarLayout.DayNameFormat, loaded.EditStyle.BackColor, loaded.ClientSideEvents.InitializeDateChooser, loaded.Value });

			var appearance = new StringWriter();
			chooser.SavePreset(appearance, "look", "", PresetType.Appearance);
			Assert.Contains("BackColor", appearance.ToString());
			Assert.DoesNotContain("NullDateLabel", appearance.ToString());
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
		public void ClientEventsAndAutoPostBackFlagsPersistThroughTheChoosersViewState()
		{
			WebDateChooser chooser = Make("chooser");
			// Declared in the markup, before tracking: the calendar's events then track too, and
			// the declared handler is not saved (the markup declares it again).
			chooser.ClientSideEvents.CalendarRenderDay = "render";
			typeof(Control).GetMethod("TrackViewState", Any).Invoke(chooser, null);
			chooser.ClientSideEvents.InitializeDateChooser = "init";
			chooser.ClientSideEvents.CalendarDateClicked = "clicked";
			chooser.AutoPostBack.ValueChanged = true;
			chooser.AutoPostBack.CalendarMonthChanged = true;
			Assert.True(chooser.CalendarLayout.Calendar.AutoPostBack.VisibleMonthChanged);
			Assert.Equal("ValueChanged CalendarMonthChanged", chooser.AutoPostBack.ToString());

			WebDateChooser loaded = RoundTrip(chooser, Make("loaded"));
			Assert.Equal(new[] { "init", "clicked", "" }, new[] { loaded.ClientSideEvents.InitializeDateChooser, loaded.ClientSideEvents.CalendarDateClicked, loaded.ClientSideEvents.CalendarRenderDay });
			Assert.True(loaded.AutoPostBack.ValueChanged);
			Assert.True(loaded.AutoPostBack.CalendarMonthChanged);
			Assert.Contains(",true,0,", Render(loaded));
		}

		[Fact]
		public void ALayoutStyleDeclaredBeforeTrackingKeepsItsLaterChangesThroughTheViewState()
		{
			WebDateChooser chooser = Make("chooser");
			chooser.CalendarLayout.TitleStyle.BackColor = Color.Navy;
			typeof(Control).GetMethod("TrackViewState", Any).Invoke(chooser, null);
			chooser.CalendarLayout.TitleStyle.ForeColor = Color.White;
			Assert.Equal(Color.White, RoundTrip(chooser, Make("loaded")).CalendarLayout.TitleStyle.ForeColor);
		}

		[Fact]
		public void DropButtonStylesDeclaredBeforeTrackingKeepTheirLaterChangesThroughTheViewState()
		{
			WebDateChooser chooser = Make("chooser");
			chooser.DropButton.Style.BackColor = Color.Navy;
			chooser.DropButton.HoverStyle.BackColor = Color.Navy;
			typeof(Control).GetMethod("TrackViewState", Any).Invoke(chooser, null);
			chooser.DropButton.Style.ForeColor = Color.White;
			chooser.DropButton.HoverStyle.ForeColor = Color.Yellow;
			WebDateChooser loaded = RoundTrip(chooser, Make("loaded"));
			Assert.Equal(Color.White, loaded.DropButton.Style.ForeColor);
			Assert.Equal(Color.Yellow, loaded.DropButton.HoverStyle.ForeColor);
		}
	}
}
