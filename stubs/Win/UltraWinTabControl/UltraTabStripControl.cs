// Stands in for the WinForms control suite's tab strip: tabs over one shared set of controls.
namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabStripControl : UltraTabControlBase
	{
	}
}
