namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// How the day view labels its time slots: each hour once (its minutes smaller), or each slot with its time.
	/// </summary>
	public enum TimeSlotLabelType
	{
		Default,
		Time
	}
}
