// Stands in for the WinForms control suite's DropDownResizeHandleStyle values.
namespace Infragistics.Win
{
	public enum DropDownResizeHandleStyle
	{
		Default,
		None,
		DiagonalResize,
		SizingGrip,
		VerticalResize
	}
}
