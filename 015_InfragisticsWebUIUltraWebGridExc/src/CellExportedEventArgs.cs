using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised after a cell is written.
	/// </summary>
	public class CellExportedEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridCell gridCell;

		public CellExportedEventArgs(UltraGridCell gridCell, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.gridCell = gridCell;
		}

		public UltraGridCell GridCell
		{
			get { return this.gridCell; }
		}
	}
}
