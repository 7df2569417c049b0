// Stands in for the document library's report writer: the font and colour of a text.
using System.Drawing;

namespace Infragistics.Documents.Reports.Report.Text
{
	/// <summary>
	/// A font family, size in points, weight, slant and colour.
	/// </summary>
	public class TextStyle
	{
		public string FontName { get; set; } = "Arial";

		public float FontSize { get; set; } = 10f;

		public bool Bold { get; set; }

		public bool Italic { get; set; }

		public Color Color { get; set; } = Color.Black;
	}
}
