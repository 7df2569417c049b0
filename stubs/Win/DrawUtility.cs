// Stands in for the WinForms control suite's drawing helpers: pixel to point conversion at the screen's resolution.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// Drawing helpers.
	/// </summary>
	public static partial class DrawUtility
	{
		/// <summary>
		/// Converts pixels to points (1/72 inch) at the screen's horizontal (isX) or vertical resolution.
		/// </summary>
		public static float PixelsToPoints(float pixels, bool isX)
		{
			using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				return pixels * 72f / (isX ? g.DpiX : g.DpiY);
		}
	}
}
