// Stands in for the chart control's legend locations.
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum LegendLocation
	{
		Left,
		Right,
		Top,
		Bottom
	}
}
