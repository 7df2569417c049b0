using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A date and time the schedule passes around by reference: it can be null (no date), changed
	/// in place (Value, Day) and compared and added to like a DateTime.
	/// </summary>
	[Serializable]
	public partial class SmartDate : IComparable
	{
		#region Members

		private DateTime value;

		/// <summary>
		/// The empty date: DateTime.MinValue. A new instance each time, so no caller changes another's.
		/// </summary>
		public static SmartDate Empty
		{
			get { return new SmartDate(DateTime.MinValue); }
		}

		/// <summary>
		/// The start of the local today.
		/// </summary>
		public static SmartDate Today
		{
			get { return new SmartDate(DateTime.Today); }
		}

		#endregion Members

		#region Constructors

		public SmartDate()
		{
		}

		public SmartDate(DateTime value)
		{
			this.value = value;
		}

		public SmartDate(int year, int month, int day) : this(new DateTime(year, month, day))
		{
		}

		public SmartDate(int year, int month, int day, int hour, int minute, int second)
			: this(new DateTime(year, month, day, hour, minute, second))
		{
		}

		#endregion Constructors

		#region Properties

		public DateTime Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		/// <summary>
		/// The day of the month; setting it moves the date within its month.
		/// </summary>
		public int Day
		{
			get { return this.value.Day; }
			set { this.value = new DateTime(this.value.Year, this.value.Month, value, this.value.Hour, this.value.Minute, this.value.Second); }
		}

		public int Month
		{
			get { return this.value.Month; }
		}

		public int Year
		{
			get { return this.value.Year; }
		}

		public DayOfWeek DayOfWeek
		{
			get { return this.value.DayOfWeek; }
		}

		public TimeSpan TimeOfDay
		{
			get { return this.value.TimeOfDay; }
		}

		/// <summary>
		/// The start of the date's day.
		/// </summary>
		public SmartDate Date
		{
			get { return new SmartDate(this.value.Date); }
		}

		#endregion Properties

		#region Methods

		public SmartDate AddDays(double days)
		{
			return new SmartDate(this.value.AddDays(days));
		}

		public SmartDate AddMinutes(double minutes)
		{
			return new SmartDate(this.value.AddMinutes(minutes));
		}

		public SmartDate Add(TimeSpan span)
		{
			return new SmartDate(this.value.Add(span));
		}

		/// <summary>
		/// The date taken as local time, in UTC.
		/// </summary>
		public SmartDate ToUniversalTime()
		{
			return new SmartDate(DateTime.SpecifyKind(this.value, DateTimeKind.Local).ToUniversalTime());
		}

		public int CompareTo(object obj)
		{
			SmartDate other = obj as SmartDate;
			return other == null ? 1 : this.value.CompareTo(other.value);
		}

		public override bool Equals(object obj)
		{
			SmartDate other = obj as SmartDate;
			return other != null && other.value == this.value;
		}

		public override int GetHashCode()
		{
			return this.value.GetHashCode();
		}

		public override string ToString()
		{
			return this.value.ToString();
		}

		#endregion Methods

		#region Operators

		public static implicit operator DateTime(SmartDate date)
		{
			return date == null ? DateTime.MinValue : date.value;
		}

		public static bool operator ==(SmartDate a, SmartDate b)
		{
			if (ReferenceEquals(a, null))
				return ReferenceEquals(b, null);
			return a.Equals(b);
		}

		public static bool operator !=(SmartDate a, SmartDate b)
		{
			return !(a == b);
		}

		public static bool operator <(SmartDate a, SmartDate b)
		{
			return (DateTime)a < (DateTime)b;
		}

		public static bool operator >(SmartDate a, SmartDate b)
		{
			return (DateTime)a > (DateTime)b;
		}

		public static bool operator <=(SmartDate a, SmartDate b)
		{
			return (DateTime)a <= (DateTime)b;
		}

		public static bool operator >=(SmartDate a, SmartDate b)
		{
			return (DateTime)a >= (DateTime)b;
		}

		public static SmartDate operator +(SmartDate date, TimeSpan span)
		{
			return date.Add(span);
		}

		public static TimeSpan operator -(SmartDate a, SmartDate b)
		{
			return (DateTime)a - (DateTime)b;
		}

		#endregion Operators
	}
}
