// Stands in for the tab control's item: what its tabs collection holds (a tab, or a separator between tabs).
namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// An item of the tab control's tabs.
	/// </summary>
	public abstract class TabItem
	{
	}
}
