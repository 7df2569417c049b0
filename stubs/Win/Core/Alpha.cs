// Stands in for the WinForms control suite's alpha settings.
namespace Infragistics.Win
{
	public enum Alpha
	{
		Default,
		Opaque,
		Transparent,
		UseAlphaLevel
	}
}
