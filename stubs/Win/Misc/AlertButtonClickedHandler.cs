// Stands in for the WinForms control suite's desktop alert button click delegate.
namespace Infragistics.Win.Misc
{
	public delegate void AlertButtonClickedHandler(object sender, AlertButtonClickedEventArgs e);
}
