// Stands in for the document library's Excel writer: the format of a cell.
using System.Drawing;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// How a cell shows its value: number format, font, fill and alignment. Unset parts keep
	/// Excel's defaults.
	/// </summary>
	public class CellFormat
	{
		/// <summary>
		/// An Excel number format such as "0.00" or "dd.mm.yyyy"; null for General.
		/// </summary>
		public string FormatString { get; set; }

		public bool Bold { get; set; }

		public bool Italic { get; set; }

		public Color FontColor { get; set; }

		public Color FillColor { get; set; }

		public HorizontalCellAlignment Alignment { get; set; }

		internal string Key
		{
			get { return this.FormatString + "|" + this.Bold + "|" + this.Italic + "|" + this.FontColor.ToArgb() + "|" + this.FillColor.ToArgb() + "|" + this.Alignment; }
		}
	}
}
