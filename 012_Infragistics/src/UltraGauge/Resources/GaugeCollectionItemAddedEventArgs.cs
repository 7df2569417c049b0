namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// Event data the gauge delegates name; no member of it is used yet.
	/// </summary>
	public class GaugeCollectionItemAddedEventArgs : System.EventArgs
	{
	}
}
