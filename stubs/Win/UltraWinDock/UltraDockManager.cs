// Stands in for the WinForms control suite's dock manager: the dock areas and panes around its host, whose layout it saves and loads.
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public partial class UltraDockManager : UltraComponentControlManagerBase
	{
		private readonly DockAreasCollection dockAreas = new DockAreasCollection();

		public UltraDockManager()
		{
		}

		public UltraDockManager(IContainer container)
		{
			container.Add(this);
		}

		public DockAreasCollection DockAreas { get { return this.dockAreas; } }

		public Control HostControl { get; set; }

		public bool ShowFloatingWindows { get; set; } = true;

		public DragWindowStyle DragWindowStyle { get; set; }

		/// <summary>
		/// Writes the layout: for each dock area its size and selected tab, and for each pane its
		/// caption and whether it is pinned or closed.
		/// </summary>
		public void SaveAsBinary(Stream stream)
		{
			BinaryWriter w = new BinaryWriter(stream, Encoding.UTF8);
			w.Write(this.dockAreas.Count);
			foreach (DockAreaPane area in this.dockAreas)
			{
				w.Write(area.Key ?? string.Empty);
				w.Write(area.Size.Width);
				w.Write(area.Size.Height);
				w.Write(area.SelectedTabIndex);
				w.Write(area.Panes.Count);
				foreach (DockablePaneBase pane in area.Panes)
				{
					DockableControlPane cp = pane as DockableControlPane;
					w.Write(pane.Key ?? string.Empty);
					w.Write(pane.Text ?? string.Empty);
					w.Write(cp == null || cp.Pinned);
					w.Write(cp != null && cp.Closed);
				}
			}
			w.Flush();
		}

		/// <summary>
		/// Applies a layout written by SaveAsBinary to the dock areas and panes of the same keys.
		/// </summary>
		public void LoadFromBinary(Stream stream)
		{
			BinaryReader r = new BinaryReader(stream, Encoding.UTF8);
			int areas = r.ReadInt32();
			for (int i = 0; i < areas; i++)
			{
				string key = r.ReadString();
				System.Drawing.Size size = new System.Drawing.Size(r.ReadInt32(), r.ReadInt32());
				int selected = r.ReadInt32();
				int panes = r.ReadInt32();
				DockAreaPane area = this.dockAreas.Exists(key) ? this.dockAreas[key] : null;
				if (area != null)
				{
					area.Size = size;
					area.SelectedTabIndex = selected;
				}
				for (int j = 0; j < panes; j++)
				{
					string paneKey = r.ReadString(), text = r.ReadString();
					bool pinned = r.ReadBoolean(), closed = r.ReadBoolean();
					DockableControlPane cp = area == null ? null : area.Panes.Find(p => p.Key == paneKey) as DockableControlPane;
					if (cp == null)
						continue;
					cp.Text = text;
					cp.Pinned = pinned;
					cp.Closed = closed;
				}
			}
		}
	}
}
