// Stands in for the absent data assembly's namespace (Infragistics.WebUI.Data), which the data provider designers name and use no type of.
namespace Infragistics.WebUI.Data
{
	internal static class DataNamespace
	{
	}
}
