// Stands in for the WinForms control suite's explorer bar group settings.
namespace Infragistics.Win.UltraWinExplorerBar
{
	public class GroupSettings
	{
		public GroupStyle Style { get; set; }
	}
}
