// Stands in for the WinForms control suite's popup menu settings: how the popup shows and the text on its side strip.
namespace Infragistics.Win.UltraWinToolbars
{
	public class PopupMenuSettings
	{
		public PopupStyle PopupStyle { get; set; }

		public string SideStripText { get; set; }
	}
}
