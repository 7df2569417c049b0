using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before the grid is written; CurrentRowIndex and CurrentColumnIndex are where it starts.
	/// </summary>
	public class BeginExportEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridLayout layout;
		private readonly RowsCollection rows;

		public BeginExportEventArgs(UltraGridLayout layout, RowsCollection rows, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.layout = layout;
			this.rows = rows;
		}

		public UltraGridLayout Layout
		{
			get { return this.layout; }
		}

		public RowsCollection Rows
		{
			get { return this.rows; }
		}
	}
}
