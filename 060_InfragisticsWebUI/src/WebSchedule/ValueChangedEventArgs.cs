using System;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Event arguments for <see cref="Infragistics.WebUI.WebSchedule.WebCalendar.ValueChanged"/>
	/// event. 
	/// </summary>
	public class ValueChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// The calendar, old value, and value are set only by the constructor; only Value and
		/// Cancel can be changed by a handler.
		/// </summary>
		private WebCalendar calendar = null;
		/// <summary>
		/// A field stays at DateTime.MinValue only if the constructor is never reached; the
		/// constructor always overwrites it.
		/// </summary>
		private DateTime oldValue   = DateTime.MinValue;
		private DateTime value      = DateTime.MinValue;
		private Boolean cancel      = false;

		/// <summary>
		/// The new value comes before the old value in the argument list, the reverse of the field
		/// order, so watch the order at call sites.
		/// </summary>
		internal ValueChangedEventArgs( WebCalendar calendar, DateTime value, DateTime oldValue )
		{
			this.calendar = calendar;
			this.oldValue = oldValue;
			this.value    = value;
		}

		/// <summary>
		/// Returns the calendar associated with the event args. This property is useful for 
		/// determining which calendar this event occured on without having to maintain a reference
		/// to the object within the scope of the fuction.
		/// </summary>
		public WebCalendar Calendar
		{
			get{ return this.calendar; }
		}

		/// <summary>
		/// Returns the DateTime value of the calendar prior to the 
		/// <see cref="Infragistics.WebUI.WebSchedule.WebCalendar.ValueChanged"/>
		/// event.
		/// </summary>
		/// <returns>DateTime - value of the control prior to the change in value</returns>	
		public DateTime OldValue 
		{
			get
			{
				return this.oldValue;
			}
		}

		/// <summary>
		/// Returns or sets the current DateTime value of the calendar, also being used to 
		/// change the value of the calendar.
		/// </summary>
		/// <returns>DateTime - current value or new value of control</returns>
		public DateTime Value 
		{
			get
			{
				return this.value;
			}
			// A handler can replace the incoming value through this setter, so the value it is
			// given may not be the one it ends up with.
			set
			{
				this.value = value;
			}
		}

		/// <summary>
		/// Returns or sets the flag that prevents execution of the next event in the calendar event
		/// order.
		/// </summary>
		/// <returns>boolean - flags whether or not the event is cancelled</returns>
		public Boolean Cancel 
		{
			get
			{
				return this.cancel;
			}
			set
			{
				this.cancel = value;
			}
		}

	}



	/// <summary>
	/// Event arguments for <see cref="Infragistics.WebUI.WebSchedule.WebCalendar.VisibleMonthChanged"/>
	/// event. 
	/// </summary>
	public class VisibleMonthChangedEventArgs : ValueChangedEventArgs
	{
		/// <summary>
		/// Adds nothing to the base class; it exists so the visible month event has its own
		/// argument type with the same old and new values.
		/// </summary>
		internal VisibleMonthChangedEventArgs( WebCalendar calendar, DateTime value, DateTime oldValue )
			: base( calendar, value, oldValue )
		{
		}
	}
}
