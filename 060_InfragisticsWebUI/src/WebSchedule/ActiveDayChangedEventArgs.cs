using System;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The schedule's active day moved: from the old day to the new one.
	/// </summary>
	public class ActiveDayChangedEventArgs : EventArgs
	{
		private readonly SmartDate oldDay;
		private readonly SmartDate newDay;

		public ActiveDayChangedEventArgs(SmartDate oldDay, SmartDate newDay)
		{
			this.oldDay = oldDay;
			this.newDay = newDay;
		}

		public SmartDate OldActiveDay
		{
			get { return this.oldDay; }
		}

		public SmartDate NewActiveDay
		{
			get { return this.newDay; }
		}
	}

	public delegate void ActiveDayChangedEventHandler(object sender, ActiveDayChangedEventArgs e);

	/// <summary>
	/// The schedule's active day is about to move; a handler can keep it where it is.
	/// </summary>
	public class ActiveDayChangingEventArgs : ActiveDayChangedEventArgs
	{
		private bool cancel;

		public ActiveDayChangingEventArgs(SmartDate oldDay, SmartDate newDay) : base(oldDay, newDay)
		{
		}

		public bool Cancel
		{
			get { return this.cancel; }
			set { this.cancel = value; }
		}
	}

	public delegate void ActiveDayChangingEventHandler(object sender, ActiveDayChangingEventArgs e);
}
