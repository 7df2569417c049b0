// Stands in for the absent gauge control: the labels of a radial scale.
namespace Infragistics.UltraGauge.Resources
{
	public class RadialGaugeScaleLabelsAppearance : GaugeScaleLabelsAppearance
	{
		public RadialLabelOrientation Orientation { get; set; }

		public double SpanMaximum { get; set; } = 18;
	}
}
