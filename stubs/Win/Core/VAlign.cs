// Stands in for the WinForms control suite's vertical alignment.
namespace Infragistics.Win
{
	public enum VAlign
	{
		Default,
		Top,
		Middle,
		Bottom
	}
}
