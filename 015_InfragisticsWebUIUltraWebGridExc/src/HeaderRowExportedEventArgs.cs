using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised after a band's header row is written.
	/// </summary>
	public class HeaderRowExportedEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridBand band;

		public HeaderRowExportedEventArgs(UltraGridBand band, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.band = band;
		}

		public UltraGridBand Band
		{
			get { return this.band; }
		}
	}
}
