using System.Collections;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The activities of a schedule; an activity added here belongs to the schedule.
	/// </summary>
	public class ActivitiesCollection : CollectionBase
	{
		private readonly WebScheduleInfo scheduleInfo;

		internal ActivitiesCollection(WebScheduleInfo scheduleInfo)
		{
			this.scheduleInfo = scheduleInfo;
		}

		public Activity this[int index]
		{
			get { return (Activity)this.InnerList[index]; }
		}

		public int Add(Activity activity)
		{
			activity.SetOwner(this);
			if (activity.ScheduleInfo == null)
				activity.InitScheduleInfo(this.scheduleInfo);
			this.scheduleInfo.Version++;
			return this.InnerList.Add(activity);
		}

		public void Remove(Activity activity)
		{
			this.InnerList.Remove(activity);
			activity.SetOwner(null);
			this.scheduleInfo.Version++;
		}
	}
}
