// Stands in for the WinForms control suite's GroupStyle values.
namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum GroupStyle
	{
		Default,
		SmallImagesWithText,
		LargeImagesWithText,
		ControlContainer
	}
}
