using System;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

	public delegate void EndExportEventHandler(object sender, EndExportEventArgs e);

	public delegate void InitializeRowEventHandler(object sender, ExcelExportInitializeRowEventArgs e);

	public delegate void InitializeColumnEventHandler(object sender, InitializeColumnEventArgs e);

	public delegate void RowExportingEventHandler(object sender, RowExportingEventArgs e);

	public delegate void RowExportedEventHandler(object sender, RowExportedEventArgs e);

	public delegate void SummaryRowExportingEventHandler(object sender, SummaryRowExportingEventArgs e);

	public delegate void SummaryRowExportedEventHandler(object sender, SummaryRowExportedEventArgs e);

	public delegate void HeaderRowExportingEventHandler(object sender, HeaderRowExportingEventArgs e);

	public delegate void HeaderRowExportedEventHandler(object sender, HeaderRowExportedEventArgs e);

	public delegate void CellExportingEventHandler(object sender, CellExportingEventArgs e);

	public delegate void CellExportedEventHandler(object sender, CellExportedEventArgs e);

	public delegate void HeaderCellExportingEventHandler(object sender, HeaderCellExportingEventArgs e);

	public delegate void HeaderCellExportedEventHandler(object sender, HeaderCellExportedEventArgs e);

	public delegate void SummaryCellExportingEventHandler(object sender, SummaryCellExportingEventArgs e);

	public delegate void SummaryCellExportedEventHandler(object sender, SummaryCellExportedEventArgs e);

	public delegate void NameValidatingEventHandler(object sender, NameValidatingEventArgs e);

	/// <summary>
	/// Raises one export event; false where a handler cancelled what the event is about.
	/// </summary>
	internal delegate bool FireExportEvent(EventArgs e);
}
