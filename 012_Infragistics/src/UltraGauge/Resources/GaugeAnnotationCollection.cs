namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// Gauge core type the gauge interfaces name; no member of it is used yet.
	/// </summary>
	public class GaugeAnnotationCollection
	{
	}
}
