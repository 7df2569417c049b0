using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Where in the workbook an export event happens: the worksheet, and the zero-based row and
	/// column being written.
	/// </summary>
	public class ExcelExportEventArgs : EventArgs
	{
		private readonly Worksheet worksheet;
		private readonly int rowIndex;
		private readonly int columnIndex;

		public ExcelExportEventArgs(Worksheet worksheet, int rowIndex, int columnIndex)
		{
			this.worksheet = worksheet;
			this.rowIndex = rowIndex;
			this.columnIndex = columnIndex;
		}

		public Worksheet CurrentWorksheet
		{
			get { return this.worksheet; }
		}

		public Workbook Workbook
		{
			get { return this.worksheet.Workbook; }
		}

		public int CurrentRowIndex
		{
			get { return this.rowIndex; }
		}

		public int CurrentColumnIndex
		{
			get { return this.columnIndex; }
		}
	}
}
