// Stands in for the document library's report writer: a section of a report.
using Infragistics.Documents.Reports.Report.Table;

namespace Infragistics.Documents.Reports.Report.Section
{
	/// <summary>
	/// A run of pages sharing one page size and one set of margins.
	/// </summary>
	public interface ISection
	{
		/// <summary>
		/// The report the section belongs to.
		/// </summary>
		Report Parent { get; }

		PageSize PageSize { get; set; }

		/// <summary>
		/// The section's margins; set each side on the object returned.
		/// </summary>
		PageMargins PageMargins { get; }

		/// <summary>
		/// Adds a table after what the section already holds.
		/// </summary>
		ITable AddTable();
	}
}
