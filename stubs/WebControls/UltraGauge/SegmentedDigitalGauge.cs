// Stands in for the absent gauge control: a gauge showing its text in lit segments.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.UltraGauge.Resources
{
	public class SegmentedDigitalGauge : Gauge
	{
		public SegmentedDigitalGauge()
		{
			this.BrushColor = Color.Black;
			this.StrokeColor = Color.DimGray;
		}

		public string Text { get; set; } = "0";

		public int Digits { get; set; } = 6;

		public SegmentMode Mode { get; set; }

		public Color FontColor { get; set; } = Color.Lime;

		protected override void RenderGauge(Graphics g, Rectangle bounds)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddRectangle(new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1));
				this.Paint(g, path);
			}
			string text = (this.Text ?? string.Empty).PadLeft(this.Digits);
			using (Font font = new Font(FontFamily.GenericMonospace, System.Math.Max(6, bounds.Height / 2f), GraphicsUnit.Pixel))
			using (Brush brush = new SolidBrush(this.FontColor))
			using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
				g.DrawString(text, font, brush, bounds, format);
		}
	}
}
