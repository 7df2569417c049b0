// Stands in for the WinForms control suite's UIElementBorderStyle values.
namespace Infragistics.Win
{
	public enum UIElementBorderStyle
	{
		Default,
		None,
		Dotted,
		Dashed,
		Solid,
		Inset,
		Raised,
		InsetSoft,
		RaisedSoft,
		Etched,
		Rounded1,
		Rounded4,
		TwoColor,
		WindowsVista
	}
}
