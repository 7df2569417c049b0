using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before a cell is written; a handler may change the value written.
	/// </summary>
	public class CellExportingEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridCell gridCell;

		public CellExportingEventArgs(UltraGridCell gridCell, Worksheet worksheet, int rowIndex, int columnIndex, object value) : base(worksheet, rowIndex, columnIndex)
		{
			this.gridCell = gridCell;
			this.Value = value;
		}

		public UltraGridCell GridCell
		{
			get { return this.gridCell; }
		}

		/// <summary>
		/// The value written: the cell's value until a handler sets another.
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// Set to leave it out.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
