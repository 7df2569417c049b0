// Stands in for the WinForms control suite's explorer bar item.
namespace Infragistics.Win.UltraWinExplorerBar
{
	public class UltraExplorerBarItem
	{
		public string Key { get; set; }

		public string Text { get; set; }
	}
}
