namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// How an activity shows its time: the edge of its box takes the matching style.
	/// </summary>
	public enum ShowTimeAs
	{
		Free,
		Tentative,
		Busy,
		OutOfOffice
	}
}
