// Stands in for the WinForms control suite's list view actions.
namespace Infragistics.Win.UltraWinListView
{
	public enum UltraListViewAction
	{
		SelectStateSpecificItem,
		ActivateNextItem,
		ActivatePreviousItem
	}
}
