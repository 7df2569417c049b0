// Stands in for the WinForms control suite's toolbar settings (of one toolbar, or the defaults of a manager's toolbars): what the user may do with a toolbar, and its look.
namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize { get; set; }

		public DefaultableBoolean AllowDockBottom { get; set; }

		public DefaultableBoolean AllowDockLeft { get; set; }

		public DefaultableBoolean AllowDockRight { get; set; }

		public DefaultableBoolean AllowDockTop { get; set; }

		public DefaultableBoolean AllowFloating { get; set; }

		public DefaultableBoolean AllowHiding { get; set; }

		public DefaultableBoolean FillEntireRow { get; set; }

		public Appearance EditAppearance { get; set; }

		public Appearance HotTrackAppearance { get; set; }

		public Appearance PressedAppearance { get; set; }
	}
}
