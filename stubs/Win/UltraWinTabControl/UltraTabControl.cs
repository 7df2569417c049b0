// Stands in for the WinForms control suite's tab control.
namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTabControl : UltraTabControlBase
	{
	}
}
