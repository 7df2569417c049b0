// Stands in for the WinForms control suite's grid HeaderCheckBoxVisibility values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum HeaderCheckBoxVisibility
	{
		Default,
		Never,
		Always,
		WhenUsingCheckEditor
	}
}
