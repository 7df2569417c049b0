// Stands in for the WinForms control suite's before-toolbar-list delegate.
namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void BeforeToolbarListDropdownEventHandler(object sender, BeforeToolbarListDropdownEventArgs e);
}
