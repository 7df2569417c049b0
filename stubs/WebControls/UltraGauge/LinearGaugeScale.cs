// Stands in for the absent gauge control: the scale of a linear gauge, with its tickmarks, labels and bars.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// Values StartValue to EndValue from StartExtent to EndExtent percent of the gauge's length.
	/// </summary>
	public class LinearGaugeScale : GaugeElement
	{
		private readonly LinearGaugeScaleLabelsAppearance labels = new LinearGaugeScaleLabelsAppearance();
		private readonly LinearGaugeScaleTickmarkAppearance majorTickmarks = new LinearGaugeScaleTickmarkAppearance();
		private readonly List<LinearGaugeBarMarker> markers = new List<LinearGaugeBarMarker>();

		public double StartExtent { get; set; } = 10;

		public double EndExtent { get; set; } = 90;

		public double StartValue { get; set; }

		public double EndValue { get; set; } = 100;

		public LinearGaugeScaleLabelsAppearance Labels
		{
			get { return this.labels; }
		}

		public LinearGaugeScaleTickmarkAppearance MajorTickmarks
		{
			get { return this.majorTickmarks; }
		}

		public List<LinearGaugeBarMarker> Markers
		{
			get { return this.markers; }
		}

		private float X(Rectangle bounds, double value)
		{
			double span = this.EndValue - this.StartValue;
			double part = span == 0 ? 0 : (value - this.StartValue) / span;
			return (float)(bounds.X + bounds.Width * (this.StartExtent + part * (this.EndExtent - this.StartExtent)) / 100);
		}

		private static float Y(Rectangle bounds, double extent)
		{
			return (float)(bounds.Y + bounds.Height * extent / 100);
		}

		internal void Render(Graphics g, Rectangle bounds)
		{
			foreach (LinearGaugeBarMarker bar in this.markers)
				using (GraphicsPath path = new GraphicsPath())
				{
					float left = this.X(bounds, this.StartValue), top = Y(bounds, bar.InnerExtent);
					path.AddRectangle(new RectangleF(left, top, this.X(bounds, bar.Value) - left, Y(bounds, bar.OuterExtent) - top));
					bar.PaintBar(g, path);
				}
			GaugeScaleTickmarkAppearance ticks = this.majorTickmarks;
			if (ticks.Frequency > 0)
				using (Pen pen = new Pen(ticks.BrushColor, this.majorTickmarks.StartWidth))
					for (double v = this.StartValue + ticks.PostInitial; v <= this.EndValue - ticks.PreTerminal + 1e-9; v += ticks.Frequency)
						g.DrawLine(pen, this.X(bounds, v), Y(bounds, ticks.StartExtent), this.X(bounds, v), Y(bounds, ticks.EndExtent));
			if (this.labels.Frequency > 0)
				using (Brush brush = new SolidBrush(this.labels.BrushColor))
				using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
					for (double v = this.StartValue + this.labels.PostInitial; v <= this.EndValue - this.labels.PreTerminal + 1e-9; v += this.labels.Frequency)
						g.DrawString(this.labels.Format(v), this.labels.Font, brush, this.X(bounds, v), Y(bounds, this.labels.Extent), format);
		}
	}
}
