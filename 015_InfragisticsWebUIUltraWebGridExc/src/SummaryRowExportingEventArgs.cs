using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before a band's summary (footer) row is written, after the band's rows.
	/// </summary>
	public class SummaryRowExportingEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridBand band;

		public SummaryRowExportingEventArgs(UltraGridBand band, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
		{
			this.band = band;
		}

		public UltraGridBand Band
		{
			get { return this.band; }
		}

		/// <summary>
		/// Set to leave it out.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
