// Stands in for the WinForms control suite's expandable group box indicators.
namespace Infragistics.Win.Misc
{
	public enum GroupBoxExpansionIndicator
	{
		Default,
		None,
		Expand,
		CheckBox
	}
}
