// Stands in for the absent gauge control: the shadow an element casts.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// A shadow drawn Depth pixels away from its element in the direction of Angle (degrees).
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Shadow
	{
		public double Angle { get; set; } = 45;

		public int Depth { get; set; }

		public Color BrushColor { get; set; } = Color.FromArgb(64, Color.Black);

		public Color StrokeColor { get; set; } = Color.Empty;

		/// <summary>
		/// The shadow's offset.
		/// </summary>
		public Size Offset
		{
			get
			{
				double radians = this.Angle * Math.PI / 180;
				return new Size((int)Math.Round(Math.Cos(radians) * this.Depth), (int)Math.Round(Math.Sin(radians) * this.Depth));
			}
		}
	}
}
