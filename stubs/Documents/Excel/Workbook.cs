// Stands in for the document library's Excel writer: a workbook of worksheets.
namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// Worksheets of cells, saved by BIFF8Writer in the workbook's current format.
	/// </summary>
	public class Workbook
	{
		private readonly WorksheetCollection worksheets;
		private WorkbookFormat currentFormat;

		public Workbook() : this(WorkbookFormat.Excel97To2003)
		{
		}

		public Workbook(WorkbookFormat format)
		{
			this.currentFormat = format;
			this.worksheets = new WorksheetCollection(this);
		}

		public WorksheetCollection Worksheets
		{
			get { return this.worksheets; }
		}

		/// <summary>
		/// The worksheet shown when the file opens; the first one added until set.
		/// </summary>
		public Worksheet ActiveWorksheet { get; set; }

		public WorkbookFormat CurrentFormat
		{
			get { return this.currentFormat; }
		}

		public void SetCurrentFormat(WorkbookFormat format)
		{
			this.currentFormat = format;
		}
	}
}
