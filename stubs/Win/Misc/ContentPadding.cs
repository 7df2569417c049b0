// Stands in for the WinForms control suite's padding between a group box's border and its content.
namespace Infragistics.Win.Misc
{
	public class ContentPadding
	{
		public int Left { get; set; }

		public int Top { get; set; }

		public int Right { get; set; }

		public int Bottom { get; set; }
	}
}
