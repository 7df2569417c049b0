namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raises the events of a grid export, which handlers use to change or leave out what is written.
	/// </summary>
	public interface IGenerateGridExportEvents
	{
		event BeginExportEventHandler BeginExport;

		event EndExportEventHandler EndExport;

		event InitializeRowEventHandler InitializeRow;

		event InitializeColumnEventHandler InitializeColumn;

		event RowExportingEventHandler RowExporting;

		event RowExportedEventHandler RowExported;

		event SummaryRowExportingEventHandler SummaryRowExporting;

		event SummaryRowExportedEventHandler SummaryRowExported;

		event HeaderRowExportingEventHandler HeaderRowExporting;

		event HeaderRowExportedEventHandler HeaderRowExported;

		event CellExportingEventHandler CellExporting;

		event CellExportedEventHandler CellExported;

		event HeaderCellExportingEventHandler HeaderCellExporting;

		event HeaderCellExportedEventHandler HeaderCellExported;

		event SummaryCellExportingEventHandler SummaryCellExporting;

		event SummaryCellExportedEventHandler SummaryCellExported;
	}
}
