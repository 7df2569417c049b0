// Stands in for the WinForms control suite's selected-tab-changed delegate.
namespace Infragistics.Win.UltraWinTabControl
{
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
}
