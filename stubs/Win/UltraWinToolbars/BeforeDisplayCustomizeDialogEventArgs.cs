// Stands in for the WinForms control suite's before-customize-dialog data: the toolbars' customize dialog, which a handler may cancel.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinToolbars
{
	public class BeforeDisplayCustomizeDialogEventArgs : CancelEventArgs
	{
	}
}
