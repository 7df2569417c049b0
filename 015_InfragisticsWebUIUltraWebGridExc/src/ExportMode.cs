namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// How an export made with Export(grid) reaches the browser: as a download, shown in the
	/// browser, or not at all (the caller writes the workbook to the request's output itself).
	/// </summary>
	public enum ExportMode
	{
		Download,
		InBrowser,
		ViaRequestOutput
	}
}
