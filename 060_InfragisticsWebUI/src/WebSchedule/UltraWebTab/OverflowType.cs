namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// What a tab's content pane does with content larger than itself (the CSS overflow).
	/// </summary>
	public enum OverflowType
	{
		Visible,
		Hidden,
		Scroll,
		Auto
	}
}
