// Stands in for the WinForms control suite's desktop alert closed delegate.
namespace Infragistics.Win.Misc
{
	public delegate void DesktopAlertClosedHandler(object sender, DesktopAlertClosedEventArgs e);
}
