// Stands in for the chart control's data-click event handler.
namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
}
