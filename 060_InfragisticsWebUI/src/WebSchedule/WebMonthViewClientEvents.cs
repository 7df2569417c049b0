namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The client events of the month view: those of a calendar view (initialize, navigate,
	/// render day and the mouse events).
	/// </summary>
	public class WebMonthViewClientEvents : WebCalendarViewClientEvents
	{
		internal WebMonthViewClientEvents(object owner, bool trackViewState) : base(owner, trackViewState)
		{
		}
	}
}
