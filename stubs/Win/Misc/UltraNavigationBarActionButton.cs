// Stands in for the WinForms control suite's navigation bar action button.
namespace Infragistics.Win.Misc
{
	public class UltraNavigationBarActionButton
	{
		public string Key { get; set; }

		public string ToolTipText { get; set; }
	}
}
