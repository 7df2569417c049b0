// Stands in for the chart control's axis label formats.
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum AxisItemLabelFormat
	{
		None,
		Custom,
		Data,
		ItemLabel,
		ChartValueCurrency,
		DataValue
	}
}
