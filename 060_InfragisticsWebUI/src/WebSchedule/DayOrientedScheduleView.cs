using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// A Calendar View that displays time based by any units of days we wish.
	/// </summary>
	public abstract class DayOrientedScheduleView : WebScheduleViewBase
	{
		#region Member Variables

		private const string DayHeaderFormatStringId = "DayHeaderFormatString";
		private const string TimeLabelFormatStringId = "TimeLabelFormatString";

		/// <summary>
		/// This key differs in form from the other ids; changing it changes the state slot, so a
		/// value saved under the old key would no longer be read back.
		/// </summary>
		private const string EnableMultiResourceCaptionId = "EMRCDOSV9.2";

		// Style Ids
		private const string ActiveDayStyleId = "ActiveDayStyle";
		private const string ActiveDayHeaderStyleId = "ActiveDayHeaderStyle";
		private const string CaptionHeaderStyleId = "CaptionHeaderStyle";
		private const string DayStyleId = "DayStyle";
		private const string DayHeaderStyleId = "DayHeaderStyle";
		private const string AllDayEventStyleId = "AllDayEventStyle";
		private const string MultiDayEventArrowLeftStyleId = "MultiDayEventArrowLeft";
		private const string MultiDayEventArrowRightStyleId = "MultiDayEventArrowRight";
		private const string TodayStyleId = "TodayStyle";
		private const string TodayHeaderStyleId = "TodayHeaderStyle";
		private object _tag;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		protected DayOrientedScheduleView()
		{
		}
		#endregion //Constructor

		#region Base class overrides

		protected override System.Web.UI.WebControls.Style CreateControlStyle()
		{
			Style	style = new Infragistics.WebUI.Shared.Style(this.IsTrackingViewState);

			// PreferredSize defaults to Size.Empty, so the base class sets no height or width;
			// only a subclass that overrides it with a positive dimension gets a fixed pixel size.
			Size	size = this.PreferredSize;

			// Each dimension is checked on its own, so a size of 0 by 300 sets only the width and
			// leaves the height to the page.
			if (size.Height > 0)
				style.Height = Unit.Pixel(size.Height);

			if (size.Width > 0)
				style.Width = Unit.Pixel(size.Width);

			// The frame style key is derived from the runtime type name with every "Web" removed,
			// so a subclass named WebDayView initializes from the "DayViewFrame" entry; renaming a
			// subclass changes which style entry it picks up.
			InitializeStyle(GetType().Name.Replace("Web", "") + "Frame", style);

			return style;

		}

		protected override void InitializeStyles()
		{
			// if this control is NOT using AppStyling, and the control is in Design Mode
			// initialize all of the styles.
			if (!this.WebAgent.EnableAppStylingResolved
				&& this.WebAgent.IsDesignMode)
			{
				this.InitializeStyle(GetType().Name.Replace("Web", "") + "Frame", this.ControlStyle as Style);
				
				this.InitializeStyle(CaptionHeaderStyleId, this.CaptionHeaderStyle);
				this.InitializeStyle(DayHeaderStyleId, this.DayHeaderStyle);
				this.InitializeStyle(TodayHeaderStyleId, this.TodayHeaderStyle);
				this.InitializeStyle(ActiveDayHeaderStyleId, this.ActiveDayHeaderStyle);
				this.InitializeStyle(DayStyleId, this.DayStyle);
				this.InitializeStyle(ActiveDayStyleId, this.ActiveDayStyle);
				this.InitializeStyle(AllDayEventStyleId, this.AllDayEventStyle);
				this.InitializeStyle(MultiDayEventArrowLeftStyleId, this.MultiDayEventArrowLeftStyle);
				this.InitializeStyle(MultiDayEventArrowRightStyleId, this.MultiDayEventArrowRightStyle);
				this.InitializeStyle(TodayStyleId, this.TodayStyle);
			}

			// The base call comes after the local styles so the frame and day styles are set up
			// before anything the base class initializes.
			base.InitializeStyles();
		}

		/// <summary>
		/// Maps a saved state id back to its style so view state can be restored into the same
		/// instance; an id added to the constants without a case here falls through to the base
		/// class and would not restore.
		/// </summary>
		protected override IStateManager CreateSubObject(string id)
		{
			switch (id)
			{
				case ActiveDayStyleId:
					return this.ActiveDayStyle;
				case ActiveDayHeaderStyleId:
					return this.ActiveDayHeaderStyle;
				case CaptionHeaderStyleId:
					return this.CaptionHeaderStyle;
				case DayStyleId:
					return this.DayStyle;
				case DayHeaderStyleId:
					return this.DayHeaderStyle;
				case AllDayEventStyleId:
					return this.AllDayEventStyle;
				case TodayStyleId:
					return this.TodayStyle;
				case TodayHeaderStyleId:
					return this.TodayHeaderStyle;
				case MultiDayEventArrowLeftStyleId:
					return this.MultiDayEventArrowLeftStyle;
				case MultiDayEventArrowRightStyleId:
					return this.MultiDayEventArrowRightStyle;
			}

			return base.CreateSubObject(id);
		}

		#endregion //Base class overrides

		#region Properties
        
		/// <summary>
		/// Preferred size of the class.
		/// </summary>
		protected virtual Size PreferredSize
		{
			get { return Size.Empty; }
		}

		/// <summary>
		/// Create the renderer for this instance.
		/// </summary>
		/// <returns></returns>
		protected override SmartRenderer CreateRenderer()
		{
			return new DayOrientedScheduleViewRenderer(this, this.WebAgent );
		}
		
		/// <summary>
		/// Render HTML into the HTMLTextWriter, from the renderer.
		/// </summary>
		/// <param name="writer">Output writer</param>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			// The renderer can be null, in which case nothing is written inside the control tag.
			if( this.renderer != null )
				this.renderer.RenderContents(writer);
		}
		#endregion //Render

		#region Public properties and interface

		/// <summary>
		/// Gets or sets a property that specifies a formatting string for the
		/// header of each day.  
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// A day header is located above each day column when the display mode
		/// is 'time scale' and the active view is the 'Day View'.  This string contains
		/// date-time formatting symbols that will replace the value returned by
		/// the <see cref="SchedulerInfo.FormatActiveDateTime"/> method.
		/// </para>
		/// </remarks>
		/// <seealso cref="SchedulerInfo.FormatActiveDateTime"/>
		[LocalizedDescription("LD_DayOrientedScheduleView_P_DayHeaderFormatString")]
		[DefaultValue("")]
		[PersistenceMode(PersistenceMode.Attribute)]
		[LocalizedCategory("LC_Appearance")]
		public string DayHeaderFormatString 
		{
			get{ return this.GetValue(DayHeaderFormatStringId, string.Empty); }
			set { this.SetValue(DayHeaderFormatStringId, value); }
		}

		/// <summary>
		/// Gets or sets the tag for the object.  This is for developer reference only, and is
		/// not used by the the web scheduler otherwise.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The tag can be set as an attribute command embedded within the html tag
		/// definition.  If the value can be resolved as a long, the Tag will be set
		/// to the integer value of that number.  Otherwise the Tag will be the string
		/// of characters that were included between double quotes.  If the value of the
		/// tag should be treated a long or string, enclose the value with double quotes
		/// to ensure it is treated like a string, or enclose it with apostrophes to ensure
		/// it is treated as a long.
		/// </para>
		/// <example>
		/// <code>
		///		This will be considered an numeric value
		///		&lt;ig:UltraWebTab Tag=1001 ... /&gt;
		/// 
		///		This will be considered a string
		///		&lt;ig:UltraWebTab Tag="Custom Scheduler" ... /&gt;
		/// 
		///		This will also considered a string
		///		&lt;ig:UltraWebTab Tag='1001' ... /&gt;
		/// </code>
		/// </example>
		/// </remarks>
		[Browsable(false)]
		public object Tag
		{
			get
			{
				return this._tag;
			}
			set
			{
				this._tag = value;
			}
		}

		/// <summary>
		/// Specifies a formatting string for the time labels on the left side of each day.
		/// Therefore, the return value only applies to week view and day view.
		/// </summary>
		[LocalizedDescription("LD_WebScheduleViewBase_P_TimeLabelFormatString")]
		[DefaultValue("")]
		[PersistenceMode(PersistenceMode.Attribute)]
		[LocalizedCategory("LC_Appearance")]
		public string TimeLabelFormatString 
		{
			get{ return this.GetValue(TimeLabelFormatStringId, string.Empty); }
			set { this.SetValue(TimeLabelFormatStringId, value); }
		}

		/// <summary>
		/// The EnableMultiResourceCaption specifies whether the caption indicates 
		/// that there are multiple resources present in the schedule
		/// when MultiResource mode is on.  By default, this value is set to the 
		/// value of WebScheduleInfo.EnableMultiResourceCaption property of its associated WebScheduleInfo, which itself defaults to true.
		/// If set at the same time as setting the value of the WebScheduleInfo property, then the WebScheduleInfo property will take precedence.
		/// </summary>
		/// <value>Boolean</value>
		[LocalizedDescription("LD_DayOrientedView_P_EnableMultiResourceCaption")]
		[LocalizedCategory("LC_Behavior")]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool EnableMultiResourceCaption
		{
			// When the property has never been set, the getter falls back to the associated
			// WebScheduleInfo value, so WebScheduleInfo must be assigned before this is read.
			get { return this.GetValue(EnableMultiResourceCaptionId, this.WebScheduleInfo.EnableMultiResourceCaption); }
			set { this.SetValue(EnableMultiResourceCaptionId, value); }
		}
		
		/// <summary>
		/// Gets or sets the StyleContext of the selected active day. Active day is defined
		/// to be the day currently being acted upon by navigation buttons.
		/// </summary>
		/// <seealso cref="ActiveDayHeaderStyle"/>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_ActiveDayStyle")]
		public Style ActiveDayStyle
		{
			get
			{
				// Each style getter follows the same pattern: create on first read, initialize it
				// from its id, then store it as a sub-object so that later reads and view state
				// share one instance.
				Style style = this.GetSubObject(ActiveDayStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(ActiveDayStyleId, style);
					this.SetSubObject(ActiveDayStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActiveDayStyle()
		{
			// Serialized only when the style holds data, which keeps default styles out of the
			// page markup.
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(ActiveDayStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActiveDayStyle() 
		{
			Style style = this.GetSubObject(ActiveDayStyleId)as Style;

			if (style != null)
			{
				// Reset only touches a style that already exists, so resetting a style that was
				// never read does not create one.
				style.Reset();

				// The designer is notified after the reset so the design surface shows the cleared
				// style.
				this.UpdateDesigner(ActiveDayStyleId);
			}
		}

		
		/// <summary>
		/// Gets or sets the StyleContext of the header of selected active day. Active day is defined
		/// to be the day currently being acted upon by navigation buttons.
		/// </summary>
		/// <seealso cref="ActiveDayStyle"/>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_ActiveDayHeaderStyle")]
		public Style ActiveDayHeaderStyle
		{
			get
			{
				Style style = this.GetSubObject(ActiveDayHeaderStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(ActiveDayHeaderStyleId, style);
					this.SetSubObject(ActiveDayHeaderStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActiveDayHeaderStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(ActiveDayHeaderStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActiveDayHeaderStyle() 
		{
			Style style = this.GetSubObject(ActiveDayHeaderStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(ActiveDayHeaderStyleId);
			}
		}

		/// <summary>
		/// Gets or sets the StyleContext of events that are displayed in the all day events area above the day columns.
		/// </summary>
		/// <seealso cref="MultiDayEventArrowLeftStyle"/>
		/// <seealso cref="MultiDayEventArrowRightStyle"/>
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_AllDayEventStyle")]
		public Style AllDayEventStyle
		{
			get
			{
				Style style = this.GetSubObject(AllDayEventStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(AllDayEventStyleId, style);
					this.SetSubObject(AllDayEventStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAllDayEventStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(AllDayEventStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllDayEventStyle() 
		{
			Style style = this.GetSubObject(AllDayEventStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(AllDayEventStyleId);
			}
		}

		/// <summary>
		/// Gets or sets the StyleContext of the area where the view heading and navigation buttons are shown.
		/// </summary>
		/// <seealso cref="Appointments.WebScheduleViewBase.NavigationButtonsVisible"/>
		/// <seealso cref="WebScheduleViewBase.NavigationButtonStyle"/>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_CaptionHeaderStyle")]
		public Style CaptionHeaderStyle
		{
			get
			{
				Style style = this.GetSubObject(CaptionHeaderStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(CaptionHeaderStyleId, style);
					this.SetSubObject(CaptionHeaderStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCaptionHeaderStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(CaptionHeaderStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCaptionHeaderStyle() 
		{
			Style style = this.GetSubObject(CaptionHeaderStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(CaptionHeaderStyleId);
			}
		}

		/// <summary>
		/// Gets or sets the StyleContext of each day column area where the events are displayed.
		/// </summary>
		/// <seealso cref="DayHeaderStyle"/>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_DayStyle")]
		public Style DayStyle
		{
			get
			{
				Style style = this.GetSubObject(DayStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(DayStyleId, style);
					this.SetSubObject(DayStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDayStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(DayStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDayStyle() 
		{
			Style style = this.GetSubObject(DayStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(DayStyleId);
			}
		}

		/// <summary>
		/// Gets or sets the StyleContext of the header.  The header is used to display the day number in month view, and the day of
		/// the week and day in number view.
		/// </summary>
		/// <seealso cref="DayStyle"/>
		/// <seealso cref="Appointments.WebScheduleViewBase.HeaderStyle"/>
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_DayHeaderStyle")]
		public Style DayHeaderStyle
		{
			get
			{
				Style style = this.GetSubObject(DayHeaderStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(DayHeaderStyleId, style);
					this.SetSubObject(DayHeaderStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDayHeaderStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(DayHeaderStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDayHeaderStyle() 
		{
			Style style = this.GetSubObject(DayHeaderStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(DayHeaderStyleId);
			}
		}

		/// <summary>
		/// Gets or sets the StyleContext of the current day. Current day is defined
		/// to be the day in which the appointment is located.
		/// </summary>
		/// <seealso cref="TodayHeaderStyle"/>
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_TodayStyle")]
		public Style TodayStyle
		{
			get
			{
				Style style = this.GetSubObject(TodayStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(TodayStyleId, style);
					this.SetSubObject(TodayStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTodayStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(TodayStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTodayStyle() 
		{
			Style style = this.GetSubObject(TodayStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(TodayStyleId);
			}
		}


		/// <summary>
		/// Gets or sets the StyleContext of the header of current day. Current day is defined
		/// to be the day in which the appointment is located.
		/// </summary>
		/// <seealso cref="TodayStyle"/>
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedDescription("LD_DayOrientedScheduleView_P_TodayHeaderStyle")]
		public Style TodayHeaderStyle
		{
			get
			{
				Style style = this.GetSubObject(TodayHeaderStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(TodayHeaderStyleId, style);
					this.SetSubObject(TodayHeaderStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTodayHeaderStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(TodayHeaderStyleId) as Infragistics.WebUI.Shared.Style);
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTodayHeaderStyle() 
		{
			Style style = this.GetSubObject(TodayHeaderStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(TodayHeaderStyleId);
			}
		}
		/// <summary>
		/// Gets or sets the StyleContext of the multi-day event arrow.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property is valid only for 'time scale' display mode.
		/// 
		/// </para>
		/// </remarks>
		/// <seealso cref="MultiDayEventArrowRightStyle"/>
		/// <seealso cref="Appointments.WebScheduleViewBase.DisplayMode"/>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthView_P_MultiDayEventArrowLeftStyle")]
		public Style MultiDayEventArrowLeftStyle
		{
			get
			{
				Style style = this.GetSubObject(MultiDayEventArrowLeftStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(MultiDayEventArrowLeftStyleId, style);
					this.SetSubObject(MultiDayEventArrowLeftStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMultiDayEventArrowLeftStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(MultiDayEventArrowLeftStyleId) as Infragistics.WebUI.Shared.Style);
		}
		
		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMultiDayEventArrowLeftStyle()
		{
			Style style = this.GetSubObject(MultiDayEventArrowLeftStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(MultiDayEventArrowLeftStyleId);
			}
		}

		/// <summary>
		/// For WCF Designer internal use only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMultiDayEventArrowRightStyle()
		{
			Style style = this.GetSubObject(MultiDayEventArrowRightStyleId)as Style;

			if (style != null)
			{
				style.Reset();

				this.UpdateDesigner(MultiDayEventArrowRightStyleId);
			}
		}

		/// <summary>
		/// Gets or sets the StyleContext of the multi-day event arrow.
		/// </summary>
		/// <seealso cref="MultiDayEventArrowLeftStyle"/>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthView_P_MultiDayEventArrowRightStyle")]
		public Style MultiDayEventArrowRightStyle
		{
			get
			{
				Style style = this.GetSubObject(MultiDayEventArrowRightStyleId) as Style;

				if ( style == null )
				{
					style =  new Style();
					this.InitializeStyle(MultiDayEventArrowRightStyleId, style);
					this.SetSubObject(MultiDayEventArrowRightStyleId, style);
				}

				return style;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMultiDayEventArrowRightStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(MultiDayEventArrowRightStyleId) as Infragistics.WebUI.Shared.Style);
		}


		#endregion //Public properties and interface

		#region Unsupported Properties
	
		/// <exclude/>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string AccessKey
		{
			// The schedule view does not implement IAccessibility
			// so just forward implementation to its base class
			// to fullfill the interface
			get{return base.AccessKey;}
			// Forwarded unchanged to the base class; the override exists only to hide the property
			// from browsing and IntelliSense.
			set{base.AccessKey = value;}
		}

		/// <exclude/>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Enabled
		{
			// The schedule view does not implement IAccessibility
			// so just forward implementation to its base class
			// to fullfill the interface
			get{return base.Enabled;}
			// Forwarded unchanged to the base class and hidden from the designer in the same way
			// as AccessKey.
			set{base.Enabled = value;}
		}
		#endregion //Unsupported Properties
	}



}
