// Stands in for the WinForms control suite's tree: the handler of a node's change.
namespace Infragistics.Win.UltraWinTree
{
	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
}
