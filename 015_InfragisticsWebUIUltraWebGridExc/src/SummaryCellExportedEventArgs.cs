using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised after a column's summary (footer) cell is written.
	/// </summary>
	public class SummaryCellExportedEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridColumn column;

		public SummaryCellExportedEventArgs(UltraGridColumn column, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.column = column;
		}

		public UltraGridColumn Column
		{
			get { return this.column; }
		}
	}
}
