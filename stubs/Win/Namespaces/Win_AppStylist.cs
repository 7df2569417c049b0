// Stands in for the style designer library's namespace (named by usings and unused).
namespace Infragistics.Win.AppStylist
{
	internal static class AppStylistNamespace
	{
	}
}
