using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The auto postback properties are used to inform the client-side code which postback events are
	/// to display a progress indicator. For each property set to true, the client-side code will post back
	/// to the webCalendar when that event occurs and the ProgressIndicatorID is set to non-empty.
	/// </summary>
	public class CalendarAutoPostBack
	{
		/// <summary>
		/// These keys share the owner's StateBag with the calendar's other settings, so they must
		/// not clash with keys the calendar itself uses.
		/// </summary>
		internal const string   MonthChangedID = "MonthID";
		internal const string   ValueChangedID = "ValueID";

		/// <summary>
		/// Holds no state of its own; every flag is read from and written to the owner's bag, so
		/// two instances for the same owner always agree.
		/// </summary>
		private WebCalendar owner;

		/// <summary>
		/// The constructor takes a webCalendar object and builds the calendarAutoPostback properties from
		/// that object.
		/// </summary>
		/// <param name="owner">Parent object that determines the behaviour of the object dependent on the
		/// actions taken by the user.</param>
		public CalendarAutoPostBack(WebCalendar owner) 
		{
			// Rejected at construction because every property reads the owner's bag, and a null
			// owner would otherwise fail only on first access.
			if (owner == null)
				throw new System.ArgumentException("Null parameter in constructor of CalendarAutoPostBack is not allowed");
			
			this.owner = owner;
		}


		private System.Web.UI.StateBag ViewState
		{
			get
			{
				return owner.GetBag();
			}
		}

		
		/// <summary>
		/// This represents the value changed event in the WebCalendar
		/// object.  An indicator will be shown to the user for any event that causes the Value property on
		/// the WebCalendar object to change.  These events are:
		/// 1 - Selecting a different day on the webCalendar object.
		/// 2 - The Value property is set equal to another DateTime property, whether by client-side 
		/// script, business tier, or user input via .NET controls
		/// </summary>
		[LocalizedDescription("LD_CalendarAutoPostBack_ValueChanged")]
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public Boolean ValueChanged 
		{
			get
			{
				// A missing key or a value of another type reads as false, matching the
				// DefaultValue attribute.
				object textBag = ViewState[ ValueChangedID ];

				if ( textBag is bool )
					return (bool)textBag;

				return false;
			}
			set
			{
				ViewState[ ValueChangedID ] = value;
			}
		}


		/// <summary>
		/// This represents the visible month changed event in the WebCalendar
		/// object. An indicator will be shown to the user for any event that causes the VisibleMonth property on
		/// the WebCalendar object to change.  These events are:
		/// 1 - Changing the Month property of the webCalendar object.
		/// 2 - The user changes the value of the dropdown box when the webCalendar object's headerType property
		/// is set to MonthAndYearDropDown.
		/// 3 - The user changes the value of the previous and next month link/buttons if the visibleMonthsShown
		/// property is set to a value equal to the total number of months shown.
		/// </summary>
		[LocalizedDescription("LD_CalendarAutoPostBack_VisibleMonthChanged")]
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public Boolean VisibleMonthChanged 
		{
			get
			{
				object textBag = ViewState[ MonthChangedID ];

				if ( textBag is bool )
					return (bool)textBag;

				return false;
			}
			set
			{
				ViewState[ MonthChangedID ] = value;
			}
		}


		/// <summary>
		/// Lists the flags that are on, separated by a comma: for example both on gives
		/// "VisibleMonthChanged, ValueChanged", only ValueChanged gives "ValueChanged", and none
		/// gives an empty string.
		/// </summary>
		public override string ToString()
		{
			string empty = string.Empty;
			if ( this.VisibleMonthChanged )
				empty = "VisibleMonthChanged";
			if (!this.ValueChanged)
				return empty;
			if (empty.Length <= 0)
				return (empty + "ValueChanged");
			return (empty + ", " + "ValueChanged");
		}


		/// <summary>
		/// Clears all postback properties.
		/// </summary>
		public void Reset()
		{
			// Removing the keys, rather than storing false, brings the flags back to their
			// defaults and keeps them out of saved view state.
			if ( null != ViewState[ MonthChangedID ] )
				ViewState.Remove( MonthChangedID );
			if ( null != ViewState[ ValueChangedID ] )
				ViewState.Remove( ValueChangedID );
		}

		internal bool HasData()
		{
			return this.VisibleMonthChanged || this.ValueChanged;
		}
	}
}
