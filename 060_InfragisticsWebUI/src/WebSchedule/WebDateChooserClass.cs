using System;
using System.ComponentModel; 
using System.ComponentModel.Design;
using System.Globalization;
using System.Resources;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls; 
using Infragistics;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebDropDown;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Holds a list of properties that specify the client side events used by the dateChooser
	/// </summary>
	public class WebDateChooserClientSideEvents : Infragistics.WebUI.WebDropDown.ClientSideEvents
		{
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		private WebDateChooser dateChooser;

		/// <summary>
		/// Instantiates a new instance of ClientSideEvents for the given dateChooser object.
		/// </summary>
		/// <param name="dateChooser"></param>
		public WebDateChooserClientSideEvents( WebDateChooser dateChooser ) : base()
		{
			this.dateChooser = dateChooser;
		}


		/// <summary>
		/// Retrieves the set of client-side events in the existing DateChooser's Calendar
		/// </summary>
		private Infragistics.WebUI.WebSchedule.CalendarClientSideEvents CalendarEvents
			{
			// The calendar handlers are not stored in this object's own state. They are read from
			// and written to the calendar's event set, so changing one here changes the calendar
			// directly.
			get { return this.dateChooser.Calendar.ClientSideEvents; }
			}

		/// <summary>
		/// Used interally when the DateChooser control is initializing on the client size.
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_InitializeDateChooser"),
		NotifyParentProperty(true),
		DefaultValue(""),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),
		Infragistics.WebUI.Design.ClientSideEventArguments("oDateChooser")
		]
		public string InitializeDateChooser
		{
			get
			{
				object o = ViewState[ "InitializeDateChooser" ];
				// A handler never assigned reads as "", never null. The same holds for OnBlur and
				// InvalidDateEntered.
				if ( null == o )
					return "";
				return (string)o ;
			}
			set
			{
				ViewState[ "InitializeDateChooser" ] = value ;
			}
		}

		/// <summary>
		/// Occurs when focus has been moved away from the dateChooser.
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_OnBlur"),
		NotifyParentProperty(true),
		DefaultValue(""),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),
		Infragistics.WebUI.Design.ClientSideEventArguments("oDateChooser, dummy, oEvent")
		]
		public string OnBlur
		{
			get
			{
				object o = ViewState[ "OnBlur" ];
				if ( null == o )
					return "";
				return (string)o ;
			}
			set
			{
				ViewState[ "OnBlur" ] = value ;
			}
		}

		/// <summary>
		/// Occurs when a user enters an invalid date
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_InvalidDateEntered"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oDateChooser,oInvalidEventArgs,oEvent")
		]
		public string InvalidDateEntered
		{
			get
			{
				object o = ViewState[ "InvalidDateEntered" ];
				if ( null == o )
					return "";
				return (string)o ;
			}
			set
			{
				ViewState[ "InvalidDateEntered" ] = value ;
			}
		}

		/// <summary>
		/// Occurs when a user clicks on a date in the Calendar
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarDateClicked"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oCalendar, oDate, oEvent")
		]
		public string CalendarDateClicked
		{
			get
			{
				return this.CalendarEvents.DateClicked;
			}
			set
			{
				this.CalendarEvents.DateClicked = value ; 
			}
		}

		/// <summary>
		/// Occurs when the month in the Calendar has changed
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarMonthChanged"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oCalendar, oDate, oEvent")
		]
		public string CalendarMonthChanged
		{
			get
			{
				return this.CalendarEvents.MonthChanged;
			}
			set
			{
				this.CalendarEvents.MonthChanged = value ; 
			}
		}

		/// <summary>
		/// Occurs before the month in the Calendar has changed
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarMonthChanging"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oCalendar, oDate, oEvent")
		]
		public string CalendarMonthChanging
		{
			get
			{
				return this.CalendarEvents.MonthChanging;
			}
			set
			{
				this.CalendarEvents.MonthChanging = value ; 
			}
		}

		/// <summary>
		/// Occurs when the value in the Calendar has changed
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarValueChanged"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oCalendar, oDate, oEvent")
		]
		public string CalendarValueChanged
		{
			get
			{
				return this.CalendarEvents.ValueChanged;
			}
			set
			{
				this.CalendarEvents.ValueChanged = value ; 
			}
		}

		/// <summary>
		/// Occurs when the value in the Calendar is about to change
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarValueChanging"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oCalendar, oDate, oEvent")
		]
		public string CalendarValueChanging
		{
			get
			{
				return this.CalendarEvents.ValueChanging;
			}
			set
			{
				this.CalendarEvents.ValueChanging = value ; 
			}
		}

		/// <summary>
		/// Occurs when the day cell is rendered in the calendar.
		/// </summary>
		[
		LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarRenderDay"),
		Editor(ClientSideEventEditor, typeof(System.Drawing.Design.UITypeEditor)),			
		NotifyParentProperty(true),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArguments("oCalendar, oDay, oEvent")
		]
		public string CalendarRenderDay
		{
			get
			{
				return this.CalendarEvents.RenderDay;
			}
			set
			{
				this.CalendarEvents.RenderDay = value ;
			}
		}

		/// <summary>
		/// Displays information about the HasData() state of this set of client side events. 
		/// An empty string if there are no client side events set.
		/// A descriptive text if there are client side events set.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			string s = string.Empty;
			// With no handlers, ToString returns an empty string. The descriptive text appears
			// only when HasData is true.
			if (this.HasData())
			{
				try
				{
					
						// If the resource is missing, the empty string is returned instead of the
						// exception propagating.
						s = SR.GetString("ToString_HasData"); 
					
				}
				catch ( MissingManifestResourceException )
				{
				}
			}
			return s;
		}

		/// <summary>
		/// Returns true or false based if any client-side events are set
		/// </summary>
		/// <returns></returns>
		internal bool HasData()
		{
			// Only the date chooser's own handlers are checked here. Calendar handlers set through
			// the Calendar* properties do not make this return true.
			if ( !IsDataPossible( this ) ) return false;

			// An empty string counts as unset, so a handler assigned "" gives the same result as
			// one never assigned.
			return this.AfterCloseUp.Length > 0 
						|| this.AfterDropDown.Length > 0
						|| this.BeforeDropDown.Length > 0
						|| this.EditKeyDown.Length > 0
						|| this.EditKeyUp.Length > 0 
						|| this.InitializeDateChooser.Length > 0 
						|| this.TextChanged.Length > 0
						|| this.ValueChanged.Length > 0				
						;
		}

		
		/// <summary>
		/// Loads the state from a stored viewstate.
		/// </summary>
		/// <param name="savedState">The saved state.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void LoadViewState( object savedState )
		{
			
			// Any saved state that is not an object array is ignored, and the stored handlers stay
			// as they are.
			if ( savedState is object[] )
			{
				object[] states = (object[])savedState;
				if ( states.Length > 0 )
				{
					// Slot 0 belongs to the base events. It is restored before the calendar slot,
					// matching the order SaveViewState writes them.
					base.LoadViewState( states[0] );
					// Check for optional calendar events
					if ( states.Length > 1 )
						((IStateManager)CalendarEvents).LoadViewState(states[1]);
				}
			}
		}

		/// <summary>
		/// Saves the view state
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object SaveViewState()
		{
			object[] states = new object[ 2 ];
			states[0] = base.SaveViewState();
			// Slot 1 holds the calendar's event state only when a date chooser and its calendar
			// exist and the calendar has handlers set; otherwise it is null. The array always has
			// two slots, so LoadViewState sees the same layout either way.
			states[1] = this.dateChooser != null && this.dateChooser.calendar != null && this.dateChooser.calendar.ClientSideEvents.HasData() ? ((IStateManager)CalendarEvents).SaveViewState() : null;
			return states;
		}

		/// <summary>
		/// Begins tracking view state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void TrackViewState()
		{
			base.TrackViewState();
			// Calendar tracking starts under the same condition SaveViewState uses to write the
			// calendar slot. Without a date chooser or calendar, nothing beyond the base state is
			// tracked.
			if ( this.dateChooser != null 
				 && this.dateChooser.calendar != null 
				 && this.dateChooser.calendar.ClientSideEvents.HasData() )
				((IStateManager)CalendarEvents).TrackViewState();
		}
	}

	/// <summary>
	/// Used to set properties for the dateChoosers AutoPostBack feature.
	/// </summary>
	public class WebDateChooserAutoPostBack : IStateManager
	{
		/// <summary>
		/// Instantiates a new instance of WebDateChooserAutoPostBack.
		/// </summary>
		public WebDateChooserAutoPostBack()
		{
		}

		/// <summary>
		/// Instantiates a new instance of WebDateChooserAutoPostBack.
		/// </summary>
		/// <param name="dateChooser"></param>
		public WebDateChooserAutoPostBack( WebDateChooser dateChooser )
		{
			this.dateChooser = dateChooser;
		}

		private bool isTrackingViewState = false;
		private StateBag _viewState;
		private WebDateChooser dateChooser;

		/// <summary>
		/// Indicates whether to perform a postback after the value of the dateChooser has changed.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserAutoPostBack_P_ValueChanged"),
		NotifyParentProperty( true ),
		DefaultValue( false )]
		public bool ValueChanged
		{
			get
			{
				// An unset flag reads as false.
				if ( ViewState[ "ValueChanged" ] == null ) return false;
				return (bool)ViewState[ "ValueChanged" ];
			}
			set 
			{
				ViewState[ "ValueChanged" ] = value;
			}
		}

		/// <summary>
		/// Indicates whether to perform a postback after the date has changed in the Calendar.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserAutoPostBack_P_CalendarMonthChanged"),
		NotifyParentProperty( true ),
		DefaultValue( false )]
		public bool CalendarMonthChanged
		{
			get
			{
				// If nothing is stored here, the value falls back to the calendar's
				// VisibleMonthChanged setting. A date chooser is required, even just to read this.
				if ( ViewState[ "CalendarMonthChanged" ] == null )
					return this.dateChooser.Calendar.AutoPostBack.VisibleMonthChanged;
				return (bool)ViewState[ "CalendarMonthChanged" ];
			}
			set 
			{
				// The value is written to this state and to the calendar's own AutoPostBack in one
				// step, so both agree after a set.
				ViewState[ "CalendarMonthChanged" ] = this.dateChooser.Calendar.AutoPostBack.VisibleMonthChanged = value;
			}
		}

		/// <summary>
		/// Overrides toString()
		/// </summary>
		/// <returns>Returns a string containing the options set for Autopostback on the dateChooser.</returns>
		public override string ToString()
		{
			string s = string.Empty;
			// Names of the enabled options are joined with single spaces, e.g. "ValueChanged
			// CalendarMonthChanged" when both are on, or "" when neither is.
			if ( this.ValueChanged )
				s = "ValueChanged";
			if ( this.CalendarMonthChanged )
			{
				if ( s.Length > 0 ) s += " ";
				s += "CalendarMonthChanged";
			}
			return s;
		}


		#region Private implementation of IStateManager

		/// <summary>
		/// Gets or sets a value indicating whether changes to this object's values are being tracked.
		/// </summary>
		/// <value></value>
		/// <returns>true if view state changes are being tracked; otherwise, false. The default is false.</returns>
		protected bool IsTrackingViewState
		{
			get
			{
				return this.isTrackingViewState;
			}
			set
			{
				this.isTrackingViewState = value;
			}
		}

		/// <summary>
		/// Gets the collection of view state property values for the object.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.Web.UI.StateBag"></see> that contains properties for the class.</returns>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		protected StateBag ViewState
		{
			get
			{
				// The bag is created on first use. It starts tracking at once if tracking already
				// began, so values set afterwards are saved.
				if ( this._viewState == null )
				{
					this._viewState = new StateBag();
					if ( this.IsTrackingViewState )
					{
						((IStateManager)this._viewState).TrackViewState();
					}
				}
				return this._viewState;
			}
		}

		/// <summary>
		/// Gets a value indicating whetheronchange monitoring has begun.
		/// </summary>
		/// <value></value>
		/// <returns>true if the class is monitoring changes by using the <see cref="T:System.Web.UI.IStateManager"></see> interface; otherwise, false.</returns>
		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return this.IsTrackingViewState;
			}
		}

		/// <summary>
		/// Loads the state of this class.
		/// </summary>
		/// <param name="savedState">An <see cref="T:System.Object"></see> that represents the <see cref="T:System.Web.UI.StateBag"></see> object to load.</param>
		void IStateManager.LoadViewState( object savedState )
		{
			// Null saved state leaves the bag untouched and does not create it.
			if ( savedState != null )
			{
				((IStateManager)this.ViewState).LoadViewState( savedState );
			}
		}

		/// <summary>
		/// Saves any state that has occurred since the last time the page was posted back to the server.
		/// </summary>
		/// <returns>An <see cref="T:System.Object"></see> that contains the property values to be saved for this class, or null if there is no state to save.</returns>
		object IStateManager.SaveViewState()
		{
			object state = null;
			// The private field is checked instead of the property, so saving never creates an
			// empty bag. With no values ever set, null is saved.
			if ( this._viewState != null )
			{
				state = ((IStateManager)this.ViewState).SaveViewState();
			}
			return state;
		}

		/// <summary>
		/// Begins tracking viewstate of this class.
		/// </summary>
		void IStateManager.TrackViewState()
		{
			// Repeated calls have no further effect. A bag created later picks up tracking through
			// the ViewState getter.
			if ( !this.IsTrackingViewState )
			{
				this.IsTrackingViewState = true;
				if ( this._viewState != null )
				{
					((IStateManager)this._viewState).TrackViewState();
				}
			}
		}

		#endregion
	}
}
