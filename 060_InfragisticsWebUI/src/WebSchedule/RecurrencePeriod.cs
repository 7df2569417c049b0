namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The period a recurrence repeats in.
	/// </summary>
	public enum RecurrencePeriod
	{
		Daily,
		Weekly,
		Monthly,
		Yearly
	}
}
