// Stands in for the WinForms control suite's drop-down button styles.
namespace Infragistics.Win.Misc
{
	public enum SplitButtonDisplayStyle
	{
		DropDownButton,
		DropDownButtonOnly,
		SplitButton
	}
}
