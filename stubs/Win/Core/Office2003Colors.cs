// Stands in for the WinForms control suite's Office 2003 colour table (the navigation pane header colours).
using System.Drawing;

namespace Infragistics.Win
{
	public static class Office2003Colors
	{
		public static Color OutlookNavPaneCurrentGroupHeaderGradientLight { get { return Color.FromArgb(227, 239, 255); } }

		public static Color OutlookNavPaneCurrentGroupHeaderGradientDark { get { return Color.FromArgb(123, 164, 224); } }

		public static Color OutlookNavPaneCurrentGroupHeaderForecolor { get { return Color.Black; } }

		public static Color OutlookNavPaneGroupHeaderGradientLight { get { return Color.FromArgb(89, 135, 214); } }

		public static Color OutlookNavPaneGroupHeaderGradientDark { get { return Color.FromArgb(0, 45, 150); } }

		public static Color OutlookNavPaneGroupHeaderForecolor { get { return Color.White; } }
	}
}
