// Stands in for the WinForms control suite's holder of one size of a tool's appearance.
namespace Infragistics.Win.UltraWinToolbars
{
	public class AppearancesHolder
	{
		public Appearance Appearance { get; set; }
	}
}
