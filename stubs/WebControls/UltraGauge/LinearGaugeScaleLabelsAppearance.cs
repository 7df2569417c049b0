// Stands in for the absent gauge control: the labels of a linear scale.
namespace Infragistics.UltraGauge.Resources
{
	public class LinearGaugeScaleLabelsAppearance : GaugeScaleLabelsAppearance
	{
	}
}
