// Stands in for the WinForms control suite's base of the controls a dock manager puts on its host (docking areas, dockable windows, unpinned tab areas).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public abstract class DockManagerControl : Panel
	{
		public UltraDockManager Owner { get; set; }
	}
}
