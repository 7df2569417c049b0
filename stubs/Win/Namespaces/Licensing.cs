// Stands in for the licensing library's namespace (the licence table file names it and uses none of its types).
namespace Infragistics.Licensing
{
	internal static class LicensingNamespace
	{
	}
}
