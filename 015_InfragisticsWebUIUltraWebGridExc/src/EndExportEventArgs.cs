using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised after the grid is written; CurrentRowIndex is the first row after it.
	/// </summary>
	public class EndExportEventArgs : ExcelExportEventArgs
	{
		private readonly bool canceled;

		public EndExportEventArgs(Worksheet worksheet, int rowIndex, int columnIndex, bool canceled) : base(worksheet, rowIndex, columnIndex)
		{
			this.canceled = canceled;
		}

		/// <summary>
		/// True where a handler ended the export before the last row.
		/// </summary>
		public bool Canceled
		{
			get { return this.canceled; }
		}
	}
}
