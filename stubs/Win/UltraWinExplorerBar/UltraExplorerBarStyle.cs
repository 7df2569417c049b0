// Stands in for the WinForms control suite's UltraExplorerBarStyle values.
namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum UltraExplorerBarStyle
	{
		Default,
		ExplorerBar,
		Listbar,
		OutlookNavigationPane,
		Toolbox,
		VisualStudio2005Toolbox
	}
}
