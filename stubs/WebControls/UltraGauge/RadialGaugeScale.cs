// Stands in for the absent gauge control: the scale of a radial gauge, with its tickmarks, labels and needles.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// Values StartValue to EndValue laid on the arc from StartAngle to EndAngle (degrees,
	/// clockwise from three o'clock).
	/// </summary>
	public class RadialGaugeScale : GaugeElement
	{
		private readonly RadialGaugeScaleLabelsAppearance labels = new RadialGaugeScaleLabelsAppearance();
		private readonly RadialGaugeScaleTickmarkAppearance majorTickmarks = new RadialGaugeScaleTickmarkAppearance();
		private readonly List<RadialGaugeNeedle> markers = new List<RadialGaugeNeedle>();

		public double StartAngle { get; set; } = 135;

		public double EndAngle { get; set; } = 405;

		public double StartValue { get; set; }

		public double EndValue { get; set; } = 100;

		public RadialGaugeScaleLabelsAppearance Labels
		{
			get { return this.labels; }
		}

		public RadialGaugeScaleTickmarkAppearance MajorTickmarks
		{
			get { return this.majorTickmarks; }
		}

		public List<RadialGaugeNeedle> Markers
		{
			get { return this.markers; }
		}

		private double Angle(double value)
		{
			double span = this.EndValue - this.StartValue;
			double part = span == 0 ? 0 : (value - this.StartValue) / span;
			return (this.StartAngle + part * (this.EndAngle - this.StartAngle)) * Math.PI / 180;
		}

		private static PointF At(PointF centre, double radius, double angle)
		{
			return new PointF((float)(centre.X + radius * Math.Cos(angle)), (float)(centre.Y + radius * Math.Sin(angle)));
		}

		internal void Render(Graphics g, Rectangle bounds)
		{
			PointF centre = new PointF(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
			double radius = Math.Min(bounds.Width, bounds.Height) / 2.0;
			GaugeScaleTickmarkAppearance ticks = this.majorTickmarks;
			if (ticks.Frequency > 0)
				using (Pen pen = new Pen(ticks.BrushColor, this.majorTickmarks.StartWidth))
					for (double v = this.StartValue + ticks.PostInitial; v <= this.EndValue - ticks.PreTerminal + 1e-9; v += ticks.Frequency)
						g.DrawLine(pen, At(centre, radius * ticks.StartExtent / 100, this.Angle(v)), At(centre, radius * ticks.EndExtent / 100, this.Angle(v)));
			if (this.labels.Frequency > 0)
				using (Brush brush = new SolidBrush(this.labels.BrushColor))
				using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
					for (double v = this.StartValue + this.labels.PostInitial; v <= this.EndValue - this.labels.PreTerminal + 1e-9; v += this.labels.Frequency)
						g.DrawString(this.labels.Format(v), this.labels.Font, brush, At(centre, radius * this.labels.Extent / 100, this.Angle(v)), format);
			foreach (RadialGaugeNeedle needle in this.markers)
			{
				using (Pen pen = new Pen(needle.BrushColor, needle.Width) { StartCap = LineCap.Round, EndCap = LineCap.Triangle })
					g.DrawLine(pen, At(centre, radius * needle.StartExtent / 100, this.Angle(needle.Value)), At(centre, radius * needle.EndExtent / 100, this.Angle(needle.Value)));
				RadialGaugeNeedleAnchor anchor = needle.Anchor;
				double r = anchor.RadiusMeasure == Measure.Percent ? radius * anchor.Radius / 100 : anchor.Radius;
				if (r > 0)
					using (GraphicsPath path = new GraphicsPath())
					{
						path.AddEllipse((float)(centre.X - r), (float)(centre.Y - r), (float)(2 * r), (float)(2 * r));
						anchor.PaintAnchor(g, path);
					}
			}
		}
	}
}
