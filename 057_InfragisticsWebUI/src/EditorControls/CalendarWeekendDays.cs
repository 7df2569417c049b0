using System;
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The days of the week the calendar shows as weekend days (Saturday and Sunday unless set),
	/// kept in the calendar's values.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CalendarWeekendDays
	{
		private const string WeekendDaysID = "WD";
		private const VisibleDays DefaultDays = VisibleDays.WeekendDays;
		private readonly RunBot _owner;

		internal CalendarWeekendDays(RunBot owner)
		{
			_owner = owner;
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Monday
		{
			get { return this.Has(VisibleDays.Monday); }
			set { this.Set(VisibleDays.Monday, value); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Tuesday
		{
			get { return this.Has(VisibleDays.Tuesday); }
			set { this.Set(VisibleDays.Tuesday, value); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Wednesday
		{
			get { return this.Has(VisibleDays.Wednesday); }
			set { this.Set(VisibleDays.Wednesday, value); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Thursday
		{
			get { return this.Has(VisibleDays.Thursday); }
			set { this.Set(VisibleDays.Thursday, value); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Friday
		{
			get { return this.Has(VisibleDays.Friday); }
			set { this.Set(VisibleDays.Friday, value); }
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Saturday
		{
			get { return this.Has(VisibleDays.Saturday); }
			set { this.Set(VisibleDays.Saturday, value); }
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Sunday
		{
			get { return this.Has(VisibleDays.Sunday); }
			set { this.Set(VisibleDays.Sunday, value); }
		}

		private VisibleDays Days
		{
			get { return (VisibleDays)_owner.GetValue(WeekendDaysID, (int)DefaultDays); }
		}

		private bool Has(VisibleDays day)
		{
			return (this.Days & day) != 0;
		}

		private void Set(VisibleDays day, bool weekend)
		{
			VisibleDays days = weekend ? this.Days | day : this.Days & ~day;
			_owner.SetValue(WeekendDaysID, days == DefaultDays ? (object)null : (int)days);
		}

		/// <summary>
		/// Whether a day of the week is a weekend day.
		/// </summary>
		internal bool IsWeekend(DayOfWeek day)
		{
			return this.Has((VisibleDays)(1 << (int)day));
		}

		[Browsable(false)]
		public bool IsEmpty
		{
			get { return this.Days == DefaultDays; }
		}

		/// <summary>
		/// Makes Saturday and Sunday the weekend days again.
		/// </summary>
		public void Reset()
		{
			_owner.SetValue(WeekendDaysID, null);
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
