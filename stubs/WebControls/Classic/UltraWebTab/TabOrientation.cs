// Stands in for the classic web tab control's orientation.
namespace Infragistics.WebUI.UltraWebTab
{
	public enum TabOrientation
	{
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		LeftTop,
		LeftBottom,
		RightTop,
		RightBottom,
	}
}
