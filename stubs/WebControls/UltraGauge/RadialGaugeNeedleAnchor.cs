// Stands in for the absent gauge control: the cap at the centre of a radial needle.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// A circle of Radius (pixels, or percent of the scale) at the needle's pivot.
	/// </summary>
	public class RadialGaugeNeedleAnchor : GaugeElement
	{
		public RadialGaugeNeedleAnchor()
		{
			this.BrushColor = Color.DimGray;
		}

		public double Extent { get; set; }

		public double Radius { get; set; } = 8;

		public Measure RadiusMeasure { get; set; }

		public double SpokeDepth { get; set; }

		public double SpokeSweep { get; set; }

		internal void PaintAnchor(Graphics g, System.Drawing.Drawing2D.GraphicsPath path)
		{
			this.Paint(g, path);
		}
	}
}
