// Stands in for the WinForms control suite's MDI tab and tab group settings.
namespace Infragistics.Win.UltraWinTabbedMdi
{
	public class MdiTabSettings
	{
		public MdiTabCloseAction TabCloseAction { get; set; }

		public DefaultableBoolean HotTrack { get; set; }

		public Appearance SelectedTabAppearance { get; set; }

		public Appearance HotTrackTabAppearance { get; set; }
	}

	public class MdiTabGroupSettings
	{
		public UIElementButtonStyle ButtonStyle { get; set; }

		public UIElementButtonStyle TabButtonStyle { get; set; }
	}

	public enum MdiTabCloseAction
	{
		Default,
		Close,
		Hide,
		None
	}

	public enum MdiClientBorderStyle
	{
		Default,
		None,
		Flat,
		Inset,
		Solid
	}
}
