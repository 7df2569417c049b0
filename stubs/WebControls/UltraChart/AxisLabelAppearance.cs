// Stands in for the chart control's axis label settings.
using Infragistics.UltraChart.Shared.Styles;
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class AxisLabelAppearance
	{
		public AxisLabelAppearance()
		{
			this.Visible = true;
			this.ItemFormatString = "<DATA_VALUE:00.##>";
		}

		public AxisItemLabelFormat ItemFormat { get; set; }
		public string ItemFormatString { get; set; }
		public bool Visible { get; set; }
	}
}
