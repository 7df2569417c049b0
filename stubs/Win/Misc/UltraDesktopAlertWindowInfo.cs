// Stands in for the WinForms control suite's handle on one open desktop alert window.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraDesktopAlertWindowInfo
	{
		internal UltraDesktopAlertWindowInfo(Form window, UltraDesktopAlertShowWindowInfo showInfo)
		{
			this.DesktopAlertWindow = window;
			this.ShowWindowInfo = showInfo;
		}

		public Form DesktopAlertWindow { get; private set; }

		public UltraDesktopAlertShowWindowInfo ShowWindowInfo { get; private set; }
	}
}
