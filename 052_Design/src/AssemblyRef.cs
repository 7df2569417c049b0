/*
 * Holds the resource base name for this designer's localized strings and the embedded name of the
 * exporter's design-surface image.
 */
#region AssemblyRef
namespace Infragistics.WebUI.UltraWebGrid.DocumentExport.Design {
internal class AssemblyRef
{
	public const string	BaseResourceName = "Infragistics.WebUI.UltraWebGrid.DocumentExport.Design.Strings";
	public const string DocumentExporterImage = "Infragistics.WebUI.UltraWebGrid.DocumentExport.UltraWebGridDocumentExporter.jpg";
} // AssemblyRef 
}
#endregion //AssemblyRef
