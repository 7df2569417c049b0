/*
 * Builds the per-render state that schedule view renderers read: the schedule info, the style
 * context, the active date and the caption and navigation-button settings. The constructor sets
 * View and Renderer on the base, works out the active date, and packs the title-bar visibility
 * into a TitleBarRenderHelper. The caption and navigation properties simply forward to that
 * helper.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Globalization;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// An boject that is used to maintain the rendering sensitivity for schedule views.
	/// </summary>
	internal class WebScheduleViewRenderContext : RenderContextBase
	{
		WebScheduleInfo	info;
		StyleContext	styleContext;
		
		#region Helper classes
		
		/// <summary>
		/// Ends up in one of three states: Empty, with both flags false and no style; caption with
		/// navigation buttons and their style; or caption without buttons and a null style.
		/// </summary>
		private class TitleBarRenderHelper
		{
			private bool isCaptionHeaderVisible;
			private bool areNavigationButtonsVisible;
			private Infragistics.WebUI.Shared.Style navigationButtonsStyle;

			private TitleBarRenderHelper()
			{}

			/// <summary>
			/// The chained constructor first sets both flags true, then this body overwrites only
			/// the navigation flag, so the caption stays visible.
			/// </summary>
			internal TitleBarRenderHelper( Infragistics.WebUI.Shared.Style navButtonStyle, bool showNavButtons ) : this( navButtonStyle )
			{
				this.areNavigationButtonsVisible = showNavButtons;
			}

			internal TitleBarRenderHelper( Infragistics.WebUI.Shared.Style navButtonStyle )
			{
				this.areNavigationButtonsVisible = this.isCaptionHeaderVisible = true;
				this.navigationButtonsStyle = navButtonStyle;
			}

			public bool ShowCaptionHeader { get { return this.isCaptionHeaderVisible; } }
			public bool ShowNavButtons { get { return this.areNavigationButtonsVisible; } }
			/// <summary>
			/// A null style and an empty style both count as no style.
			/// </summary>
			public bool HasNavigationButtonStyle { get{ return null != this.navigationButtonsStyle && !this.navigationButtonsStyle.IsEmpty();} }
			public Infragistics.WebUI.Shared.Style NavigationButtonStyle { get{ return this.navigationButtonsStyle; } }

			/// <summary>
			/// Made through the private constructor, so both flags are false and the style is null.
			/// This one shared instance is used whenever the caption header is hidden.
			/// </summary>
			public static TitleBarRenderHelper Empty = new TitleBarRenderHelper();
		}

		#endregion Helper classes

		#region Private data

		private TitleBarRenderHelper	titleBarRC;

		private System.DateTime					activeDate;

		#endregion Private data

		#region Construction

		/// <summary>
		/// Construction.
		/// </summary>
		/// <param name="view"></param>
		/// <param name="info"></param>
		/// <param name="renderer"></param>
		protected WebScheduleViewRenderContext( WebScheduleViewBase view, 
				WebScheduleInfo info, SmartRenderer renderer, StyleContext ctxt )
		{
			this.View = view;
			this.Renderer = renderer;
			this.styleContext = ctxt;
			this.info = info;

			// In design mode the active date is a fixed day of the current month: the 15th, or the
			// 8th when today is the 15th. For example, on the 3rd it becomes the 15th, and on the
			// 15th it becomes the 8th, so it never matches today's date.
			if ( ((WebControlBase)this.View).IsDesignMode )
                this.activeDate = DateTime.Now.Day == 15 ? new DateTime(DateTime.Now.Year, DateTime.Now.Month, 8) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, 15);
			else
			{
                // With no info the date is DateTime.MinValue. Otherwise ActiveDayUtc is converted
                // into the schedule's time zone, and .Date drops the time so IsDayActive can
                // compare whole days.
                DateTime? localDate = (info == null) ? DateTime.MinValue : info.ConvertUtcToTimeZoneTime(info.ActiveDayUtc);
                this.activeDate = localDate.Value.Date;
			}

			// A hidden caption also hides the navigation buttons, whatever
			// NavigationButtonsVisible says.
			if( view.CaptionHeaderVisible )
			{
				if( view.NavigationButtonsVisible )
					titleBarRC = new TitleBarRenderHelper( view.NavigationButtonStyle ); 
				else
					titleBarRC = new TitleBarRenderHelper( null, false ); 
			}
			else
				titleBarRC = TitleBarRenderHelper.Empty;

		}

		#endregion Construction

		#region Properties

		internal bool ShowCaptionHeader { get { return this.titleBarRC.ShowCaptionHeader; } }
		internal bool ShowNavButtons { get { return this.titleBarRC.ShowNavButtons; } }
		internal bool HasNavigationButtonStyle { get{ return this.titleBarRC.HasNavigationButtonStyle; } }
		internal Infragistics.WebUI.Shared.Style NavigationButtonStyle { get{ return this.titleBarRC.NavigationButtonStyle; } }
		public StyleContext StyleContext { get{ return this.styleContext; } }

		internal DateTime ActiveDate { get { return this.activeDate; } }

		internal WebScheduleInfo ScheduleInfo
		{
			get{ return this.info; }
		}

		protected CultureInfo CultureInfo
		{
			get { return this.info.CultureInfoResolved; }
		}

		#endregion Properties

		#region Utility
		/// <summary>
		/// Only the date part of the argument is compared, because activeDate always holds
		/// midnight.
		/// </summary>
		public bool IsDayActive( DateTime yourDate )
		{
            return yourDate.Date == this.activeDate;
		}
		#endregion Utility
	}
}
