// Stands in for the tab collection's GetTab, which the site calls on the tab control's Tabs.
using Infragistics.WebUI.WebSchedule.UltraWebTab;

namespace Infragistics.WebUI.UltraWebTab
{
	public static class TabsExtensions
	{
		/// <summary>
		/// The tab at a tab index (separators not counted).
		/// </summary>
		public static Infragistics.WebUI.WebSchedule.UltraWebTab.Tab GetTab(this Tabs tabs, int index)
		{
			return (Infragistics.WebUI.WebSchedule.UltraWebTab.Tab)tabs[tabs.ConvertTabIndexToCollectionIndex(index)];
		}
	}
}
