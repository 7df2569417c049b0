using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// An occurrence of a recurring series changed from the series: it remembers the start the
	/// series gave it, so it replaces that occurrence.
	/// </summary>
	public interface IVariance
	{
		SmartDate OriginalStartDateTimeUtc { get; set; }
	}
}
