// Stands in for the WinForms control suite's tool click delegate.
namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
