// Stands in for the WinForms control suite's style-changed delegate.
namespace Infragistics.Win.AppStyling
{
	public delegate void StyleChangedEventHandler(object sender, StyleChangedEventArgs e);
}
