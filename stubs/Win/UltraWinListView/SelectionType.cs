// Stands in for the WinForms control suite's list view selection types.
namespace Infragistics.Win.UltraWinListView
{
	public enum SelectionType
	{
		Default,
		None,
		Single,
		Extended
	}
}
