// Stands in for the chart control's legend settings.
using Infragistics.UltraChart.Shared.Styles;
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class LegendAppearance
	{
		public LegendAppearance()
		{
			this.Location = LegendLocation.Right;
		}

		public bool Visible { get; set; }
		public LegendLocation Location { get; set; }
	}
}
