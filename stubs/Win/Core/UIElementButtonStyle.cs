// Stands in for the WinForms control suite's UIElementButtonStyle values.
namespace Infragistics.Win
{
	public enum UIElementButtonStyle
	{
		Default,
		Borderless,
		BorderlessImage,
		Button,
		Button3D,
		Flat,
		FlatBorderless,
		Office2003ToolbarButton,
		Office2007RibbonButton,
		PopupBorderless,
		PopupSoft,
		ScenicRibbonButton,
		ScenicRibbonButtonGlow,
		VisualStudio2005Button,
		WindowsVistaButton,
		WindowsVista,
		WindowsXPCommandButton
	}
}
