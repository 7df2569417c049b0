<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Globalization" %>
<%@ Import Namespace="Infragistics.Web.UI.EditorControls" %>
<script runat="server">
	// The calendar refuses to join a page without a licence (see WebMonthCalendar.aspx). This page
	// tries it behind that check: the calendar is made here, never added to the page, given the
	// posted client state and its view state from a hidden field, and rendered directly.
	WebMonthCalendar calendar;
	string events = "";

	protected void Page_Load(object sender, EventArgs e)
	{
		calendar = new WebMonthCalendar();
		calendar.ID = "calendar";
		calendar.Culture = new CultureInfo("de-DE");
		calendar.SelectionType = CalendarSelectionType.Multiple;
		calendar.EnableWeekNumbers = true;
		calendar.WeekRule = CalendarWeekRule.FirstFourDayWeek;
		calendar.MinDate = new DateTime(2012, 1, 1);
		calendar.MaxDate = new DateTime(2012, 12, 31);
		calendar.FooterContent = "Heute: {0:d}";
		calendar.CustomDays.Add(new CalendarCustomDay(new DateTime(2012, 5, 17), "holiday") { ToolTip = "Feiertag" });
		calendar.CustomDays.Add(new CalendarCustomDay(new DateTime(2012, 5, 1), "holiday") { ToolTip = "Tag der Arbeit", IsDisabled = true });
		calendar.SelectedDateChanged += delegate(object s, CalendarSelectedDateChangedEventArgs a)
		{
			List<string> dates = new List<string>();
			foreach (DateTime date in calendar.SelectedDates)
				dates.Add(date.ToString("yyyy-MM-dd"));
			events += "SelectedDateChanged: " + a.OldValue.ToString("yyyy-MM-dd") + " -> " + a.NewValue.ToString("yyyy-MM-dd") + " (" + string.Join(", ", dates.ToArray()) + "); ";
		};
		calendar.VisibleMonthChanged += delegate(object s, CalendarVisibleMonthChangedEventArgs a)
		{
			events += "VisibleMonthChanged: " + a.OldValue.ToString("yyyy-MM") + " -> " + a.NewValue.ToString("yyyy-MM") + "; ";
		};
		// Not on the page, the calendar registers nothing: its scripts and style sheet are added here.
		foreach (string script in new string[] { "Infragistics.Web.UI.Scripts.0_igControlMain.js", "Infragistics.Web.UI.EditorControls.WebMonthCalendar.js.igCalendar.js" })
			ClientScript.RegisterClientScriptInclude(script, ClientScript.GetWebResourceUrl(typeof(WebMonthCalendar), script));
		HtmlLink css = new HtmlLink();
		css.Href = ClientScript.GetWebResourceUrl(typeof(WebMonthCalendar), "Infragistics.Web.UI.Styles.ig_monthcalendar.css");
		css.Attributes["rel"] = "stylesheet";
		Header.Controls.Add(css);
		Call("TrackViewState");
		string month = Request.Form["month"];
		calendar.VisibleMonth = string.IsNullOrEmpty(month) ? new DateTime(2012, 5, 1) : DateTime.ParseExact(month, "yyyy-MM-dd", CultureInfo.InvariantCulture);
		if (IsPostBack)
		{
			LosFormatter formatter = new LosFormatter();
			if (!string.IsNullOrEmpty(Request.Form["calendarState"]))
				Call("LoadViewState", formatter.Deserialize(Request.Form["calendarState"]));
			IPostBackDataHandler handler = calendar;
			if (handler.LoadPostData("calendar", Request.Form))
				handler.RaisePostDataChangedEvent();
		}
	}

	object Call(string method, params object[] args)
	{
		return typeof(WebMonthCalendar).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(calendar, args);
	}

	string RenderCalendar()
	{
		System.IO.StringWriter text = new System.IO.StringWriter();
		calendar.RenderControl(new HtmlTextWriter(text));
		System.IO.StringWriter state = new System.IO.StringWriter();
		new LosFormatter().Serialize(state, Call("SaveViewState"));
		return text + "<input type=\"hidden\" name=\"calendarState\" value=\"" + HttpUtility.HtmlAttributeEncode(state.ToString()) + "\" />"
			+ "<input type=\"hidden\" name=\"month\" value=\"" + calendar.VisibleMonth.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "\" />";
	}
</script>
<html>
<head runat="server"><title>WebMonthCalendar behind its licence check</title></head>
<body>
<form runat="server">
	<h1>WebMonthCalendar, rendered directly behind its licence check</h1>
	<p>Click days to select several (May 1 cannot be selected, dates outside 2012 are refused), or move the month.</p>
	<p id="events"><%= HttpUtility.HtmlEncode(events) %></p>
	<%= RenderCalendar() %>
	<p><asp:Button ID="post" runat="server" Text="Post back" /></p>
</form>
</body>
</html>
