// Stands in for the WinForms control suite's design-time namespace (named by a using and unused).
namespace Infragistics.Win.Design
{
	internal static class DesignNamespace
	{
	}
}
