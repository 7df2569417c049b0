// Stands in for the document library's Excel writer: the worksheets of a workbook.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// A workbook's worksheets in order.
	/// </summary>
	public class WorksheetCollection : IEnumerable<Worksheet>
	{
		private readonly Workbook workbook;
		private readonly List<Worksheet> items = new List<Worksheet>();

		internal WorksheetCollection(Workbook workbook)
		{
			this.workbook = workbook;
		}

		/// <summary>
		/// Adds a worksheet; the first one added becomes the workbook's active worksheet.
		/// </summary>
		public Worksheet Add(string name)
		{
			Worksheet worksheet = new Worksheet(name, this.workbook);
			this.items.Add(worksheet);
			if (this.workbook.ActiveWorksheet == null)
				this.workbook.ActiveWorksheet = worksheet;
			return worksheet;
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public Worksheet this[int index]
		{
			get { return this.items[index]; }
		}

		public IEnumerator<Worksheet> GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
