// Stands in for the WinForms control suite's MarqueeStyle values.
namespace Infragistics.Win.UltraWinStatusBar
{
	public enum MarqueeStyle
	{
		Bounce,
		ScrollLeft,
		ScrollRight
	}
}
