// Stands in for the WinForms control suite's shared controls page: controls shown on every tab of a tab control.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabSharedControlsPage : Panel
	{
	}
}
