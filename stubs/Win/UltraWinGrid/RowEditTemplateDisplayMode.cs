// Stands in for the WinForms control suite's grid RowEditTemplateDisplayMode values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum RowEditTemplateDisplayMode
	{
		Default,
		Popup,
		Modeless,
		Dialog
	}
}
