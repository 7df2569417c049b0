// Stands in for the WinForms control suite's shared tool properties: enabled, visible, shortcut.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class SharedProps
	{
		public bool Enabled { get; set; } = true;

		public bool Visible { get; set; } = true;

		public Shortcut Shortcut { get; set; }
	}
}
