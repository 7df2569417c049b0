// Stands in for the tab control's orientation values: the side the tab headers are on, then the end they start from.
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
		RightBottom
	}
}
