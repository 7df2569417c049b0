// Stands in for the WinForms control suite's property-changed delegate.
namespace Infragistics.Win
{
	public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
