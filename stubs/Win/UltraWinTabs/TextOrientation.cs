// Stands in for the WinForms control suite's TextOrientation values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TextOrientation
	{
		Default,
		Horizontal,
		VerticalLeftFacing,
		VerticalRightFacing
	}
}
