using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before a column's header is written; a handler may change the text written.
	/// </summary>
	public class HeaderCellExportingEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridColumn column;

		public HeaderCellExportingEventArgs(UltraGridColumn column, Worksheet worksheet, int rowIndex, int columnIndex, object value) : base(worksheet, rowIndex, columnIndex)
		{
			this.column = column;
			this.Value = value;
		}

		public UltraGridColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// The value written: the header caption until a handler sets another.
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// Set to leave it out.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
