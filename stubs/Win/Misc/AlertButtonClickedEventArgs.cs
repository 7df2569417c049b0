// Stands in for the WinForms control suite's desktop alert button click data.
using System;

namespace Infragistics.Win.Misc
{
	public class AlertButtonClickedEventArgs : EventArgs
	{
		public AlertButtonClickedEventArgs(string buttonKey, UltraDesktopAlertWindowInfo windowInfo)
		{
			this.ButtonKey = buttonKey;
			this.WindowInfo = windowInfo;
			this.CloseWindow = true;
		}

		public string ButtonKey { get; private set; }

		public UltraDesktopAlertWindowInfo WindowInfo { get; private set; }

		/// <summary>
		/// Whether the alert window closes after the click.
		/// </summary>
		public bool CloseWindow { get; set; }
	}
}
