// Stands in for the WinForms control suite's utilities: capturing part of the screen.
using System.Drawing;

namespace Infragistics.Win
{
	public static partial class Utilities
	{
		/// <summary>
		/// The screen's pixels in rect, or null when the screen can't be read.
		/// </summary>
		public static Bitmap CaptureScreen(Rectangle rect)
		{
			if (rect.Width <= 0 || rect.Height <= 0)
				return null;
			Bitmap bitmap = new Bitmap(rect.Width, rect.Height);
			try
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.CopyFromScreen(rect.Location, Point.Empty, rect.Size);
				return bitmap;
			}
			catch (System.Exception)
			{
				bitmap.Dispose();
				return null;
			}
		}
	}
}
