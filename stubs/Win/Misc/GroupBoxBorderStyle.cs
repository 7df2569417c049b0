// Stands in for the WinForms control suite's group box border styles.
namespace Infragistics.Win.Misc
{
	public enum GroupBoxBorderStyle
	{
		Default,
		None,
		Rectangular3D,
		RectangularInset,
		RectangularSolid,
		Rounded,
		Rounded4,
		Rounded4Thick,
		HeaderDoubleSolid,
		HeaderSolid,
		Office2007ControlBorder,
		Flat,
		FlatSolid,
		RoundedSoft,
		RoundedSolid,
		Reversed
	}
}
