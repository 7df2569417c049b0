// Stands in for the WinForms control suite's before-tool-drop-down data: the tool whose drop-down opens.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinToolbars
{
	public class BeforeToolDropdownEventArgs : CancelEventArgs
	{
		public BeforeToolDropdownEventArgs(ToolBase tool)
		{
			this.Tool = tool;
		}

		public ToolBase Tool { get; private set; }
	}
}
