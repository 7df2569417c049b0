// Stands in for the WinForms control suite's explorer bar container: the control a group shows as its content.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class UltraExplorerBarContainerControl : Panel
	{
	}
}
