// Stands in for the WinForms control suite's stretch margins of a background image.
namespace Infragistics.Win
{
	public struct ImageBackgroundStretchMargins
	{
		public ImageBackgroundStretchMargins(int left, int top, int right, int bottom)
		{
			this.Left = left;
			this.Top = top;
			this.Right = right;
			this.Bottom = bottom;
		}

		public int Left { get; set; }

		public int Top { get; set; }

		public int Right { get; set; }

		public int Bottom { get; set; }
	}
}
