namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// How the calendar's title names the visible month.
	/// </summary>
	public enum CalendarTitleFormat
	{
		/// <summary>
		/// The month's name only.
		/// </summary>
		Month,
		/// <summary>
		/// The month's name and the year.
		/// </summary>
		MonthYear
	}
}
