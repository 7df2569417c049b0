// The calendar plug-in's preview: each calendar joins the style program's preview script as it is made.
function WebMonthCalendar_Init(sender)
{
	AppStylist_RegisterControl(sender.get_id(), "igmc_", "WebMonthCalendar", "Control");
}
