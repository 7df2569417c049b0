// Stands in for the WinForms control suite's tab closing delegate.
namespace Infragistics.Win.UltraWinTabControl
{
	public delegate void TabClosingEventHandler(object sender, TabClosingEventArgs e);
}
