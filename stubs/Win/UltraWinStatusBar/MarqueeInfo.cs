// Stands in for the WinForms control suite's status panel marquee settings.
namespace Infragistics.Win.UltraWinStatusBar
{
	public class MarqueeInfo
	{
		public int Delay { get; set; }

		public MarqueeStyle MarqueeStyle { get; set; }
	}
}
