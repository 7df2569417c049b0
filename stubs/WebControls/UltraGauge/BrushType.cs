// Stands in for the absent gauge control: which brush of an element is meant.
namespace Infragistics.UltraGauge.Resources
{
	public enum BrushType
	{
		Brush,
		StrokeBrush,
		ShadowBrush,
		ShadowStrokeBrush
	}
}
