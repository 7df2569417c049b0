// Stands in for the WinForms control suite's tool click handler.
namespace Infragistics.Win.UltraWinToolbars
{
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
