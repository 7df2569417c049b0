// Stands in for the WinForms control suite's group box header positions.
namespace Infragistics.Win.Misc
{
	public enum GroupBoxHeaderPosition
	{
		Default,
		TopOnBorder,
		TopInsideBorder,
		TopOutsideBorder,
		BottomOnBorder,
		LeftOnBorder,
		RightOnBorder
	}
}
