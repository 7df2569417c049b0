// Stands in for the WinForms control suite's horizontal alignment.
namespace Infragistics.Win
{
	public enum HAlign
	{
		Default,
		Left,
		Center,
		Right
	}
}
