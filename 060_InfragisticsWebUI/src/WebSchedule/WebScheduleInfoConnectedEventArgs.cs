using System;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// A view found the schedule it shows.
	/// </summary>
	public class WebScheduleInfoConnectedEventArgs : EventArgs
	{
		private readonly WebScheduleInfo scheduleInfo;

		public WebScheduleInfoConnectedEventArgs(WebScheduleInfo scheduleInfo)
		{
			this.scheduleInfo = scheduleInfo;
		}

		public WebScheduleInfo WebScheduleInfo
		{
			get { return this.scheduleInfo; }
		}
	}

	public delegate void WebScheduleInfoConnectedEventHandler(object sender, WebScheduleInfoConnectedEventArgs e);
}
