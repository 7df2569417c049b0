using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using Infragistics.AppStyling.Runtime;
using Infragistics.Shared;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.Render;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	#region WebDayViewClientEvents
	//  ===========================================================================
	/// <summary>
	/// Client Script events for DayView Web control.<br />
	/// </summary>
	//  ===========================================================================
	public class WebDayViewClientEvents : SmartClientEvents
	{
		/// <summary>
		/// Only the control itself constructs this object, so the owner is always the day view and
		/// state tracking follows that owner's view-state phase.
		/// </summary>
		internal WebDayViewClientEvents(object owner, bool trackViewState) 
			: base(owner, trackViewState)
		{ }

		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs after the WebDayView object initializes.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>Initialize</b> event occurs when WebDayView is initialized. Use the <b>Initialize</b> event in an
		/// event-handler script to perform operations after WebDayView has been loaded.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		//  ------------------------------------------------------------------------
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.NavigateNext"/>
		/// <seealso cref="WebDayViewClientEvents.NavigatePrevious"/>
		/// <seealso cref="WebDayViewClientEvents.Click"/>
		/// <seealso cref="WebDayViewClientEvents.DblClick"/>
		/// <seealso cref="WebDayViewClientEvents.MouseDown"/>
		/// <seealso cref="WebDayViewClientEvents.MouseUp"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_Initialize")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string Initialize
		{
			// Each event property reads and writes its script under the name at a fixed index in
			// s_ClientEventNames, so the property order here must match that array.
			get { return this.GetValue(s_ClientEventNames[0], string.Empty); }
			set { this.SetValue(s_ClientEventNames[0], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user executes Next Page action (clicking on Arrow Next).
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>NavigateNext</b> event occurs when user clicks Arrow Next item on Day View calendar control.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		/// <param name="oEvent">Event object containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <param name="numberOfDays">Number of days navigated through.</param>
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.Initialize"/>
		/// <seealso cref="WebDayViewClientEvents.NavigatePrevious"/>
		/// <seealso cref="WebDayViewClientEvents.Click"/>
		/// <seealso cref="WebDayViewClientEvents.DblClick"/>
		/// <seealso cref="WebDayViewClientEvents.MouseDown"/>
		/// <seealso cref="WebDayViewClientEvents.MouseUp"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView, oEvent, numberOfDays" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_NavigateNext")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string NavigateNext
		{
			// Index 1 is "navigatenext"; moving entries in the name array would silently rebind
			// this property to another event.
			get { return this.GetValue(s_ClientEventNames[1], string.Empty); }
			set { this.SetValue(s_ClientEventNames[1], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user executes Previous Page action (clicking on Arrow Previous).
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>NavigatePrevious</b> event occurs when user clicks Arrow Previous item on Day View calendar control.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		/// <param name="oEvent">Event object containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <param name="numberOfDays">Number of days navigated through.</param>
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.Initialize"/>
		/// <seealso cref="WebDayViewClientEvents.NavigateNext"/>
		/// <seealso cref="WebDayViewClientEvents.Click"/>
		/// <seealso cref="WebDayViewClientEvents.DblClick"/>
		/// <seealso cref="WebDayViewClientEvents.MouseDown"/>
		/// <seealso cref="WebDayViewClientEvents.MouseUp"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView, oEvent, numberOfDays" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_NavigatePrevious")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string NavigatePrevious
		{
			// Index 2 is "navigateprevious" in the shared name array.
			get { return this.GetValue(s_ClientEventNames[2], string.Empty); }
			set { this.SetValue(s_ClientEventNames[2], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user clicks left mouse button over Day View calendar control.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>Click</b> event occurs when user clicks Day View calendar control.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		/// <param name="oEvent">Event object containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <param name="element">Event HtmlElement containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.Initialize"/>
		/// <seealso cref="WebDayViewClientEvents.NavigateNext"/>
		/// <seealso cref="WebDayViewClientEvents.NavigatePrevious"/>
		/// <seealso cref="WebDayViewClientEvents.DblClick"/>
		/// <seealso cref="WebDayViewClientEvents.MouseDown"/>
		/// <seealso cref="WebDayViewClientEvents.MouseUp"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView, oEvent, element" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_Click")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string Click
		{
			// Index 3 is "click" in the shared name array.
			get { return this.GetValue(s_ClientEventNames[3], string.Empty); }
			set { this.SetValue(s_ClientEventNames[3], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user double-clicks left mouse button over Day View calendar control.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>DblClick</b> event occurs when user double-clicks Day View calendar control.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		/// <param name="oEvent">Event object containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <param name="element">Event HtmlElement containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.Initialize"/>
		/// <seealso cref="WebDayViewClientEvents.NavigateNext"/>
		/// <seealso cref="WebDayViewClientEvents.NavigatePrevious"/>
		/// <seealso cref="WebDayViewClientEvents.Click"/>
		/// <seealso cref="WebDayViewClientEvents.MouseDown"/>
		/// <seealso cref="WebDayViewClientEvents.MouseUp"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView, oEvent, element" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_DblClick")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string DblClick
		{
			// Index 4 is "dblclick" in the shared name array.
			get { return this.GetValue(s_ClientEventNames[4], string.Empty); }
			set { this.SetValue(s_ClientEventNames[4], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user holds left mouse button while over Day View calendar control.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>MouseDown</b> event occurs when user presses down left mouse button while over Day View calendar control.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		/// <param name="oEvent">Event object containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <param name="element">Event HtmlElement containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.Initialize"/>
		/// <seealso cref="WebDayViewClientEvents.NavigateNext"/>
		/// <seealso cref="WebDayViewClientEvents.NavigatePrevious"/>
		/// <seealso cref="WebDayViewClientEvents.Click"/>
		/// <seealso cref="WebDayViewClientEvents.DblClick"/>
		/// <seealso cref="WebDayViewClientEvents.MouseUp"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView, oEvent, element" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_MouseDown")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string MouseDown
		{
			// Index 5 is "mousedown" in the shared name array.
			get { return this.GetValue(s_ClientEventNames[5], string.Empty); }
			set { this.SetValue(s_ClientEventNames[5], value); }
		}
			
		//  ------------------------------------------------------------------------
		/// <summary>
		/// Occurs when user releases left mouse button while over Day View calendar control.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The <b>MouseUp</b> event occurs when user releases left mouse button while over Day View calendar control.
		/// </para>
		/// </remarks>
		/// <param name="oDayView">WebDayView object.</param>
		/// <param name="oEvent">Event object containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <param name="element">Event HtmlElement containing event information.
		/// The properties of this object can be found in Internet Explorer documentation.</param>
		/// <seealso cref="WebDayViewClientEvents"/>
		/// <seealso cref="WebDayViewClientEvents.Initialize"/>
		/// <seealso cref="WebDayViewClientEvents.NavigateNext"/>
		/// <seealso cref="WebDayViewClientEvents.NavigatePrevious"/>
		/// <seealso cref="WebDayViewClientEvents.Click"/>
		/// <seealso cref="WebDayViewClientEvents.DblClick"/>
		/// <seealso cref="WebDayViewClientEvents.MouseDown"/>
		/// 
		[ClientSideEventArgumentsAttribute( "oDayView, oEvent, element" )]
		[LocalizedDescription("LC_WebDayViewClientEvents_P_MouseUp")]
		[NotifyParentProperty(true)]
		[DefaultValue( "" )]
		[Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor) )]
		public string MouseUp
		{
			// Index 6 is "mouseup", the last entry; adding an event means appending a name and a
			// property with the next index.
			get { return this.GetValue(s_ClientEventNames[6], string.Empty); }
			set { this.SetValue(s_ClientEventNames[6], value); }
		}

		/// <summary>
		/// Gets client event names.
		/// </summary>
		protected override String[] GetClientEventNameList()
		{
			// The base class uses this list to emit the handlers, so it returns the same array the
			// properties index into.
			return s_ClientEventNames;
		}

		/// <summary>
		/// Lower-case names, in the order the properties use; the array is shared by every instance
		/// and must not be mutated.
		/// </summary>
		static readonly string[] s_ClientEventNames = 
			new string[] { 
			"initialize", 
			"navigatenext", 
			"navigateprevious", 
			"click",
			"dblclick",
			"mousedown",
			"mouseup", 
		};

	}
	#endregion
	
	#region WebDayViewRenderer
	//  ===========================================================================
	//
	//  WebDayViewRenderer
	//
	//  ===========================================================================
	/// <summary>
	/// Class responsible for generate all the HTML.
	/// </summary>
	public class WebDayViewRenderer : SmartRenderer
	{
		/// <summary>
		/// Cached render context; it is rebuilt on the next access once resetContext is set.
		/// </summary>
		private DayViewRenderContext context;
		/// <summary>
		/// Set after a render, so later requests get a fresh context instead of one built for the
		/// previous render.
		/// </summary>
		private bool resetContext;

		/// <summary>
		/// Constructor.
		/// </summary>
		public WebDayViewRenderer(WebDayView view, WebAgent webAgent) : base(view, webAgent)
		{
		}

		private WebDayView View
		{
			get { return this.smartWebControl as WebDayView; }
		}

		private DayViewRenderContext Context
		{
			get
			{
				// Once resetContext is true it is never cleared, so after the first render every
				// access to Context builds a new object.
				if (context == null || resetContext)
				{
					context = new DayViewRenderContext(this.View, this);
				}

				return context;
			}
		}

		/// <summary>
		/// Override which will initialize all the style objects of the renderer.
		/// </summary>
		protected override void InitializeStyles(WebAgent webAgent)
		{
			WebDayView view = this.View;

			// With app styling on, each style is bound to a named role; otherwise each gets a
			// numeric value passed straight to InitializeStyle.
			if (webAgent.EnableAppStylingResolved)
			{
				webAgent.InitializeStyleRole(view.ControlStyle as Infragistics.WebUI.Shared.Style, StyleFramework.Named.WebDayView);
				webAgent.InitializeStyleRole(view.CaptionHeaderStyle, StyleFramework.Named.WebDayView.CaptionHeader);
				webAgent.InitializeStyleRole(view.DayHeaderStyle, StyleFramework.Named.WebDayView.DayHeader);
				webAgent.InitializeStyleRole(view.WorkingTimeSlotStyle, StyleFramework.Named.WebDayView.WorkingTimeSlot);
				webAgent.InitializeStyleRole(view.NonWorkingTimeSlotStyle, StyleFramework.Named.WebDayView.NonWorkingTimeSlot);
				webAgent.InitializeStyleRole(view.TodayHeaderStyle, StyleFramework.Named.WebDayView.TodayHeader);
				webAgent.InitializeStyleRole(view.TimeSlotLabelStyle, StyleFramework.Named.WebDayView.TimeSlotLabel);
				webAgent.InitializeStyleRole(view.TimeSlotLabelMinutesStyle, StyleFramework.Named.WebDayView.TimeSlotLabelMinutes);
				webAgent.InitializeStyleRole(view.AllDayEventAreaStyle, StyleFramework.Named.WebDayView.AllDayEventArea);
				webAgent.InitializeStyleRole(view.AllDayEventAreaSelectedStyle, StyleFramework.Named.WebDayView.AllDayEventAreaSelected);
				webAgent.InitializeStyleRole(view.AllDayEventStyle, StyleFramework.Named.WebDayView.AllDayEvent);
				webAgent.InitializeStyleRole(view.AllDayEventSelectedStyle, StyleFramework.Named.WebDayView.AllDayEventSelected);
				webAgent.InitializeStyleRole(view.AppointmentStyle, StyleFramework.Named.WebDayView.Appointment);
				webAgent.InitializeStyleRole(view.ActivityEdgeStyle, StyleFramework.Named.WebDayView.ActivityEdge);
				webAgent.InitializeStyleRole(view.ActivityEdgeLeftStyle, StyleFramework.Named.WebDayView.ActivityEdgeLeft);
				webAgent.InitializeStyleRole(view.ActivityHoverStyle, StyleFramework.Named.WebDayView.ActivityHover);
				webAgent.InitializeStyleRole(view.SelectedAppointmentStyle, StyleFramework.Named.WebDayView.Selected);
				
				webAgent.InitializeStyleRole(view.ActivityEdgeBusyStyle, StyleFramework.Named.WebDayView.AppointmentEdgeBusy);
				webAgent.InitializeStyleRole(view.ActivityEdgeTentativeStyle, StyleFramework.Named.WebDayView.AppointmentEdgeTentative);
				webAgent.InitializeStyleRole(view.ActivityEdgeOutofOfficeStyle, StyleFramework.Named.WebDayView.AppointmentEdgeOutofOffice);
				webAgent.InitializeStyleRole(view.ActivityEdgeFreeStyle, StyleFramework.Named.WebDayView.AppointmentEdgeFree);

				webAgent.InitializeStyleRole(view.NavigationButtonStyle, StyleFramework.Named.WebDayView.NavigationButton);
				webAgent.InitializeStyleRole(view.FadedAppointmentStyle, StyleFramework.Named.WebDayView.FadedAppointment);
				webAgent.InitializeStyleRole(view.ResourceButtonStyle, StyleFramework.Named.WebDayView.ResourceButton);
				webAgent.InitializeStyleRole(view.ResourceButtonActiveStyle, StyleFramework.Named.WebDayView.ResourceButtonActive);
				// This style belongs to the schedule info's unassigned resource rather than to the
				// view, so it requires WebScheduleInfo to be set.
				webAgent.InitializeStyleRole(view.WebScheduleInfo.VisibleResources.UnassignedResource.Style, StyleFramework.Named.WebDayView.UnassignedResource);

				webAgent.InitializeStyleRole(view.MultiDayEventArrowLeftStyle, StyleFramework.Named.WebDayView.MultiDayEventArrowLeft);
				webAgent.InitializeStyleRole(view.MultiDayEventArrowRightStyle, StyleFramework.Named.WebDayView.MultiDayEventArrowRight);
			}
			else
			{
				 webAgent.InitializeStyle(view.ControlStyle as Infragistics.WebUI.Shared.Style, 0);
					webAgent.InitializeStyle(view.CaptionHeaderStyle, 0);
					webAgent.InitializeStyle(view.DayHeaderStyle, 0);
					webAgent.InitializeStyle(view.WorkingTimeSlotStyle, 5);
					webAgent.InitializeStyle(view.NonWorkingTimeSlotStyle, 0);
					webAgent.InitializeStyle(view.TodayHeaderStyle, 20);
					webAgent.InitializeStyle(view.TimeSlotLabelStyle, 20);
					webAgent.InitializeStyle(view.TimeSlotLabelMinutesStyle, 20);
					webAgent.InitializeStyle(view.AllDayEventAreaStyle, 15);
					webAgent.InitializeStyle(view.AllDayEventAreaSelectedStyle, 20);
					webAgent.InitializeStyle(view.AllDayEventStyle, 15);
					webAgent.InitializeStyle(view.AllDayEventSelectedStyle, 20);
					webAgent.InitializeStyle(view.AppointmentStyle, 15);
					webAgent.InitializeStyle(view.ActivityEdgeStyle, 15);
					webAgent.InitializeStyle(view.ActivityEdgeLeftStyle, 15);
					webAgent.InitializeStyle(view.ActivityHoverStyle, 20);
					webAgent.InitializeStyle(view.SelectedAppointmentStyle, 30);

					webAgent.InitializeStyle(view.ActivityEdgeBusyStyle, 25);
					webAgent.InitializeStyle(view.ActivityEdgeTentativeStyle, 25);
					webAgent.InitializeStyle(view.ActivityEdgeOutofOfficeStyle, 25);
					webAgent.InitializeStyle(view.ActivityEdgeFreeStyle, 25);

					webAgent.InitializeStyle(view.NavigationButtonStyle, 25);
					webAgent.InitializeStyle(view.MultiDayEventArrowLeftStyle, 15);
					webAgent.InitializeStyle(view.MultiDayEventArrowRightStyle, 15);
					webAgent.InitializeStyle(view.FadedAppointmentStyle, 15);
					webAgent.InitializeStyle(view.ResourceButtonStyle, 15);
					webAgent.InitializeStyle(view.ResourceButtonActiveStyle, 15);
			}

			// The base call runs after the view's own styles are initialized, so it sees them
			// already set up.
			base.InitializeStyles(webAgent);
		}

		/// <summary>
		/// Override which will render all control properties in their correct order.
		/// </summary>
		protected override void RenderControlProperties(ArrayList propertyList, StringBuilder buffer)
		{
			// The client script reads these values by position, so the order of the Add calls is
			// part of the contract with the script.
			WebDayView view = this.View;

			propertyList.Add(view.WebScheduleInfo.ClientID);
			StringBuilder sb = new StringBuilder();

			// Context is read again on each pass; after a render this rebuilds the context every
			// time.
			for (int i = 0; i < Context.VisibleDays.Length; i++)
			{
				SmartDate smDate = (SmartDate)Context.VisibleDays[i];

				if (i > 0) sb.Append("-");
				// Each day is written as year-month-day with a zero-based month and days joined by
				// "-", so 5 March 2024 and 6 March 2024 become "2024-2-5-2024-2-6"; the reader
				// must split into groups of three.
				sb.Append(smDate.Year).Append("-").Append(smDate.Month - 1).Append("-").Append(smDate.Day);
			}
			propertyList.Add(sb.ToString()); // visibleDays
			propertyList.Add(view.ActivityHeightMinimum);
			propertyList.Add(view.ActivityWidthMinimum);
			propertyList.Add((int)view.TimeSlotInterval); //timeSlotInterval
			propertyList.Add(Context.ChildSlots); //childSlots
			propertyList.Add(Context.View.ScrollPosition);
			// When time slots are swapped the start of work is sent as slot 0.
			propertyList.Add(Context.swapTimeSlots ? 0 : Context.StartWorkingSlot); // startWork
			propertyList.Add(Context.View.Section508Compliant);
			propertyList.Add(Context.View.EnableKeyboardNavigation);
			// Timebar start time and timebar big slot time (in milliseconds).
			int timebarStartTime = 0;
			// 86,400,000 ms is one day (24 × 60 × 60 × 1000), so the timebar starts at midnight
			// with one big slot covering the whole day.
			int timebarBigSlotTime = 86400000;


			propertyList.Add(timebarStartTime);
			propertyList.Add(timebarBigSlotTime);
			propertyList.Add(view.EnableActivityMoving);
			propertyList.Add(view.EnableActivityResizing);
			propertyList.Add(view.EnableAutoActivityDialog);
			propertyList.Add(view.EnableInPlaceActivityEditing);
			propertyList.Add(view.Enabled);
			propertyList.Add(view.ActivityHoverStyle);
			propertyList.Add(view.AllDayEventAreaSelectedStyle);
			propertyList.Add(view.AllDayEventSelectedStyle);
			propertyList.Add(view.ActivityEdgeBusyStyle);
			propertyList.Add(view.ActivityEdgeTentativeStyle);
			propertyList.Add(view.ActivityEdgeOutofOfficeStyle);
			propertyList.Add(view.ActivityEdgeFreeStyle);
			propertyList.Add(view.SelectedAppointmentStyle);
			propertyList.Add(view.CaptionHeaderVisible);
			propertyList.Add((int)this.View.NavigationAnimation);
			propertyList.Add(view.FadedAppointmentStyle);
			// The base appends its own properties after these, so the view's values keep their
			// positions at the front.
			base.RenderControlProperties(propertyList, buffer);
		}

		
		/// <summary>
		/// Method for getting the control properties.
		/// </summary>
		internal string GetControlProps()
		{
			// Builds the same property text the renderer emits, for callers that need it as a
			// string.
			ArrayList propertyList = new ArrayList();
			StringBuilder sb = new StringBuilder();

			RenderControlProperties(propertyList, sb);
			// Drops the last comma the property writer leaves; if the text has no comma,
			// LastIndexOf returns -1 and Remove throws.
			sb.Remove(sb.ToString().LastIndexOf(","), 1);

			return sb.ToString();
		}

		
		/// <summary>
		/// Method for initializing the styles.
		/// </summary>
		internal void initStyles(WebAgent webAgent)
		{
			// Internal entry point so code outside the renderer can run the protected style setup.
			InitializeStyles(webAgent);
		}

		
		/// <summary>
		/// Main provider method.
		/// </summary>
		public override void RenderContents(HtmlTextWriter writer)
		{
			IUIHierarchyNode cookieDataNode;
			// The frame takes the current context; cookieDataNode is filled by the constructor and
			// is not used here.
			DayViewFrameUie frame = new DayViewFrameUie(this.Context, null, out cookieDataNode);

			// Force the context to be recreated the next time it is requested.
			resetContext = true;

			// The reset flag is set before rendering, so the frame keeps this context while the
			// next Context request builds another.
			frame.Render(writer);
		}
	}
	#endregion // WebDayViewRenderer
}
