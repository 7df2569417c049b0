// Stands in for the WinForms control suite's UltraTabControlStyle values.
namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle
	{
		Default,
		Flat,
		Office2003,
		Office2007,
		Office2007Ribbon,
		PropertyPage,
		PropertyPage2003,
		StateButtons,
		VisualStudio,
		VisualStudio2005,
		Wizard,
		WindowsVista,
		Excel,
		RoundedTabFlat,
		Office2003SupportingVista
	}
}
