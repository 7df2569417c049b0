// Stands in for the WinForms control suite's toolbar dock area: the strip along one side of a container where a manager's toolbars dock.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// A tool strip docked to the side its DockedPosition names.
	/// </summary>
	public class UltraToolbarsDockArea : ToolStrip
	{
		private DockedPosition dockedPosition;

		public UltraToolbarsDockArea()
		{
			this.GripStyle = ToolStripGripStyle.Hidden;
		}

		public DockedPosition DockedPosition
		{
			get { return this.dockedPosition; }
			set
			{
				this.dockedPosition = value;
				this.Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
			}
		}

		public UltraToolbarsManager ToolbarsManager { get; set; }
	}
}
