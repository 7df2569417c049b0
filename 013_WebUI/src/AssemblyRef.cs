/*
 * Gathers compile-time string constants that name resources and assemblies for the grid export
 * component, so other code can refer to them by symbol. Being const, each value is copied into
 * referencing code when that code compiles.
 */
namespace Infragistics.WebUI.UltraWebGrid.DocumentExport {
internal class AssemblyRef
{
	public const string BaseResourceName = "Infragistics.WebUI.UltraWebGrid.DocumentExport.Strings";
	private const string AssemblyVersionString = "Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string Design = "Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string Designer = "Midenix.WebUI.UltraWebGrid.DocumentExport.v11.1.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string DocumentExporterImage = "Infragistics.WebUI.UltraWebGrid.DocumentExport.UltraWebGridDocumentExporter.jpg";
}
}
