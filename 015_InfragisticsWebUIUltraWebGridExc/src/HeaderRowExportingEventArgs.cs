using System;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised before a band's header row is written.
	/// </summary>
	public class HeaderRowExportingEventArgs : ExcelExportEventArgs
	{
		private readonly UltraGridBand band;

		public HeaderRowExportingEventArgs(UltraGridBand band, Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex)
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
