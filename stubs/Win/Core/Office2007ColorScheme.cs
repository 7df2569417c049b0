// Stands in for the WinForms control suite's Office2007ColorScheme values.
namespace Infragistics.Win
{
	public enum Office2007ColorScheme
	{
		Blue,
		Black,
		Silver
	}
}
