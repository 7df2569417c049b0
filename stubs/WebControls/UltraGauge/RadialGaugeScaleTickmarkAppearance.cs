// Stands in for the absent gauge control: the tickmarks of a radial scale.
namespace Infragistics.UltraGauge.Resources
{
	public class RadialGaugeScaleTickmarkAppearance : GaugeScaleTickmarkAppearance
	{
		public int StartWidth { get; set; } = 2;

		public int EndWidth { get; set; } = 2;
	}
}
