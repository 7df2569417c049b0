// Stands in for the WinForms control suite's control pane: its dock area and size limits.
using System.Drawing;

namespace Infragistics.Win.UltraWinDock
{
	public partial class DockableControlPane
	{
		/// <summary>
		/// The dock area the pane is in, or null.
		/// </summary>
		public DockAreaPane DockAreaPane
		{
			get
			{
				DockableGroupPane p = this.Parent;
				while (p != null && !(p is DockAreaPane))
					p = p.Parent;
				return p as DockAreaPane;
			}
		}

		public Size MinimumSize { get; set; }

		public Size MaximumSize { get; set; }
	}
}
