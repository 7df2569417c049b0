// Stands in for the WinForms control suite's activity indicator: a marquee bar that moves while animation is on.
using System.Windows.Forms;

namespace Infragistics.Win.UltraActivityIndicator
{
	public class UltraActivityIndicator : ProgressBar
	{
		public bool AnimationEnabled
		{
			get { return this.Style == ProgressBarStyle.Marquee; }
			set { this.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
		}

		public bool UseAppStyling { get; set; } = true;
	}
}
