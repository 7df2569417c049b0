// Stands in for the WinForms control suite's toolbars event ids.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolbarEventIds
	{
		ToolClick,
		ToolValueChanged,
		BeforeToolDropdown,
		AfterToolCloseup
	}
}
