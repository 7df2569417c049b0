// Stands in for the WinForms control suite's drawing utilities: aligning a rectangle in another.
using System.Drawing;

namespace Infragistics.Win
{
	public static partial class DrawUtility
	{
		/// <summary>
		/// Moves rect across within area: to its left, centre or right.
		/// </summary>
		public static void AdjustHAlign(HAlign align, ref Rectangle rect, Rectangle area)
		{
			if (align == HAlign.Center)
				rect.X = area.Left + (area.Width - rect.Width) / 2;
			else if (align == HAlign.Right)
				rect.X = area.Right - rect.Width;
			else
				rect.X = area.Left;
		}

		/// <summary>
		/// Moves rect up or down within area: to its top, middle or bottom.
		/// </summary>
		public static void AdjustVAlign(VAlign align, ref Rectangle rect, Rectangle area)
		{
			if (align == VAlign.Middle)
				rect.Y = area.Top + (area.Height - rect.Height) / 2;
			else if (align == VAlign.Bottom)
				rect.Y = area.Bottom - rect.Height;
			else
				rect.Y = area.Top;
		}
	}
}
