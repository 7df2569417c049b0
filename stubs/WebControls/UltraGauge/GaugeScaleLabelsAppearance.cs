// Stands in for the absent gauge control: the labels of a scale.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
	/// <summary>
	/// A label every Frequency units of the scale, written with FormatString, at Extent percent of
	/// the scale; PostInitial and PreTerminal leave units free at the ends.
	/// </summary>
	public abstract class GaugeScaleLabelsAppearance : GaugeElement
	{
		protected GaugeScaleLabelsAppearance()
		{
			this.BrushColor = Color.Black;
			this.StrokeColor = Color.Empty;
		}

		public double PreTerminal { get; set; }

		public double PostInitial { get; set; }

		public double RotationAngle { get; set; }

		public double Extent { get; set; } = 65;

		public string FormatString { get; set; } = "<DATA_VALUE:0>";

		public double Frequency { get; set; } = 10;

		public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);

		/// <summary>
		/// The label of a value: the format with its value marker replaced.
		/// </summary>
		internal string Format(double value)
		{
			string format = this.FormatString ?? string.Empty;
			int start = format.IndexOf("<DATA_VALUE");
			int end = start < 0 ? -1 : format.IndexOf('>', start);
			if (end < 0)
				return format.Length == 0 ? value.ToString() : format;
			string spec = format.Substring(start + 11, end - start - 11).TrimStart(':');
			return format.Substring(0, start) + value.ToString(spec.Length == 0 ? "0" : spec) + format.Substring(end + 1);
		}
	}
}
