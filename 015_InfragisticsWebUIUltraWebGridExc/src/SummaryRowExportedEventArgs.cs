using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised after a band's summary (footer) row is written.
	/// </summary>
	public class SummaryRowExportedEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridBand band;

		public SummaryRowExportedEventArgs(UltraGridBand band, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.band = band;
		}

		public UltraGridBand Band
		{
			get { return this.band; }
		}
	}
}
