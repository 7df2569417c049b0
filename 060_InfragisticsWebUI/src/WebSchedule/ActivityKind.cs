namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// What an activity is to a recurring series: on its own, the root of a series, one of its occurrences, or an occurrence changed from the series.
	/// </summary>
	public enum ActivityKind
	{
		StandAlone,
		RecurrenceRoot,
		Occurrence,
		Variance
	}
}
