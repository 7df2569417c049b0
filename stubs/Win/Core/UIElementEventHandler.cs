// Stands in for the WinForms control suite's UI element event delegate.
namespace Infragistics.Win
{
	public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
