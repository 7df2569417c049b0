// Stands in for the WinForms control suite's calendar combo: a date picker with date buttons.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
	{
		private readonly List<DateButton> dateButtons = new List<DateButton>();

		public List<DateButton> DateButtons { get { return this.dateButtons; } }

		public int NonAutoSizeHeight
		{
			get { return this.Height; }
			set { this.Height = value; }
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
