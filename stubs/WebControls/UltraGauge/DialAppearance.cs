// Stands in for the absent gauge control: the dial of a radial gauge.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// The dial's shape (an ellipse or a rounded rectangle, CornerExtent percent round) and, for a
	/// partial dial, the angles it spans.
	/// </summary>
	public class DialAppearance : GaugeElement
	{
		public DialAppearance()
		{
			this.BrushColor = Color.WhiteSmoke;
			this.StrokeColor = Color.DimGray;
		}

		public double StartAngle { get; set; }

		public double EndAngle { get; set; } = 360;

		public double InnerExtent { get; set; }

		public double CornerExtent { get; set; } = 20;

		public double CornerSplineTension { get; set; } = 0.5;

		public double Expansion { get; set; }

		public DialShape Shape { get; set; }

		internal void Render(Graphics g, Rectangle bounds)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				if (this.Shape == DialShape.Rectangular)
				{
					int corner = (int)(System.Math.Min(bounds.Width, bounds.Height) * this.CornerExtent / 100);
					if (corner > 0)
					{
						path.AddArc(bounds.X, bounds.Y, corner, corner, 180, 90);
						path.AddArc(bounds.Right - corner, bounds.Y, corner, corner, 270, 90);
						path.AddArc(bounds.Right - corner, bounds.Bottom - corner, corner, corner, 0, 90);
						path.AddArc(bounds.X, bounds.Bottom - corner, corner, corner, 90, 90);
						path.CloseFigure();
					}
					else
						path.AddRectangle(bounds);
				}
				else if (this.EndAngle - this.StartAngle >= 360)
					path.AddEllipse(bounds);
				else
					path.AddPie(bounds, (float)this.StartAngle, (float)(this.EndAngle - this.StartAngle));
				this.Paint(g, path);
			}
		}
	}
}
