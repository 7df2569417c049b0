// Stands in for the document library's Excel writer: a column of a worksheet.
namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// A worksheet column and its width.
	/// </summary>
	public class WorksheetColumn
	{
		private readonly int index;

		internal WorksheetColumn(int index)
		{
			this.index = index;
		}

		public int Index
		{
			get { return this.index; }
		}

		/// <summary>
		/// The width in 256ths of a character; 0 keeps the default width.
		/// </summary>
		public int Width { get; set; }
	}
}
