using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The dates selected in a calendar, in ascending order, each once.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CalendarSelectedDates : IEnumerable<DateTime>
	{
		private readonly List<DateTime> _dates = new List<DateTime>();
		private DateTime _rangeMin = DateTime.MinValue;
		private DateTime _rangeMax = DateTime.MinValue;

		/// <summary>
		/// The first selected date; DateTime.MinValue when none is selected.
		/// </summary>
		[Browsable(false)]
		public DateTime GetSelectedDate
		{
			get { return _dates.Count == 0 ? DateTime.MinValue : _dates[0]; }
		}

		/// <summary>
		/// The first date of a selected range; DateTime.MinValue for none.
		/// </summary>
		public DateTime RangeMin
		{
			get { return _rangeMin; }
			set { _rangeMin = value; }
		}

		/// <summary>
		/// The last date of a selected range; DateTime.MinValue for none.
		/// </summary>
		public DateTime RangeMax
		{
			get { return _rangeMax; }
			set { _rangeMax = value; }
		}

		public int Count
		{
			get { return _dates.Count; }
		}

		public DateTime this[int index]
		{
			get { return _dates[index]; }
		}

		/// <summary>
		/// Selects the day of date.
		/// </summary>
		public void Add(DateTime date)
		{
			date = date.Date;
			int index = _dates.BinarySearch(date);
			if (index < 0)
				_dates.Insert(~index, date);
		}

		public void Remove(DateTime date)
		{
			_dates.Remove(date.Date);
		}

		public bool Contains(DateTime date)
		{
			return _dates.BinarySearch(date.Date) >= 0;
		}

		public void Clear()
		{
			_dates.Clear();
		}

		public IEnumerator<DateTime> GetEnumerator()
		{
			return _dates.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _dates.GetEnumerator();
		}
	}
}
