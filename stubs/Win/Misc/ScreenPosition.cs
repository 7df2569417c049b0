// Stands in for the WinForms control suite's desktop alert screen positions.
namespace Infragistics.Win.Misc
{
	public enum ScreenPosition
	{
		Default,
		BottomRight,
		BottomLeft,
		TopRight,
		TopLeft,
		Custom
	}
}
