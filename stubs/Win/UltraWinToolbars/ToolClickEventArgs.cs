// Stands in for the WinForms control suite's tool click event data.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
		{
			this.Tool = tool;
		}

		/// <summary>
		/// The tool clicked.
		/// </summary>
		public ToolBase Tool { get; private set; }
	}
}
