// Stands in for the WinForms control suite's toolbars dock area: the side of a form the manager's toolbars dock to.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class UltraToolbarsDockArea : Control
	{
		private DockedPosition dockedPosition;

		public UltraToolbarsDockArea()
		{
			this.Dock = DockStyle.Top;
			this.Height = 0;
		}

		public UltraToolbarsManager ToolbarsManager { get; set; }

		public DockedPosition DockedPosition
		{
			get { return this.dockedPosition; }
			set
			{
				this.dockedPosition = value;
				this.Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
			}
		}
	}
}
