// Stands in for the absent gauge control: the tickmarks of a scale.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// A tickmark every Frequency units, from StartExtent to EndExtent percent of the scale.
	/// </summary>
	public abstract class GaugeScaleTickmarkAppearance : GaugeElement
	{
		protected GaugeScaleTickmarkAppearance()
		{
			this.BrushColor = Color.Black;
		}

		public double StartExtent { get; set; } = 80;

		public double EndExtent { get; set; } = 90;

		public double PreTerminal { get; set; }

		public double PostInitial { get; set; }

		public double Frequency { get; set; } = 10;
	}
}
