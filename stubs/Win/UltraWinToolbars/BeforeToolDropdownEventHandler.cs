// Stands in for the WinForms control suite's before-tool-drop-down delegate.
namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
}
