// Stands in for the absent gauge control: a round gauge of a dial and scales.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	public class RadialGauge : Gauge
	{
		private readonly DialAppearance dial = new DialAppearance();
		private readonly List<RadialGaugeScale> scales = new List<RadialGaugeScale>();

		public DialAppearance Dial
		{
			get { return this.dial; }
		}

		public List<RadialGaugeScale> Scales
		{
			get { return this.scales; }
		}

		protected override void RenderGauge(Graphics g, Rectangle bounds)
		{
			int side = System.Math.Min(bounds.Width, bounds.Height);
			Rectangle square = new Rectangle(bounds.X + (bounds.Width - side) / 2, bounds.Y + (bounds.Height - side) / 2, side - 1, side - 1);
			this.dial.Render(g, square);
			foreach (RadialGaugeScale scale in this.scales)
				scale.Render(g, square);
		}
	}
}
