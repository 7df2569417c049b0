// Stands in for the WinForms control suite's groups of named colours (the palettes of its looks).
namespace Infragistics.Win
{
	public enum NamedColorGroup
	{
		OfficeXP,
		Office2003,
		VisualStudio2005,
		Office2007
	}
}
