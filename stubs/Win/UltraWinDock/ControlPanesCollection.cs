// Stands in for the WinForms control suite's control panes of a dock manager, found by their control.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public class ControlPanesCollection
	{
		private readonly UltraDockManager manager;

		internal ControlPanesCollection(UltraDockManager manager)
		{
			this.manager = manager;
		}

		/// <summary>
		/// The pane holding control, or null.
		/// </summary>
		public DockableControlPane this[Control control]
		{
			get
			{
				foreach (DockAreaPane area in this.manager.DockAreas)
				{
					DockablePaneBase found = UltraDockManager.Find(area, p => p is DockableControlPane && ((DockableControlPane)p).Control == control);
					if (found != null)
						return (DockableControlPane)found;
				}
				return null;
			}
		}

		public DockableControlPane this[string key]
		{
			get { return this.manager.PaneFromKey(key) as DockableControlPane; }
		}
	}
}
