namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// How the active day on the client follows the page address.
	/// </summary>
	public enum ActiveDayClientSynchronization
	{
		None,
		OnHashChanged
	}
}
