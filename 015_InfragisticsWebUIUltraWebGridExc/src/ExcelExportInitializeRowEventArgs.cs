using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised for each grid row before it is written: a handler may skip the row, its descendants
	/// or its later siblings, or end the export.
	/// </summary>
	public class ExcelExportInitializeRowEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridRow row;

		public ExcelExportInitializeRowEventArgs(UltraGridRow row, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.row = row;
		}

		public UltraGridRow Row
		{
			get { return this.row; }
		}

		public bool SkipRow { get; set; }

		public bool SkipDescendants { get; set; }

		public bool SkipSiblings { get; set; }

		public bool TerminateExport { get; set; }
	}
}
