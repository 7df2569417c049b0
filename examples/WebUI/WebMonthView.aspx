<%@ Page Language="C#" %>
<%@ Import Namespace="Infragistics.WebUI.Shared" %>
<%@ Import Namespace="Infragistics.WebUI.WebSchedule" %>
<script runat="server">
	// Three appointments on Tuesday 5 March 2024: a stand-up, lunch, and a sync repeating daily.
	void Page_Load(object sender, EventArgs e)
	{
		info.TimeZone = TimeZoneInfo.Utc;
		if (!IsPostBack)
			info.ActiveDay = new DateTime(2024, 3, 5);
		Add("Stand-up", 9, 30);
		Add("Lunch", 12, 60);
		Add("Sync", 16, 15).CreateRecurrence();
	}

	Appointment Add(string subject, int hour, int minutes)
	{
		Appointment appointment = new Appointment(info);
		appointment.Subject = subject;
		appointment.StartDateTime = new SmartDate(2024, 3, 5, hour, 0, 0);
		appointment.Duration = TimeSpan.FromMinutes(minutes);
		info.Activities.Add(appointment);
		return appointment;
	}
</script>
<html><head runat="server"><title>WebMonthView</title></head>
<body><form id="form" runat="server">
<igsch:WebScheduleInfo ID="info" runat="server" />
<igsch:WebMonthView ID="view" runat="server" WebScheduleInfoID="info" />
</form></body></html>
