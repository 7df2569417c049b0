// Stands in for the document library's Excel writer: a worksheet of cells.
using System.Collections.Generic;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// A named grid of cells; rows and columns are made as they are first asked for.
	/// </summary>
	public class Worksheet
	{
		private readonly Workbook workbook;
		private readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
		private readonly SortedDictionary<int, WorksheetColumn> columns = new SortedDictionary<int, WorksheetColumn>();

		internal Worksheet(string name, Workbook workbook)
		{
			this.Name = name;
			this.workbook = workbook;
		}

		public string Name { get; set; }

		public Workbook Workbook
		{
			get { return this.workbook; }
		}

		/// <summary>
		/// The zero-based row; made when first asked for.
		/// </summary>
		public WorksheetRow GetRow(int index)
		{
			WorksheetRow row;
			if (!this.rows.TryGetValue(index, out row))
				this.rows[index] = row = new WorksheetRow(index);
			return row;
		}

		/// <summary>
		/// The zero-based column; made when first asked for.
		/// </summary>
		public WorksheetColumn GetColumn(int index)
		{
			WorksheetColumn column;
			if (!this.columns.TryGetValue(index, out column))
				this.columns[index] = column = new WorksheetColumn(index);
			return column;
		}

		internal IEnumerable<WorksheetRow> Rows
		{
			get { return this.rows.Values; }
		}

		internal IEnumerable<WorksheetColumn> Columns
		{
			get { return this.columns.Values; }
		}
	}
}
