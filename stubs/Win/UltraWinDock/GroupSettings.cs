// Stands in for the WinForms control suite's dock group settings.
namespace Infragistics.Win.UltraWinDock
{
	public class GroupSettings
	{
		public Location CaptionLocation { get; set; }

		public Location TabLocation { get; set; }
	}
}
