namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// How a view moves to the next days on the client.
	/// </summary>
	public enum NavigationAnimation
	{
		None,
		Slide
	}
}
