using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinSchedule;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Canvas of the schedule: a ScheduleUC over a calendar info of its own, which the user
	/// control fills with its sample appointments, owners and tasks.
	/// </summary>
	public class ScheduleCanvas : CanvasBase
	{
		private ScheduleUC scheduleUC;
		private UltraCalendarInfo calendarInfo;

		public ScheduleCanvas()
		{
			this.Text = SR.GetString( "Canvases_Schedule_Title" );
		}

		public override bool LoadUserControls()
		{
			if ( !base.LoadUserControls() )
				return false;

			if ( this.scheduleUC == null )
			{
				this.calendarInfo = new UltraCalendarInfo();

				this.scheduleUC = new ScheduleUC();
				this.scheduleUC.CalendarInfo = this.calendarInfo;
				this.pnlMain.Controls.Add( this.scheduleUC );
				this.scheduleUC.Dock = DockStyle.Fill;
			}

			return true;
		}

		/// <summary>
		/// The calendar info the schedule views show.
		/// </summary>
		internal UltraCalendarInfo CalendarInfo
		{
			get { return this.calendarInfo; }
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && this.calendarInfo != null )
				this.calendarInfo.Dispose();

			base.Dispose( disposing );
		}
	}
}
