using System;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The days of the week the calendar shows.
	/// </summary>
	[Flags]
	public enum VisibleDays
	{
		None = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
		WeekDays = Monday | Tuesday | Wednesday | Thursday | Friday,
		WeekendDays = Saturday | Sunday,
		AllDays = WeekDays | WeekendDays
	}
}
