// Stands in for the WinForms control suite's tree ScrollBounds values.
namespace Infragistics.Win.UltraWinTree
{
	public enum ScrollBounds
	{
		ScrollToLastItem,
		ScrollToFill,
		None
	}
}
