// Stands in for the WinForms control suite's dock manager: the settings a designer sets, its panes by control and key, and its events.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public partial class UltraDockManager
	{
		private readonly PaneSettings defaultPaneSettings = new PaneSettings();

		public CaptionStyle CaptionStyle { get; set; }

		public WindowStyle WindowStyle { get; set; }

		public PaneSettings DefaultPaneSettings { get { return this.defaultPaneSettings; } }

		public bool ShowCloseButton { get; set; } = true;

		public bool ShowDisabledButtons { get; set; } = true;

		public Appearance SplitterBarAppearance { get; set; }

		/// <summary>
		/// The control panes, by the control they hold.
		/// </summary>
		public ControlPanesCollection ControlPanes
		{
			get { return new ControlPanesCollection(this); }
		}

		/// <summary>
		/// The pane of this key in any dock area, or null.
		/// </summary>
		public DockablePaneBase PaneFromKey(string key)
		{
			foreach (DockAreaPane area in this.DockAreas)
			{
				DockablePaneBase found = Find(area, p => p.Key == key);
				if (found != null)
					return found;
			}
			return null;
		}

		internal static DockablePaneBase Find(DockablePaneBase pane, System.Predicate<DockablePaneBase> match)
		{
			if (match(pane))
				return pane;
			DockableGroupPane group = pane as DockableGroupPane;
			if (group != null)
				foreach (DockablePaneBase child in group.Panes)
				{
					DockablePaneBase found = Find(child, match);
					if (found != null)
						return found;
				}
			return null;
		}

		public event InitializeNavigatorItemDescriptionHandler InitializeNavigatorItemDescription;

		public event PaneButtonEventHandler AfterPaneButtonClick;

		/// <summary>
		/// A pane's button was clicked.
		/// </summary>
		public void OnAfterPaneButtonClick(PaneButtonEventArgs e)
		{
			if (e.Button == PaneButton.Close)
				e.Pane.Closed = true;
			if (this.AfterPaneButtonClick != null)
				this.AfterPaneButtonClick(this, e);
		}

		/// <summary>
		/// Asks for the text the window navigator shows of a pane or MDI child.
		/// </summary>
		public string GetNavigatorItemDescription(DockableControlPane pane, Form mdiChild)
		{
			InitializeNavigatorItemDescriptionEventArgs e = new InitializeNavigatorItemDescriptionEventArgs(pane, mdiChild);
			if (this.InitializeNavigatorItemDescription != null)
				this.InitializeNavigatorItemDescription(this, e);
			return e.BodyText;
		}
	}
}
