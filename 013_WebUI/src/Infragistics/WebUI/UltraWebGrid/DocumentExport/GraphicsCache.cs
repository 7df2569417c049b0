namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// The fonts of an export style sheet: where their files are and whether the document carries
	/// them whole.
	/// </summary>
	internal class GraphicsCache
	{
		public string FontDirectory { get; set; }

		public bool FontsEmbedded { get; set; }
	}
}
