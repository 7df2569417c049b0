// Stands in for the WinForms control suite's navigation bar location initialization delegate.
namespace Infragistics.Win.Misc.UltraWinNavigationBar
{
	public delegate void InitializeLocationsHandler(object sender, InitializeLocationsEventArgs e);
}
