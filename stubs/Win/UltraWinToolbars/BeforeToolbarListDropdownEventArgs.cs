// Stands in for the WinForms control suite's before-toolbar-list data: the list of toolbars to show or hide, which a handler may cancel.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinToolbars
{
	public class BeforeToolbarListDropdownEventArgs : CancelEventArgs
	{
	}
}
