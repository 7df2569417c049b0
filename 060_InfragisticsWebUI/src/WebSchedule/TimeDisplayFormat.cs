namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The clock times are shown in: the culture's, 12 hours, or 24 hours.
	/// </summary>
	public enum TimeDisplayFormat
	{
		Default,
		TwelveHour,
		TwentyFourHour
	}
}
