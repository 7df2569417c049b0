// Stands in for the WinForms control suite's tab: the tab control it belongs to.
namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTab
	{
		/// <summary>
		/// The tab control whose tabs hold this one.
		/// </summary>
		internal UltraTabControlBase Owner { get; set; }
	}
}
