namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// How the month view shows weekends: Saturday and Sunday sharing one column, or a column each.
	/// </summary>
	public enum WeekendDisplayFormat
	{
		Compressed,
		Normal
	}
}
