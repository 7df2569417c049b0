// Stands in for the WinForms control suite's pane settings.
namespace Infragistics.Win.UltraWinDock
{
	public class PaneSettings
	{
		public DefaultableBoolean AllowClose { get; set; }

		public DefaultableBoolean AllowDockLeft { get; set; }

		public DefaultableBoolean AllowDockRight { get; set; }

		public DefaultableBoolean CanDisplayAsMdiChild { get; set; }

		public PaneDoubleClickAction DoubleClickAction { get; set; }

		public Appearance ActiveCaptionAppearance { get; set; }

		public Appearance CaptionAppearance { get; set; }

		public Appearance PaneAppearance { get; set; }
	}
}
