// Stands in for the WinForms control suite's event data asking for a window navigator item's text.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public class InitializeNavigatorItemDescriptionEventArgs : EventArgs
	{
		public InitializeNavigatorItemDescriptionEventArgs(DockableControlPane pane, Form mdiChild)
		{
			this.Pane = pane;
			this.MdiChild = mdiChild;
		}

		public DockableControlPane Pane { get; private set; }

		public Form MdiChild { get; private set; }

		public string BodyText { get; set; }
	}

	public delegate void InitializeNavigatorItemDescriptionHandler(object sender, InitializeNavigatorItemDescriptionEventArgs e);
}
