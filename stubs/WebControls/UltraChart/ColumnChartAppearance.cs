// Stands in for the chart control's column chart settings.
using Infragistics.UltraChart.Shared.Styles;
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class ColumnChartAppearance
	{
		public NullHandling NullHandling { get; set; }
	}
}
