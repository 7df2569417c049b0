using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Holds the client-side script handler for each calendar event in a lazily created StateBag,
	/// so only handlers that were set are kept in view state.
	/// </summary>
	public class CalendarClientSideEvents : IStateManager
	{
		/// <summary>
		/// The one-letter keys are the StateBag keys for each handler; they must stay distinct and
		/// unchanged, or saved view state from an earlier request loads into the wrong property.
		/// </summary>
		internal const string    InitializeCalendarID = "A";
		internal const string	DateClickedID        = "B";
		internal const string	MonthChangedID       = "C";
		internal const string	MonthChangingID      = "D";
		internal const string	ValueChangedID       = "E";
		internal const string	ValueChangingID      = "F";
		internal const string	RenderDayID          = "G";



		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		internal System.Web.UI.StateBag viewState = null;
		internal bool isTrackingViewState = false;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public CalendarClientSideEvents( )
		{
		}

		/// <summary>
		/// Passing true starts tracking at once, so values set afterwards are marked dirty and
		/// saved with the page.
		/// </summary>
		internal CalendarClientSideEvents( bool isTrack ) 
		{
			if ( isTrack )
				( (IStateManager)this ).TrackViewState();
		}



		/// <summary>
		/// Gets or sets the client side event that is triggered when WebCalendar is being initialized.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_InitializeCalendar")]
		public string InitializeCalendar
		{
			get
			{
				// Anything that is not a string, including a missing key or a stored null, reads
				// as the empty string, so callers never see null.
				object bag = ViewState[ InitializeCalendarID ];

				if ( bag is string )
					return (string)bag;

				return string.Empty;
			}
			set
			{
				ViewState[ InitializeCalendarID ] = value;
			}
		}


		/// <summary>
		/// Gets or sets the client side event that is triggered when a month name in the MonthAndYearDropDown CalendarDropDownType is clicked.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_DateClicked")]
		public string DateClicked
		{
			get
			{
				object bag = ViewState[ DateClickedID ];

				if ( bag is string )
					return (string)bag;

				// Return the default value of property.
				// 
				return string.Empty;
			}
			set
			{
				ViewState[ DateClickedID ] = value;
			}
		}

		/// <summary>
		/// Gets or sets the client side event that is triggered after the date and year dropdowns are changed.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_MonthChanged")]
		public string MonthChanged
		{
			get
			{
				object bag = ViewState[ MonthChangedID ];

				if ( bag is string )
					return (string)bag;

				// Return the default value of property.
				// 
				return string.Empty;
			}
			set
			{
				ViewState[ MonthChangedID ] = value;
			}
		}

		/// <summary>
		/// Gets or sets the client side event that is triggered before the date and year dropdowns are changed.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_MonthChanging")]
		public string MonthChanging
		{
			get
			{
				object bag = ViewState[ MonthChangingID ];

				if ( bag is string )
					return (string)bag;

				// Return the default value of property.
				// 
				return string.Empty;
			}
			set
			{
				ViewState[ MonthChangingID ] = value;
			}
		}

		/// <summary>
		/// Gets or sets the client side event that is triggered after the Value property on the WebCalendar has changed.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_ValueChanged")]
		public string ValueChanged
		{
			get
			{
				object bag = ViewState[ ValueChangedID ];

				if ( bag is string )
					return (string)bag;

				return string.Empty;
			}
			set
			{
				ViewState[ ValueChangedID ] = value;
			}

		}

		/// <summary>
		/// Gets or sets the client side event that is triggered before the Value property on the WebCalendar has changed.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_ValueChanging")]
		public string ValueChanging
		{
			get
			{
				object bag = ViewState[ ValueChangingID ];

				if ( bag is string )
					return (string)bag;

				return string.Empty;
			}
			set
			{
				ViewState[ ValueChangingID ] = value;
			}
		}

		/// <summary>
		/// Gets or sets the client side event that is triggered when server side method RenderDay is being rendered.
		/// </summary>
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDay, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_CalendarClientSideEvents_RenderDay")]
		public string RenderDay 
		{
			get
			{
				object bag = ViewState[ RenderDayID ];

				if ( bag is string )
					return (string)bag;
				
				// Return the default value of property.
				// 
				return string.Empty;
			}
			set
			{
				ViewState[ RenderDayID ] = value;
			}
		}




		/// <summary>
		/// Shows the resource text only when some handler is set; a missing resource leaves the
		/// result empty instead of throwing during design-time display.
		/// </summary>
		public override string ToString()
		{
			string empty = string.Empty;
			if ( this.HasData( ) )
			{
				try
				{
					empty = SR.GetString( "ToString_HasData" );
				}
				catch ( System.Resources.MissingManifestResourceException )
				{
				}
			}
			return empty;
		}


		/// <summary>
		/// Clears all client side events properties of their values.
		/// </summary>
		public void Reset( )
		{
			// A StateBag that was never created has nothing to clear, and reading ViewState here
			// would create one needlessly.
			if ( null != this.viewState )
				this.viewState.Clear( );
		}


		
		/// <summary>
		/// True when at least one handler is non-empty; the first check avoids creating a StateBag
		/// just to read empty defaults.
		/// </summary>
		internal bool HasData()
		{
			if (!IsDataPossible(this))
				return false;

			return this.InitializeCalendar.Length > 0 ||
				   this.DateClicked.Length        > 0 ||
				   this.MonthChanged.Length       > 0 ||
				   this.MonthChanging.Length      > 0 ||
				   this.ValueChanged.Length       > 0 ||
				   this.ValueChanging.Length      > 0 ||
				   this.RenderDay.Length          > 0;
		}


		/// <summary>
		/// Merges handlers from another instance: only non-empty values overwrite, so an unset
		/// handler in the source never clears one set here. A null source or one without stored
		/// values changes nothing.
		/// </summary>
		public void Copy( CalendarClientSideEvents evts )
		{
			if ( !IsDataPossible( evts ) )
				return;

			string data;
			data = evts.InitializeCalendar;
			if ( data.Length > 0 )
				this.InitializeCalendar = data;
			data = evts.DateClicked;
			if ( data.Length > 0 )
				this.DateClicked = data;
			data = evts.MonthChanged;
			if ( data.Length > 0 )
				this.MonthChanged = data;
			data = evts.MonthChanging;
			if ( data.Length > 0 )
				this.MonthChanging = data;
			data = evts.ValueChanged;
			if ( data.Length > 0 )
				this.ValueChanged = data;
			data = evts.ValueChanging;
			if ( data.Length > 0 )
				this.ValueChanging = data;
			data = evts.RenderDay;
			if ( data.Length > 0 )
				this.RenderDay = data;
		}

		

		/// <summary>
		/// True only for a non-null instance whose StateBag exists and holds at least one entry;
		/// entries may still be empty strings, so this is a cheap pre-check, not a final answer.
		/// </summary>
		internal static bool IsDataPossible( CalendarClientSideEvents evts )
		{
			return null != evts && evts.viewState != null && evts.viewState.Count > 0;
		}

		#region Decoupling Code

		/// <summary>
		/// Creates the StateBag on first access and, if tracking already began, starts tracking on
		/// it too so later changes are saved.
		/// </summary>
		internal System.Web.UI.StateBag ViewState
		{
			get
			{
				if ( null == this.viewState )
				{
					this.viewState = new StateBag( false );
					
					// TrackViewState method gets called on this object before the viewState
					// property is accessed to initialize the StateBag. Because of that the isTrackingViewState
					// remains false. Set the isTrackingViewState of the StateBag accordingly.
					//
					if ( isTrackingViewState )
						( (IStateManager)this.viewState ).TrackViewState( );
				}

				return this.viewState;
			}
		}

		#region IStateManager methods
		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return this.isTrackingViewState;
			}
		}

		/// <summary>
		/// Goes through the ViewState property so loading state works even if no property was set
		/// before the load.
		/// </summary>
		void IStateManager.LoadViewState( object savedState )
		{
			( (IStateManager)this.ViewState ).LoadViewState( savedState );
		}

		/// <summary>
		/// Returns null when no StateBag was ever created, so an unused instance adds nothing to
		/// the page's view state.
		/// </summary>
		object IStateManager.SaveViewState( )
		{
			if ( null != viewState )
				return ( (IStateManager)this.viewState ).SaveViewState( );

			return null;
		}

		/// <summary>
		/// Repeated calls do nothing. When the StateBag does not exist yet, only the flag is set
		/// and the ViewState getter applies it later.
		/// </summary>
		void IStateManager.TrackViewState( )
		{
			if ( isTrackingViewState )
				return;

			isTrackingViewState = true;

			// If the viewState is not null then call the StateBag's TrackViewState method.
			//
			if ( null != this.viewState )
				( (IStateManager)this.viewState ).TrackViewState( );
		}
		#endregion // IStateManager methods

		#endregion //Decoupling Code
	}
}
