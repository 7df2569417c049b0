using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised for each visible column before any row is written.
	/// </summary>
	public class InitializeColumnEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridColumn column;

		public InitializeColumnEventArgs(UltraGridColumn column, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.column = column;
		}

		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// The Excel number format the column's cells are written with; null for General.
		/// </summary>
		public string FormatString { get; set; }
	}
}
