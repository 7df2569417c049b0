// Stands in for the chart control's chart types (the drawing stand-in draws columns or lines).
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum ChartType
	{
		ColumnChart,
		BarChart,
		AreaChart,
		LineChart,
		FinancialLine,
		PieChart,
		StackColumnChart,
		ColumnChart3D,
		PieChart3D,
		LineChart3D
	}
}
