// Stands in for the WinForms control suite's dockable pane: its settings and tag.
namespace Infragistics.Win.UltraWinDock
{
	public abstract partial class DockablePaneBase
	{
		private readonly PaneSettings settings = new PaneSettings();

		public PaneSettings Settings { get { return this.settings; } }

		public object Tag { get; set; }
	}
}
