// Stands in for the WinForms control suite's tab: the appearances of its active and selected states.
namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTab
	{
		public Appearance ActiveAppearance { get; set; }

		public Appearance SelectedAppearance { get; set; }
	}
}
