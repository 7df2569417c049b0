// Stands in for the WinForms control suite's utilities: the screen a point is on.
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
	}
}
