// Stands in for the WinForms control suite's formatted link click delegate.
namespace Infragistics.Win.FormattedLinkLabel
{
	public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);
}
