// Stands in for the absent web grid control: what the grid hands its rows to when it exports.
namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// Receives a grid's rows from UltraWebGrid.Export: BeginExport once, ProcessRow for each row
	/// (parents before their children), EndExport once.
	/// </summary>
	public interface IUltraGridExporter
	{
		void BeginExport(UltraGridLayout layout, RowsCollection rows);

		/// <summary>
		/// The exporter sets the parameters to skip the row's children or its later siblings, or
		/// to end the export.
		/// </summary>
		void ProcessRow(UltraGridRow row, ProcessRowParams processRowParams);

		/// <summary>
		/// Cancelled is true where the export was ended before the last row.
		/// </summary>
		void EndExport(bool cancelled);
	}
}
