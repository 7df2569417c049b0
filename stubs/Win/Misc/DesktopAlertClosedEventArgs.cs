// Stands in for the WinForms control suite's desktop alert closed data.
using System;

namespace Infragistics.Win.Misc
{
	public class DesktopAlertClosedEventArgs : EventArgs
	{
		public DesktopAlertClosedEventArgs(UltraDesktopAlertWindowInfo windowInfo)
		{
			this.WindowInfo = windowInfo;
		}

		public UltraDesktopAlertWindowInfo WindowInfo { get; private set; }
	}
}
