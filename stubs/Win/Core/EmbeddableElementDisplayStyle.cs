// Stands in for the WinForms control suite's display styles of editors.
namespace Infragistics.Win
{
	public enum EmbeddableElementDisplayStyle
	{
		Default,
		Standard,
		Office2000,
		OfficeXP,
		Office2003,
		VisualStudio2005,
		Office2007,
		WindowsVista,
		ScenicRibbon
	}
}
