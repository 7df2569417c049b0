namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// What an exporter tells the grid after a row: skip the row's descendants, skip its later
	/// siblings, or end the export.
	/// </summary>
	public class ProcessRowParams
	{
		public bool SkipDescendants;
		public bool SkipSiblings;
		public bool TerminateExport;
	}
}
