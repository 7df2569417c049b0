// Stands in for the WinForms control suite's tree: the handler of a selection change.
namespace Infragistics.Win.UltraWinTree
{
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
}
