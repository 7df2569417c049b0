// Stands in for the absent gauge control: one gauge of a gauge control, drawn in its bounds.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// A gauge: drawn in its bounds (in percent of the control's area; the whole area by default).
	/// </summary>
	public abstract class Gauge : GaugeElement
	{
		public Rectangle Bounds { get; set; } = new Rectangle(0, 0, 100, 100);

		/// <summary>
		/// Draws the gauge in its bounds within the area.
		/// </summary>
		public void Render(Graphics g, Rectangle area)
		{
			Rectangle bounds = new Rectangle(area.X + area.Width * this.Bounds.X / 100, area.Y + area.Height * this.Bounds.Y / 100,
				area.Width * this.Bounds.Width / 100, area.Height * this.Bounds.Height / 100);
			if (bounds.Width > 0 && bounds.Height > 0)
				this.RenderGauge(g, bounds);
		}

		protected abstract void RenderGauge(Graphics g, Rectangle bounds);
	}
}
