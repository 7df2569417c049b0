namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The length of the day view's time slots, in minutes.
	/// </summary>
	public enum TimeSlotInterval
	{
		FiveMinutes = 5,
		TenMinutes = 10,
		FifteenMinutes = 15,
		TwentyMinutes = 20,
		ThirtyMinutes = 30,
		SixtyMinutes = 60
	}
}
