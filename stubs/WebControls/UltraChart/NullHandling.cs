// Stands in for the chart control's handling of empty values.
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum NullHandling
	{
		Zero,
		DontPlot,
		InterpolateSimple
	}
}
