// Stands in for the WinForms control suite's toolbar settings of a toolbars manager.
namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolbarSettings
	{
		public Appearance EditAppearance { get; set; }

		public Appearance HotTrackAppearance { get; set; }

		public Appearance PressedAppearance { get; set; }
	}
}
