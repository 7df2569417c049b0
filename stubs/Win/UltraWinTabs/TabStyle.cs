// Stands in for the WinForms control suite's TabStyle values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle
	{
		Default,
		Flat,
		Office2003,
		Office2007,
		Office2007Ribbon,
		PropertyPage2003,
		StateButtons,
		VisualStudio,
		VisualStudio2005,
		Wizard,
		WindowsVista,
		Excel
	}
}
