// Stands in for the chart control's settings of one axis.
using Infragistics.UltraChart.Shared.Styles;
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class AxisAppearance
	{
		private readonly AxisLabelAppearance labels = new AxisLabelAppearance();

		public AxisLabelAppearance Labels
		{
			get { return this.labels; }
		}

		public LineCapStyle LineEndCapStyle { get; set; }

		/// <summary>
		/// Room kept beside the axis for its labels, in pixels.
		/// </summary>
		public int Extent { get; set; }
	}
}
