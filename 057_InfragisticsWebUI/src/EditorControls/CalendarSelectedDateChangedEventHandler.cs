namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Handles the calendar's SelectedDateChanged event.
	/// </summary>
	public delegate void CalendarSelectedDateChangedEventHandler(object sender, CalendarSelectedDateChangedEventArgs e);
}
