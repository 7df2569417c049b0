<%@ Page Language="C#" %>
<%@ Import Namespace="Infragistics.WebUI.WebSchedule" %>
<script runat="server">
	// The schedule's active day, posted back as client state (the hidden field under the
	// schedule's UniqueID) or moved by a view's callback; its events write what happened.
	void Page_Init(object sender, EventArgs e)
	{
		info.TimeZone = TimeZoneInfo.Utc;
		info.ActiveDayChanging += delegate(object s, ActiveDayChangingEventArgs a)
		{
			a.Cancel = a.NewActiveDay.DayOfWeek == DayOfWeek.Sunday;
			log.Text += "ActiveDayChanging to " + a.NewActiveDay.Value.ToString("yyyy-MM-dd") + (a.Cancel ? " (kept)" : "") + "; ";
		};
		info.ActiveDayChanged += delegate(object s, ActiveDayChangedEventArgs a)
		{
			log.Text += "ActiveDayChanged " + a.OldActiveDay.Value.ToString("yyyy-MM-dd") + " to " + a.NewActiveDay.Value.ToString("yyyy-MM-dd") + "; ";
		};
		if (!IsPostBack)
			info.ActiveDay = new DateTime(2024, 3, 5);
	}
</script>
<html><head runat="server"><title>WebScheduleInfo</title></head>
<body><form id="form" runat="server">
<igsch:WebScheduleInfo ID="info" runat="server" />
<p>Active day: <%= info.ActiveDay.ToString("yyyy-MM-dd") %></p>
<p>Events: <asp:Literal ID="log" runat="server" /></p>
</form></body></html>
