// Stands in for the WinForms control suite's explorer bar: stacked group headers, each over its items or container control; a header click expands or collapses the group.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class UltraExplorerBar : Panel, ISupportInitialize
	{
		private readonly GroupsCollection groups = new GroupsCollection();
		private UltraExplorerBarStyle style;

		public UltraExplorerBar()
		{
			this.AutoScroll = true;
			this.BackColor = SystemColors.Window;
			this.groups.Changed += () => this.PerformLayout();
		}

		public event ContextMenuInitializingEventHandler ContextMenuInitializing;

		public GroupsCollection Groups { get { return this.groups; } }

		public NavigationPaneExpansionMode NavigationPaneExpansionMode { get; set; }

		public bool UseAppStyling { get; set; } = true;

		public UltraExplorerBarStyle Style
		{
			get { return this.style; }
			set
			{
				this.style = value;
				this.PerformLayout();
				this.Invalidate(true);
			}
		}

		/// <summary>
		/// Lays the groups out top to bottom: a header button, then (expanded) the container
		/// control or one label per item.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			List<Control> keep = new List<Control>();
			int y = 0, width = this.ClientSize.Width;
			Color headerBack = this.style == UltraExplorerBarStyle.Listbar || this.style == UltraExplorerBarStyle.Toolbox ? SystemColors.ControlDark : this.style == UltraExplorerBarStyle.OutlookNavigationPane ? Color.FromArgb(123, 164, 224) : SystemColors.ActiveCaption;
			foreach (UltraExplorerBarGroup g in this.groups)
			{
				Button header = this.Part<Button>("header:" + (g.Key ?? g.GetHashCode().ToString()), keep);
				header.Text = g.Text ?? g.Key;
				header.FlatStyle = FlatStyle.Flat;
				header.BackColor = headerBack;
				header.TextAlign = ContentAlignment.MiddleLeft;
				header.Tag = g;
				header.Bounds = new Rectangle(0, y, width, 24);
				y += 24;
				if (!g.Expanded)
					continue;
				if (g.Container != null)
				{
					if (g.Container.Parent != this)
						this.Controls.Add(g.Container);
					keep.Add(g.Container);
					g.Container.Bounds = new Rectangle(0, y, width, g.Container.Height);
					y += g.Container.Height;
					continue;
				}
				foreach (UltraExplorerBarItem item in g.Items)
				{
					Label l = this.Part<Label>("item:" + item.GetHashCode(), keep);
					l.Text = item.Text ?? item.Key;
					l.ForeColor = SystemColors.HotTrack;
					l.Bounds = new Rectangle(12, y + 2, width - 12, 20);
					y += 22;
				}
			}
			for (int i = this.Controls.Count - 1; i >= 0; i--)
				if (!keep.Contains(this.Controls[i]))
					this.Controls[i].Visible = false;
			base.OnLayout(levent);
		}

		private T Part<T>(string name, List<Control> keep) where T : Control, new()
		{
			T part = this.Controls[name] as T;
			if (part == null)
			{
				part = new T { Name = name };
				if (part is Button)
					part.Click += (s, e) =>
					{
						UltraExplorerBarGroup g = (UltraExplorerBarGroup)((Control)s).Tag;
						g.Expanded = !g.Expanded;
						this.PerformLayout();
					};
				this.Controls.Add(part);
			}
			part.Visible = true;
			keep.Add(part);
			return part;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Right)
				return;
			CancelableContextMenuInitializingEventArgs args = new CancelableContextMenuInitializingEventArgs();
			if (this.ContextMenuInitializing != null)
				this.ContextMenuInitializing(this, args);
			if (!args.Cancel && this.ContextMenuStrip != null)
				this.ContextMenuStrip.Show(this, e.Location);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// The groups of an explorer bar.
		/// </summary>
		public class GroupsCollection : List<UltraExplorerBarGroup>
		{
			internal event System.Action Changed;

			public new void Add(UltraExplorerBarGroup group)
			{
				base.Add(group);
				if (this.Changed != null)
					this.Changed();
			}

			public new void AddRange(IEnumerable<UltraExplorerBarGroup> groups)
			{
				base.AddRange(groups);
				if (this.Changed != null)
					this.Changed();
			}
		}
	}
}
