// Stands in for the styling support library's namespace (named by a using and unused).
namespace Infragistics.Win.AppStylingSupport
{
	internal static class AppStylingSupportNamespace
	{
	}
}
