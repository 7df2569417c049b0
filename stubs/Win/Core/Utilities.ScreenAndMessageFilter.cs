// Stands in for the WinForms control suite's utilities: the screen a point is on, and the message filter its controls need when hosted in another program's window.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public static partial class Utilities
	{
		public static Screen ScreenFromPoint(Point point)
		{
			return Screen.FromPoint(point);
		}

		/// <summary>
		/// Makes keyboard messages reach the suite's controls inside a host window: Mono's
		/// WinForms delivers them to its controls itself, so there is nothing to install.
		/// </summary>
		public static void ForceNativeMessageFilter()
		{
		}
	}
}
