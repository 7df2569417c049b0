// Stands in for the WinForms control suite's pane button event data.
using System;

namespace Infragistics.Win.UltraWinDock
{
	public class PaneButtonEventArgs : EventArgs
	{
		public PaneButtonEventArgs(DockablePaneBase pane, PaneButton button)
		{
			this.Pane = pane;
			this.Button = button;
		}

		public DockablePaneBase Pane { get; private set; }

		public PaneButton Button { get; private set; }
	}

	public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);
}
