namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The state of an activity: as scheduled, or past its time.
	/// </summary>
	public enum ActivityStatus
	{
		Normal,
		Expired
	}
}
