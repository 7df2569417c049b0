namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// Which rows a document export writes.
	/// </summary>
	public enum DataExportMode
	{
		/// <summary>
		/// Every row of the data source: paging and loading on demand are turned off and the grid
		/// bound again for the export, then put back.
		/// </summary>
		AllDataInDataSource,

		/// <summary>
		/// Only the rows the grid holds now.
		/// </summary>
		DataInGridOnly
	}
}
