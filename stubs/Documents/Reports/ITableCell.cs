// Stands in for the document library's report writer: a cell of a table row.
using System.Drawing;
using Infragistics.Documents.Reports.Report.Text;

namespace Infragistics.Documents.Reports.Report.Table
{
	/// <summary>
	/// A box holding text.
	/// </summary>
	public interface ITableCell
	{
		/// <summary>
		/// The cell's width in points; cells left at 0 share the width the others leave.
		/// </summary>
		float Width { get; set; }

		/// <summary>
		/// The fill behind the text; Color.Empty for none.
		/// </summary>
		Color Background { get; set; }

		/// <summary>
		/// The colour of the cell's outline; Color.Empty for none.
		/// </summary>
		Color BorderColor { get; set; }

		Alignment Alignment { get; set; }

		/// <summary>
		/// Adds a text to the cell; texts follow each other on separate lines.
		/// </summary>
		IText AddText();
	}
}
