// Stands in for the WinForms control suite's TabOrientation values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabOrientation
	{
		Default,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		LeftTop,
		LeftBottom,
		RightTop,
		RightBottom
	}
}
