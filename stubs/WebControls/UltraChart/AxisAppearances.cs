// Stands in for the chart control's axes.
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class AxisAppearances
	{
		private readonly AxisAppearance x = new AxisAppearance();
		private readonly AxisAppearance y = new AxisAppearance();

		public AxisAppearance X
		{
			get { return this.x; }
		}

		public AxisAppearance Y
		{
			get { return this.y; }
		}
	}
}
