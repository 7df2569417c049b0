using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before a grid row is written.
	/// </summary>
	public class RowExportingEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridRow gridRow;

		public RowExportingEventArgs(UltraGridRow gridRow, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.gridRow = gridRow;
		}

		public UltraGridRow GridRow
		{
			get { return this.gridRow; }
		}

		/// <summary>
		/// Set to leave it out.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
