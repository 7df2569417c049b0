// Stands in for the WinForms control suite's tool click data: the tool clicked.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
		{
			this.Tool = tool;
		}

		public ToolBase Tool { get; private set; }
	}
}
