// Stands in for the WinForms control suite's PanelStyle values.
namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelStyle
	{
		Text,
		AutoStatusText,
		StatusText,
		Button,
		CheckBox,
		Control,
		ControlContainer,
		Date,
		Time,
		Number,
		Marquee,
		ProgressBar,
		KeyState
	}
}
