// Stands in for the WinForms control suite's ToolTipImage values.
namespace Infragistics.Win
{
	public enum ToolTipImage
	{
		Default,
		None,
		Error,
		Info,
		Warning
	}
}
