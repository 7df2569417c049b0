// Stands in for the absent gauge control: a straight gauge of scales.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.UltraGauge.Resources
{
	public class LinearGauge : Gauge
	{
		private readonly List<LinearGaugeScale> scales = new List<LinearGaugeScale>();

		public LinearGauge()
		{
			this.BrushColor = Color.WhiteSmoke;
			this.StrokeColor = Color.DimGray;
		}

		public LinearOrientation Orientation { get; set; }

		public List<LinearGaugeScale> Scales
		{
			get { return this.scales; }
		}

		protected override void RenderGauge(Graphics g, Rectangle bounds)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddRectangle(new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1));
				this.Paint(g, path);
			}
			foreach (LinearGaugeScale scale in this.scales)
				scale.Render(g, bounds);
		}
	}
}
