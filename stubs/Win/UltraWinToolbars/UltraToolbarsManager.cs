// Stands in for the WinForms control suite's toolbars manager: the tools, toolbars and ribbon of a container, shown as tool strips, whose layout it saves and loads.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbarsManager : UltraComponentControlManagerBase
	{
		private readonly ToolsCollection tools;
		private readonly ToolbarsCollection toolbars;
		private readonly Ribbon ribbon;
		private readonly List<Control> shown = new List<Control>();
		private Control dockWithinContainer;

		public UltraToolbarsManager()
		{
			this.tools = new ToolsCollection(this);
			this.toolbars = new ToolbarsCollection(this);
			this.ribbon = new Ribbon(this);
		}

		public UltraToolbarsManager(IContainer container)
			: this()
		{
			container.Add(this);
		}

		/// <summary>
		/// The manager's tools; toolbars and ribbon groups place them by key.
		/// </summary>
		public ToolsCollection Tools { get { return this.tools; } }

		public ToolbarsCollection Toolbars { get { return this.toolbars; } }

		public Ribbon Ribbon { get { return this.ribbon; } }

		/// <summary>
		/// The control the toolbars and ribbon show in.
		/// </summary>
		public Control DockWithinContainer
		{
			get { return this.dockWithinContainer; }
			set
			{
				this.dockWithinContainer = value;
				this.OnLayoutChanged();
			}
		}

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// The tool strips the manager shows, in order.
		/// </summary>
		public IList<Control> ShownControls { get { return this.shown.AsReadOnly(); } }

		internal void OnLayoutChanged()
		{
			if (!this.IsUpdating)
				this.ShowLayout();
		}

		protected override void OnEndUpdate()
		{
			this.ShowLayout();
		}

		private void ShowLayout()
		{
			if (this.dockWithinContainer == null)
				return;
			this.dockWithinContainer.SuspendLayout();
			foreach (Control c in this.shown)
			{
				this.dockWithinContainer.Controls.Remove(c);
				c.Dispose();
			}
			this.shown.Clear();

			if (this.ribbon.Visible)
				this.ShowRibbon();
			foreach (UltraToolbar toolbar in this.toolbars)
			{
				if (!toolbar.Visible)
					continue;
				ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
				strip.Name = toolbar.Key;
				strip.Text = toolbar.Text;
				strip.Dock = toolbar.DockedPosition == DockedPosition.Bottom ? DockStyle.Bottom : toolbar.DockedPosition == DockedPosition.Left ? DockStyle.Left : toolbar.DockedPosition == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
				foreach (ToolBase tool in toolbar.Tools)
					strip.Items.Add(tool.CreateInstanceItem(this));
				this.Show(strip);
			}
			this.dockWithinContainer.ResumeLayout(true);
		}

		private void ShowRibbon()
		{
			ToolStrip groups = new ToolStrip { Name = "RibbonGroups", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, Height = 48 };
			RibbonTab selected = this.ribbon.SelectedTab;
			if (selected != null)
				foreach (RibbonGroup g in selected.Groups)
				{
					if (groups.Items.Count > 0)
						groups.Items.Add(new ToolStripSeparator());
					groups.Items.Add(new ToolStripLabel(g.Caption) { ForeColor = System.Drawing.SystemColors.GrayText });
					foreach (ToolBase tool in g.Tools)
						groups.Items.Add(tool.CreateItem(this));
				}
			this.Show(groups);

			ToolStrip tabs = new ToolStrip { Name = "RibbonTabs", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
			if (this.ribbon.FileMenuStyle != FileMenuStyle.None)
			{
				ToolStripDropDownButton file = new ToolStripDropDownButton(this.ribbon.FileMenuStyle == FileMenuStyle.ApplicationMenu2010 ? "File" : "Menu") { Name = "FileMenu", ShowDropDownArrow = this.ribbon.FileMenuStyle == FileMenuStyle.ApplicationMenu };
				foreach (string key in this.ribbon.FileMenuToolKeys)
					if (this.tools.Exists(key))
						file.DropDownItems.Add(this.tools[key].CreateItem(this));
				tabs.Items.Add(file);
			}
			foreach (RibbonTab tab in this.ribbon.Tabs)
			{
				if (!tab.Visible)
					continue;
				RibbonTab t = tab;
				ToolStripButton b = new ToolStripButton(tab.Caption) { Name = tab.Key, Checked = tab == selected };
				b.Click += (s, e) => this.ribbon.SelectedTab = t;
				tabs.Items.Add(b);
			}
			this.Show(tabs);
		}

		private void Show(Control c)
		{
			this.shown.Add(c);
			this.dockWithinContainer.Controls.Add(c);
			c.BringToFront();
		}

		/// <summary>
		/// Writes the toolbars (with their tools' keys) and the ribbon's tabs and groups.
		/// </summary>
		public void SaveAsBinary(Stream stream, bool saveUserCustomizations)
		{
			BinaryWriter w = new BinaryWriter(stream, Encoding.UTF8);
			w.Write(this.toolbars.Count);
			foreach (UltraToolbar t in this.toolbars)
			{
				w.Write(t.Key);
				w.Write(t.Text ?? string.Empty);
				w.Write(t.Visible);
				w.Write((int)t.DockedPosition);
				w.Write(t.IsMainMenuBar);
				WriteKeys(w, t.Tools);
			}
			w.Write(this.ribbon.Visible);
			w.Write((int)this.ribbon.FileMenuStyle);
			w.Write(this.ribbon.Tabs.IndexOf(this.ribbon.SelectedTab));
			w.Write(this.ribbon.Tabs.Count);
			foreach (RibbonTab tab in this.ribbon.Tabs)
			{
				w.Write(tab.Key);
				w.Write(tab.Caption ?? string.Empty);
				w.Write(tab.Visible);
				w.Write(tab.Groups.Count);
				foreach (RibbonGroup g in tab.Groups)
				{
					w.Write(g.Key);
					w.Write(g.Caption ?? string.Empty);
					WriteKeys(w, g.Tools);
				}
			}
			w.Flush();
		}

		/// <summary>
		/// Replaces the toolbars and ribbon with a layout written by SaveAsBinary; the tools are the
		/// manager's own, found by key.
		/// </summary>
		public void LoadFromBinary(Stream stream)
		{
			BinaryReader r = new BinaryReader(stream, Encoding.UTF8);
			this.BeginUpdate();
			try
			{
				this.toolbars.Clear();
				int count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					UltraToolbar t = this.toolbars.AddToolbar(r.ReadString());
					t.Text = r.ReadString();
					t.Visible = r.ReadBoolean();
					t.DockedPosition = (DockedPosition)r.ReadInt32();
					t.IsMainMenuBar = r.ReadBoolean();
					this.ReadKeys(r, t.Tools);
				}
				this.ribbon.Tabs.Clear();
				this.ribbon.Visible = r.ReadBoolean();
				this.ribbon.FileMenuStyle = (FileMenuStyle)r.ReadInt32();
				int selected = r.ReadInt32();
				int tabs = r.ReadInt32();
				for (int i = 0; i < tabs; i++)
				{
					RibbonTab tab = this.ribbon.AddTab(r.ReadString(), r.ReadString());
					tab.Visible = r.ReadBoolean();
					int groups = r.ReadInt32();
					for (int j = 0; j < groups; j++)
						this.ReadKeys(r, tab.AddGroup(r.ReadString(), r.ReadString()).Tools);
				}
				if (selected >= 0 && selected < this.ribbon.Tabs.Count)
					this.ribbon.SelectedTab = this.ribbon.Tabs[selected];
			}
			finally
			{
				this.EndUpdate();
			}
		}

		private static void WriteKeys(BinaryWriter w, ToolsCollection tools)
		{
			w.Write(tools.Count);
			foreach (ToolBase tool in tools)
				w.Write(tool.Key);
		}

		private void ReadKeys(BinaryReader r, ToolsCollection tools)
		{
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				string key = r.ReadString();
				if (this.tools.Exists(key))
					tools.Add(this.tools[key]);
			}
		}
	}
}
