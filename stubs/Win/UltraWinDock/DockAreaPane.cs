// Stands in for the WinForms control suite's dock area: the group of panes docked to one side of the host, shown in its docking area.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public class DockAreaPane : DockableGroupPane
	{
		private Size size;

		public DockAreaPane(DockedLocation location, Guid id)
			: base(id)
		{
			this.DockedLocation = location;
		}

		public DockedLocation DockedLocation { get; private set; }

		public Guid DockedBefore { get; set; }

		public Size MinimumSize { get; set; }

		public Size MinimumSizeResolved
		{
			get { return this.MinimumSize.IsEmpty ? new Size(20, 20) : this.MinimumSize; }
		}

		/// <summary>
		/// The docking area that shows this dock area's windows.
		/// </summary>
		public WindowDockingArea DockingArea
		{
			get
			{
				foreach (DockablePaneBase p in this.Panes)
				{
					DockableControlPane cp = p as DockableControlPane;
					if (cp != null && cp.DockableWindow != null && cp.DockableWindow.Parent is WindowDockingArea)
						return (WindowDockingArea)cp.DockableWindow.Parent;
				}
				return null;
			}
		}

		/// <summary>
		/// The dock area's size; setting it resizes its docking area.
		/// </summary>
		public override Size Size
		{
			get
			{
				WindowDockingArea area = this.DockingArea;
				return area == null ? this.size : area.Size;
			}
			set
			{
				this.size = value;
				WindowDockingArea area = this.DockingArea;
				if (area != null)
				{
					if (area.Dock == DockStyle.Left || area.Dock == DockStyle.Right)
						area.Width = value.Width;
					else if (area.Dock == DockStyle.Top || area.Dock == DockStyle.Bottom)
						area.Height = value.Height;
					else
						area.Size = value;
				}
			}
		}
	}
}
