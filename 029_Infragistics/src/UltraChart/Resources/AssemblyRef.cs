/*
 * Holds the base name under which the chart core's localized string resources are looked up.
 */
namespace Infragistics.UltraChart.Resources
{
	class AssemblyRef
	{
		public const string BaseResourceName = "Infragistics.WebUI.UltraWebChart.ChartCore.Strings";
	}
}
