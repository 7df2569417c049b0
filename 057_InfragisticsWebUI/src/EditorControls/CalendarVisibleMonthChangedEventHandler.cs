namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Handles the calendar's VisibleMonthChanged event.
	/// </summary>
	public delegate void CalendarVisibleMonthChangedEventHandler(object sender, CalendarVisibleMonthChangedEventArgs e);
}
