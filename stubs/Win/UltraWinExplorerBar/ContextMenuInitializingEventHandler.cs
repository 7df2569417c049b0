// Stands in for the WinForms control suite's explorer bar context menu delegate.
namespace Infragistics.Win.UltraWinExplorerBar
{
	public delegate void ContextMenuInitializingEventHandler(object sender, CancelableContextMenuInitializingEventArgs e);
}
