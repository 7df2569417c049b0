// Stands in for the chart control's tooltip settings.
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class TooltipsAppearance
	{
		public TooltipsAppearance()
		{
			this.FormatString = "<DATA_VALUE:00.##>";
		}

		public string FormatString { get; set; }
	}
}
