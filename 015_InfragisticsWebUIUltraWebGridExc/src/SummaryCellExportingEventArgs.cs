using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before a column's summary (footer) cell is written; a handler may change the value written.
	/// </summary>
	public class SummaryCellExportingEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridColumn column;

		public SummaryCellExportingEventArgs(UltraGridColumn column, Worksheet worksheet, int rowIndex, int columnIndex, object value) : base(worksheet, rowIndex, columnIndex)
		{
			this.column = column;
			this.Value = value;
		}

		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// The value written: the footer caption until a handler sets another.
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// Set to leave it out.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
