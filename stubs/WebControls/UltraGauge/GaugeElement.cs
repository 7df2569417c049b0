// Stands in for the absent gauge control: a part of a gauge, with its fill, outline and shadow.
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// A drawn part of a gauge: the colours of its brush and outline, its shadow.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class GaugeElement
	{
		private readonly Shadow shadow = new Shadow();

		public Color BrushColor { get; set; } = Color.Gray;

		public Color StrokeColor { get; set; } = Color.Black;

		public Shadow Shadow
		{
			get { return this.shadow; }
		}

		/// <summary>
		/// The colour of one of the element's brushes.
		/// </summary>
		public Color GetBrushColor(BrushType type)
		{
			switch (type)
			{
				case BrushType.StrokeBrush: return this.StrokeColor;
				case BrushType.ShadowBrush: return this.shadow.BrushColor;
				case BrushType.ShadowStrokeBrush: return this.shadow.StrokeColor;
				default: return this.BrushColor;
			}
		}

		public void SetBrushColor(BrushType type, Color color)
		{
			switch (type)
			{
				case BrushType.StrokeBrush: this.StrokeColor = color; break;
				case BrushType.ShadowBrush: this.shadow.BrushColor = color; break;
				case BrushType.ShadowStrokeBrush: this.shadow.StrokeColor = color; break;
				default: this.BrushColor = color; break;
			}
		}

		/// <summary>
		/// Fills and outlines the path, its shadow first.
		/// </summary>
		protected void Paint(Graphics g, System.Drawing.Drawing2D.GraphicsPath path)
		{
			if (this.shadow.Depth > 0 && this.shadow.BrushColor.A > 0)
			{
				Size offset = this.shadow.Offset;
				g.TranslateTransform(offset.Width, offset.Height);
				using (Brush brush = new SolidBrush(this.shadow.BrushColor))
					g.FillPath(brush, path);
				g.TranslateTransform(-offset.Width, -offset.Height);
			}
			if (!this.BrushColor.IsEmpty)
				using (Brush brush = new SolidBrush(this.BrushColor))
					g.FillPath(brush, path);
			if (!this.StrokeColor.IsEmpty)
				using (Pen pen = new Pen(this.StrokeColor))
					g.DrawPath(pen, path);
		}

		public override string ToString()
		{
			return this.GetType().Name;
		}
	}
}
