// Stands in for the WinForms control suite's menu settings of a toolbars manager.
namespace Infragistics.Win.UltraWinToolbars
{
	public class MenuSettings
	{
		public Appearance Appearance { get; set; }

		public Appearance HotTrackAppearance { get; set; }

		public Appearance IconAreaAppearance { get; set; }
	}
}
