// Stands in for the WinForms control suite's grid AllowAddNew values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum AllowAddNew
	{
		Default,
		No,
		Yes,
		TemplateOnBottom,
		TemplateOnTop,
		TemplateOnTopWithTabRepeat,
		FixedAddRowOnTop,
		FixedAddRowOnBottom
	}
}
