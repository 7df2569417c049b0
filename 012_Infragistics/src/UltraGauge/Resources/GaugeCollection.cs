namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// The gauges of a gauge control, drawn in order.
	/// </summary>
	public class GaugeCollection : System.Collections.ObjectModel.Collection<Gauge>
	{
	}
}
