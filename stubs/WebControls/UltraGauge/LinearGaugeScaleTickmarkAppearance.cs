// Stands in for the absent gauge control: the tickmarks of a linear scale.
namespace Infragistics.UltraGauge.Resources
{
	public class LinearGaugeScaleTickmarkAppearance : GaugeScaleTickmarkAppearance
	{
		public int StartWidth { get; set; } = 1;

		public int EndWidth { get; set; } = 1;
	}
}
