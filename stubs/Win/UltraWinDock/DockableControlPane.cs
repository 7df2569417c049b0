// Stands in for the WinForms control suite's control pane: the pane of one control, shown in its dockable window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public partial class DockableControlPane : DockablePaneBase
	{
		private bool pinned = true;
		private bool closed;

		public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
			: base(id)
		{
		}

		public Control Control { get; set; }

		public Size FlyoutSize { get; set; }

		public Rectangle OriginalControlBounds { get; set; }

		/// <summary>
		/// The window the pane's control sits in.
		/// </summary>
		public DockableWindow DockableWindow
		{
			get { return this.Control == null ? null : this.Control.Parent as DockableWindow; }
		}

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				if (this.DockableWindow != null)
					this.DockableWindow.Text = value;
			}
		}

		/// <summary>
		/// An unpinned pane hides in its side's tab area.
		/// </summary>
		public bool Pinned
		{
			get { return this.pinned; }
			set
			{
				this.pinned = value;
				this.ShowWindow();
			}
		}

		public new bool Closed
		{
			get { return this.closed; }
			set
			{
				this.closed = value;
				this.ShowWindow();
			}
		}

		private void ShowWindow()
		{
			if (this.DockableWindow != null)
				this.DockableWindow.Visible = this.pinned && !this.closed;
		}
	}
}
