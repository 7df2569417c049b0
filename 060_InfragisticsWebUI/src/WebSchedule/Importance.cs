namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// How important an activity is.
	/// </summary>
	public enum Importance
	{
		Low,
		Normal,
		High
	}
}
