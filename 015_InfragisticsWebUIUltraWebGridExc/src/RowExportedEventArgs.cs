using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised after a grid row is written.
	/// </summary>
	public class RowExportedEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridRow gridRow;

		public RowExportedEventArgs(UltraGridRow gridRow, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.gridRow = gridRow;
		}

		public UltraGridRow GridRow
		{
			get { return this.gridRow; }
		}
	}
}
