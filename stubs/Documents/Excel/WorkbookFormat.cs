// Stands in for the document library's Excel writer: the file formats of a workbook.
namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// The file formats a workbook is saved in.
	/// </summary>
	public enum WorkbookFormat
	{
		/// <summary>The binary .xls format (BIFF8).</summary>
		Excel97To2003,
		/// <summary>The Open XML .xlsx format.</summary>
		Excel2007,
		/// <summary>The Open XML .xlsm format.</summary>
		Excel2007MacroEnabled
	}
}
