// Stands in for the WinForms control suite's explorer bar context menu data.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class CancelableContextMenuInitializingEventArgs : CancelEventArgs
	{
	}
}
