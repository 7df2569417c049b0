// Stands in for the WinForms control suite's status bar: shows its panels (text, date, number, progress, controls) on a status strip.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		private readonly PanelsCollection panels;

		public UltraStatusBar()
		{
			this.panels = new PanelsCollection(this);
		}

		/// <summary>
		/// Raised before the size grip is dragged; cancel to keep the size.
		/// </summary>
		public event CancelEventHandler BeforeDragSizeGrip;

		public PanelsCollection Panels { get { return this.panels; } }

		public bool UseAppStyling { get; set; } = true;

		internal void Rebuild()
		{
			this.Items.Clear();
			foreach (UltraStatusPanel panel in this.panels)
			{
				ToolStripItem item;
				if (panel.Style == PanelStyle.Control && panel.Control != null)
					item = new ToolStripControlHost(panel.Control);
				else if (panel.Style == PanelStyle.ProgressBar)
					item = new ToolStripProgressBar { Value = panel.ProgressBarInfo.Value };
				else
					item = new ToolStripStatusLabel(panel.DisplayText) { BorderSides = ToolStripStatusLabelBorderSides.All, Spring = panel.SizingMode == PanelSizingMode.Spring };
				this.Items.Add(item);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (this.SizingGrip && this.SizeGripBounds.Contains(e.Location))
			{
				CancelEventArgs args = new CancelEventArgs();
				if (this.BeforeDragSizeGrip != null)
					this.BeforeDragSizeGrip(this, args);
				if (args.Cancel)
					return;
			}
			base.OnMouseDown(e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// The panels of a status bar.
		/// </summary>
		public class PanelsCollection : Collection<UltraStatusPanel>
		{
			private readonly UltraStatusBar owner;

			internal PanelsCollection(UltraStatusBar owner)
			{
				this.owner = owner;
			}

			public void AddRange(UltraStatusPanel[] panels)
			{
				foreach (UltraStatusPanel p in panels)
					this.Add(p);
			}

			protected override void InsertItem(int index, UltraStatusPanel item)
			{
				base.InsertItem(index, item);
				item.Changed += (s, e) => this.owner.Rebuild();
				this.owner.Rebuild();
			}
		}
	}
}
