// Stands in for the document library's report writer: a text in a cell.
namespace Infragistics.Documents.Reports.Report.Text
{
	/// <summary>
	/// A run of text in one style.
	/// </summary>
	public interface IText
	{
		/// <summary>
		/// The font and colour the text is written in.
		/// </summary>
		TextStyle Style { get; }

		/// <summary>
		/// Appends to the text.
		/// </summary>
		void AddContent(string content);
	}
}
