// Stands in for the WinForms control suite's scroll bar look.
namespace Infragistics.Win.UltraWinScrollBar
{
	public class ScrollBarLook
	{
		public ScrollBarArrowStyle ScrollBarArrowStyle { get; set; }
	}

	public enum ScrollBarArrowStyle
	{
		Default,
		None,
		BothAtLeftTop,
		BothAtRightBottom,
		OneAtEachEnd
	}
}
