namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The schedule's dialog script file, and how its active day follows the browser's address.
	/// </summary>
	public partial class WebScheduleInfo
	{
		public string JavaScriptFileNameDialog
		{
			get { return this.ViewState["JavaScriptFileNameDialog"] as string ?? string.Empty; }
			set { this.ViewState["JavaScriptFileNameDialog"] = value; }
		}

		public ActiveDayClientSynchronization ActiveDayClientSynchronization
		{
			get { object o = this.ViewState["ActiveDayClientSynchronization"]; return o == null ? ActiveDayClientSynchronization.None : (ActiveDayClientSynchronization)o; }
			set { this.ViewState["ActiveDayClientSynchronization"] = value; }
		}
	}
}
