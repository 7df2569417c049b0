// Stands in for the WinForms control suite's desktop alert request: the texts and where the alert window shows.
using System.Drawing;

namespace Infragistics.Win.Misc
{
	public class UltraDesktopAlertShowWindowInfo
	{
		public string Caption { get; set; }

		public string Text { get; set; }

		public string FooterText { get; set; }

		public bool Pinned { get; set; }

		public bool PinButtonVisible { get; set; }

		public ScreenPosition ScreenPosition { get; set; }

		/// <summary>
		/// The window's place on the screen when ScreenPosition is Custom.
		/// </summary>
		public Point ScreenLocation { get; set; }
	}
}
