// Stands in for the absent gauge control: a bar of a linear scale filled up to a value.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	public class LinearGaugeBarMarker : GaugeElement
	{
		public LinearGaugeBarMarker()
		{
			this.BrushColor = Color.SteelBlue;
			this.StrokeColor = Color.Empty;
		}

		public double Value { get; set; }

		public double InnerExtent { get; set; } = 40;

		public double OuterExtent { get; set; } = 60;

		internal void PaintBar(Graphics g, System.Drawing.Drawing2D.GraphicsPath path)
		{
			this.Paint(g, path);
		}
	}
}
