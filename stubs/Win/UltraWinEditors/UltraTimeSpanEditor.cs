// Stands in for the WinForms control suite's time span editor: a text box holding a TimeSpan.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTimeSpanEditor : TextBox, ISupportInitialize
	{
		private TimeSpan timeSpan;

		public TimeSpan TimeSpan
		{
			get { return this.timeSpan; }
			set
			{
				this.timeSpan = value;
				this.Text = string.Format("{0} days {1:00}:{2:00}:{3:00}", value.Days, value.Hours, value.Minutes, value.Seconds);
			}
		}

		public bool UseAppStyling { get; set; } = true;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
