namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// How many dates a click selects.
	/// </summary>
	public enum CalendarSelectionType
	{
		/// <summary>
		/// One date; a click replaces it.
		/// </summary>
		Single,
		/// <summary>
		/// Several dates; a click adds a date or removes it again.
		/// </summary>
		Multiple,
		/// <summary>
		/// The dates from the first date clicked to the second.
		/// </summary>
		Range
	}
}
