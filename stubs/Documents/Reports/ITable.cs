// Stands in for the document library's report writer: a table of a section.
namespace Infragistics.Documents.Reports.Report.Table
{
	/// <summary>
	/// Rows laid out one under another, running on to the next page where the page ends.
	/// </summary>
	public interface ITable
	{
		/// <summary>
		/// The blank space, in points, left of the table's rows.
		/// </summary>
		float Indent { get; set; }

		/// <summary>
		/// Adds a row under the rows the table already holds.
		/// </summary>
		ITableRow AddRow();
	}
}
