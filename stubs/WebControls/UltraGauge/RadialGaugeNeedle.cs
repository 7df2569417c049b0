// Stands in for the absent gauge control: a needle pointing at a value of a radial scale.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	public class RadialGaugeNeedle : GaugeElement
	{
		private readonly RadialGaugeNeedleAnchor anchor = new RadialGaugeNeedleAnchor();

		public RadialGaugeNeedle()
		{
			this.BrushColor = Color.Firebrick;
			this.StrokeColor = Color.Firebrick;
		}

		public double Value { get; set; }

		public double StartExtent { get; set; }

		public double EndExtent { get; set; } = 75;

		public int Width { get; set; } = 3;

		public RadialGaugeNeedleAnchor Anchor
		{
			get { return this.anchor; }
		}
	}
}
