using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The hour and minute of the date, settable.
	/// </summary>
	public partial class SmartDate
	{
		public int Hour
		{
			get { return this.value.Hour; }
			set { this.value = this.value.Date.AddHours(value).AddMinutes(this.value.Minute); }
		}

		public int Minute
		{
			get { return this.value.Minute; }
			set { this.value = this.value.Date.AddHours(this.value.Hour).AddMinutes(value); }
		}
	}
}
