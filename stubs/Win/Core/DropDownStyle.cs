// Stands in for the WinForms control suite's drop-down styles.
namespace Infragistics.Win
{
	public enum DropDownStyle
	{
		Default,
		DropDown,
		DropDownList
	}
}
