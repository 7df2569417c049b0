// Stands in for the WinForms control suite's settings shared by the tiles of a panel.
namespace Infragistics.Win.Misc
{
	public class TileSettings
	{
		public DefaultableBoolean ShowCloseButton { get; set; }
	}
}
