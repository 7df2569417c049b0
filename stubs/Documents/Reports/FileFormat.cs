// Stands in for the document library's report writer: the file formats a report is published in.
namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// The formats a report can be published in.
	/// </summary>
	public enum FileFormat
	{
		/// <summary>Portable Document Format.</summary>
		Pdf,
		/// <summary>XML Paper Specification.</summary>
		Xps,
		/// <summary>Plain text, one line per table row, cells separated by tabs.</summary>
		Txt
	}
}
