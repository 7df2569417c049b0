namespace Infragistics.WebUI.WebSchedule
{
	using System;
	using System.Data;
    using System.ComponentModel;
    using System.Text;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
    using System.Collections.Specialized;
	using System.ComponentModel.Design;
    using System.Reflection;
    using System.IO;
	using System.Web;
	using Infragistics.WebUI.Shared;
	using Infragistics.WebUI.Shared.MultiAgent.Behaviors;
	using Infragistics.WebUI.WebSchedule.Util;
	using Infragistics.WebUI.Util.Serialization;
	using Infragistics.WebUI.Util;
	using Infragistics.WebUI.Misc;
	using Infragistics.WebUI.WebDropDown;
	using Infragistics.WebUI.WebControls;
	using Infragistics.WebUI.Design;
	using System.Globalization;
	using Infragistics.WebUI.Shared.AppStyling;
    using System.Xml;

	/// <summary>
	/// This object represents a web control which allows the user to select a date off of an embedded calendar, currently it can only be used to select dates.
	/// </summary>
    [DefaultProperty("Value")]
    [Designer("Infragistics.WebUI.WebSchedule.Design.WebDateChooserDesigner, WebUI.Design")]
    [Infragistics.WebUI.Design.IntellisenseTargetNamespaceAttribute("http://schemas.infragistics.com/ASPNET/WebControls/WebSchedule")]
    [Infragistics.WebUI.Shared.UltraLicense("WebDateChooser")]
	// JJD 9/6/06 - BR14593 - Added ControlValueProperty attribute so that resizing will work correctly within an Infragistics embedded grid.
	// The Value property is used since TypeConverter on this prop is DateTimeConverter
	[ ControlValueProperty( "Value" ) ]
    [LicenseProvider(typeof(Infragistics.WebUI.Shared.UltraLicenseProvider))]
    [ValidationProperty("Text")]
	[ToolboxItem(false)]	// non public control for the time being
    [ PresetSerializationFlags( PresetSerializationFlags.ExcludeProperties | PresetSerializationFlags.Event | PresetSerializationFlags.Method) ]
	public class WebDateChooser: WebControl, IPostBackDataHandler, IPostBackEventHandler, INamingContainer, IGetClientSideEvents, IProvidesEmbeddableEditor, IGlobalCssRegistration, IUltraLicensedComponent, ICanDropDown, ISupportPresetSerialization, IWebPartField, IProvideAppStyling
	{
		#region Constants and Variables


		/// <summary>
		/// Gets / Sets the default string that should be displayed by <see cref="WebDateChooser"/> when the <see cref="WebDateChooser.Value"/> is null.
		/// </summary>
        /// <seealso cref="NullDateLabel"/>
        private const string DefaultNullDateLabel = "Null";

        private const string Section508CompliantID = "A";
        private const string FocusOnInitializationID = "B";

		internal WebCalendar calendar;
		private ICalendar customCalendar;
		private Infragistics.WebUI.WebDropDown.ComboRendererBase renderer;
		private Infragistics.WebUI.WebDropDown.WebDropDown dropdown;
		private WebDateChooserClientSideEvents clientSideEvents;
		private WebDateChooserAutoPostBack autoPostBack;
		private int designModeFlag;
		internal WebAgent agent;
		private ParsedStyleCollection parsedStyles;
		internal string[] cssStrings;
		private int isAppStyling;
		internal bool globalCssRendered;
		internal bool setFocus;
		private bool dateWasFixed;
		private bool _widthHeightOnceCalculated;
		internal bool hasScript;
		private XmlDocument filterDoc;

		#endregion

		internal const string JS_FileNameDropDown = "ig_webdropdown.js";
		internal const string DefDropDownJavaScript = "";
		internal const string DefDropDownJavaScriptCommon = "";
		internal const string ResJavaScript = "Infragistics.WebUI.WebSchedule.DateChooser.ig_webdropdown.js";

		// JJD 9/27/06 - AppStyling - created css classes related constants
		#region CSS classes strings management

		private const string DefaultStyleSheetFileName = "ig_datechooser.css";
		private const string StylePrefixStr = "igdc_";

		internal const int Css_Control = 0;
        internal const int Css_Edit = 1;
        internal const int Css_DropDown = 2;
        internal const int Css_ButtonNormal = 3;
        internal const int Css_ButtonHover = 4;
        internal const int Css_ButtonDisabled = 5;

		#endregion //CSS classes strings management

		internal const string DP_CAL_ID_ = "DP_CAL_ID_";

        private ValueChangedEventHandler valueChangedHandler;
        private InvalidDateEnteredEventHandler invalidDateEnteredHandler;
		private VisibleMonthChangedHandler visibleMonthChangedHandler;

		private UltraLicense license;

		/// <summary>
		/// Event fired when Value of the <see cref="WebDateChooser"/> changes.
		/// </summary>
		public event ValueChangedEventHandler ValueChanged
		{
			add { valueChangedHandler += value; }
			remove { valueChangedHandler -= value; }
		}

		/// <summary>
		/// Event fired when a date is entered and is not within the '<see cref="WebDateChooser.MinDate"/> and the <see cref="WebDateChooser.MaxDate"/>.
		/// </summary>
		public event InvalidDateEnteredEventHandler InvalidDateEntered
		{
			add { invalidDateEnteredHandler += value; }
			remove { invalidDateEnteredHandler -= value; }
		}

		/// <summary>
		/// Event fired when the Calendar within the <see cref="WebDateChooser"/> changes its visible month.
		/// </summary>
		public event VisibleMonthChangedHandler CalendarVisibleMonthChanged
		{
			add { visibleMonthChangedHandler += value; }
			remove { visibleMonthChangedHandler -= value; }
		}
        /// <summary>
        /// Initializes a new instance of the <see cref="WebDateChooser"/> class.
        /// </summary>
        /// <seealso cref="WebDateChooser"/>
        public WebDateChooser()
        {
			// The license is validated before any child object is created.
			license = LicenseManager.Validate( typeof(WebDateChooser), this ) as UltraLicense;

            dropdown = new WebDropDown();
            calendar = new WebCalendar();
            // The calendar keeps a reference back to this control.
            calendar.owner = this;

            this.InitID(false);
			// The renderer properties hold a reference to this control as their owner.
			this.DropDown.rp.owner = this;

			agent = new WebAgent(this, StyleInfoNames.WebDateChooser);

			// Calendar month changes are forwarded to this control's CalendarVisibleMonthChanged
			// event.
			this.calendar.VisibleMonthChanged += new VisibleMonthChangedHandler( this.OnVisibleMonthChanged );

			// Only downlevel rendering acts on this event; see OnDownLevelCalendarValueChanged.
			this.calendar.ValueChanged += new ValueChangedHandler( this.OnDownLevelCalendarValueChanged ); 
        }

		#region ISupportPresetSerialization Interface

		// SSP 3/20/06 - App Styling
		// Implemented use of hidden keyword with SelectionOverride.
		// 
		XmlDocument ISupportPresetSerialization.FilterDocument
		{
			get
			{
				// The filter document is cached once it loads; when loading fails, null is
				// returned and the load is tried again on the next access.
				if ( null != this.filterDoc )
					return this.filterDoc;
				
				XmlDocument doc = null;
				Stream stream = null;
				XmlTextReader xmlReader = null;
                
				try
				{
					// The mask is read from an embedded resource; when the resource is missing,
					// null is returned and nothing is cached.
					stream = typeof( WebDateChooser ).Assembly.GetManifestResourceStream( "Infragistics.WebUI.WebSchedule.WebDateChooserPresetMask.xml" );
					if ( null == stream )
						return null;

					xmlReader = new XmlTextReader( stream );
					if ( null != xmlReader )
					{
						doc = new XmlDocument();
						doc.Load( xmlReader );
					}

					this.filterDoc = doc;
				}
				catch
				{
				}
				finally
				{
					if ( null != xmlReader )
						xmlReader.Close( );
					xmlReader = null;

					if ( null != stream )
						stream.Close( );
					stream = null;
				}
				
				return this.filterDoc;
			}
		}
        
		/// <summary>
		/// Saves the control's presets to the specified file.
		/// </summary>
		/// <param name="filePath">File name where to save presets.</param>
		/// <param name="name">If name is specified, then it will cause the preset to be saved with a name attribute value set to it.</param>
		/// <param name="desc">If desc is specified, then it will cause the preset to be saved with a description attribute value set to it.</param>
		/// <param name="presetType">Preset type allows to specifiy what to serialize, layout, view-state or appearance.</param>
		public void SavePreset( string filePath, string name, string desc, PresetType presetType )
		{
			Serializer.SavePreset( this, filePath, name, desc, presetType );
		}
        
		/// <summary>
		/// Saves the control's presets to the specified textwriter.
		/// </summary>
		/// <param name="textWriter">TextWriter object where to save the presets to.</param>
		/// <param name="name">If name is specified, then it will cause the preset to be saved with a name attribute value set to it.</param>
		/// <param name="desc">If desc is specified, then it will cause the preset to be saved with a description attribute value set to it.</param>
		/// <param name="presetType">Preset type allows to specifiy what to serialize, layout, view-state or appearance.</param>
		public void SavePreset( TextWriter textWriter, string name, string desc, PresetType presetType )
		{
			Serializer.SavePreset( this, textWriter, name, desc, presetType );
		}
        
		/// <summary>
		/// Saves the control's presets to the specified stream.
		/// </summary>
		/// <param name="stream">Stream into which layout, appearance or view settings will be saved.</param>
		/// <param name="name">If name is specified, then it will cause the preset to be saved with a name attribute value set to it.</param>
		/// <param name="desc">If desc is specified, then it will cause the preset to be saved with a description attribute value set to it.</param>
		/// <param name="presetType">Preset type allows to specifiy what to serialize, layout, view-state or appearance.</param>
		public void SavePreset( Stream stream, string name, string desc, PresetType presetType )
		{
			Serializer.SavePreset( this, stream, name, desc, presetType );
		}
        
		/// <summary>
		/// Loads control's presets from the specified file.
		/// </summary>
		/// <param name="filePath">File name from where to load presets.</param>
		/// <param name="reset">If true then before loading the presets the tab's properties are reset to their default settings.</param>
		public void LoadPreset( string filePath, bool reset )
		{
			Serializer.LoadPreset( this, filePath, reset );
		}

		/// <summary>
		/// Loads control's presets from the specified stream.
		/// </summary>
		/// <param name="stream">Stream from where to load the presets.</param>
        /// <param name="reset">If true then before loading the presets the tab's properties are reset to their default settings.</param>
		public void LoadPreset( Stream stream, bool reset )
		{
			Serializer.LoadPreset( this, stream, reset );
		}
        
		/// <summary>
		/// Loads control's presets from the specified stream.
		/// </summary>
		/// <param name="reader">TextReader from where to load the presets.</param>
        /// <param name="reset">If true then before loading the presets the tab's properties are reset to their default settings.</param>
		public void LoadPreset( TextReader reader, bool reset )
		{
			Serializer.LoadPreset( this, reader, reset );
		}
		#endregion //ISupportPresetSerialization Interface


        #region General Properties

        // AS 12/27/05 Preview Support
        /// <summary>
		/// Displays information about the control in the design environment.
        /// </summary>
		/// <remarks>
		/// <p class="body">The information is displayed in a message box and along with the copyright information, there is a button to 
		/// load the control's help file.</p>
		/// </remarks>
        [ DesignOnly( true ) ]
        [ LocalizedDescription("LD_WebDateChooserEventArgs_P_About") ]
        [ LocalizedCategory("LC_Design") ]
        [ ParenthesizePropertyName( true ) ]
        [ Editor("Infragistics.WebUI.Shared.AboutDialogEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor)) ]
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
        [ EditorBrowsable( EditorBrowsableState.Never ) ]
        public object About { get { return null; } }

		/// <summary>
		/// The related license.
		/// </summary>
		UltraLicense IUltraLicensedComponent.License { get{ return this.license; } }

		protected override void CreateChildControls()
		{
			this.Controls.Clear();
			DropDownPanel pane = new DropDownPanel();
			// A per-request counter kept in HttpContext.Items gives each chooser on the page its
			// own panel and calendar IDs: the first gets "DrpPnl1" and "DP_CAL_ID_1", the second
			// "DrpPnl2", and so on.
			int uniqueId = 1;
			HttpContext current = HttpContext.Current;
			if(current != null)
			{
				object test = current.Items[DP_CAL_ID_];
				// The counter is read only when it is an int; anything else under this key
				// restarts the numbering at 1.
				if(test is int)
					uniqueId = (int) test + 1;
				current.Items[DP_CAL_ID_] = uniqueId;
			}
			pane.ID = "DrpPnl" + uniqueId;
			this.Controls.Add(pane);
			pane.Controls.Clear();
				Control child = null;
				// A custom calendar is used only when it is a Control; otherwise the built-in
				// calendar is used, and only the built-in one is given a numbered ID.
				if(customCalendar != null)
				{
					child = customCalendar as Control;
				}
				if(child == null)
				{
					child = calendar;
					child.ID = DP_CAL_ID_ + uniqueId;   
				}
				pane.Controls.Add(child);
			dropdown._panel = pane;
		}

        internal Infragistics.WebUI.WebSchedule.WebCalendar Calendar
        {
			get
            {
				// The child controls are ensured first, so that the calendar already sits in the
				// drop-down panel and has its ID before callers touch it.
				this.EnsureChildControls();
				if (this.calendar == null)
                {
                    this.calendar = new Infragistics.WebUI.WebSchedule.WebCalendar();
                    // A calendar created after view-state tracking has begun has to start tracking
                    // too, or its later changes would not be saved.
                    if (base.IsTrackingViewState)
                    {
						((IStateManager)this.calendar).TrackViewState();
                    }
				}
				return this.calendar;
			}
            set
            {
                this.calendar = value;
                if (base.IsTrackingViewState)
                {
					((IStateManager)this.calendar).TrackViewState();
                }
            }
        }

        internal Infragistics.WebUI.WebDropDown.WebDropDown DropDown
        {
			get
            {
				if (this.dropdown == null)
                {
                    this.dropdown = new Infragistics.WebUI.WebDropDown.WebDropDown();
                    if (base.IsTrackingViewState)
                    {
						((IStateManager)this.dropdown).TrackViewState();
                    }
				}
				return this.dropdown;
			}
            set
            {
                this.dropdown = value;
                if (base.IsTrackingViewState)
                {
					((IStateManager)this.dropdown).TrackViewState();
                }
            }
        }


    #endregion General Properties

    #region Public General

		/// <summary>
		/// Specifies whether to display the drop-down portion of the control or just the edit portion from the default calendar.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_BrowserTarget")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue( BrowserTarget.Auto )]
		public BrowserTarget BrowserTarget
		{
			get
			{
				if ( this.ViewState[ "BrowserTarget" ] != null )
					return (BrowserTarget)this.ViewState["BrowserTarget"];
				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
				// attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
				return BrowserTarget.Auto; // by default, Auto
			}
			set
			{
				this.ViewState["BrowserTarget"] = value;
			}
		}

		/// <summary>
		/// Indicates whether the user can enter <see langword="null"/> for the Date. If set to false, <see cref="AllowNull" /> reverts the date to <see cref="DateTime"/>.Now in the event that the WebDateChooser is empty and the user deselects the object.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_AllowNull")]
		[DefaultValue( true )]
		public bool AllowNull
		{
			get
			{
				object test = this.ViewState["AllowNull"];
				if(test is bool)
					return (bool)test;
				return true; // JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
							 // attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
			}
			set
			{
				this.ViewState["AllowNull"] = value;
			}
		}

		/// <summary>
		/// Determines whether the drop-down menu is visible or hidden beneath the hot spot control.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_ShowDropDown")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(false)]
		public bool ShowDropDown
		{
			get { return this.DropDown.ShowDropDown; }
			set
			{ 				
				DropDown.ShowDropDown = value;
			}
		}

		/// <summary>
		/// Automatically close the drop-down combo box when the user has selected a value from the object.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_AutoCloseUp")]
		[DefaultValue(true)]
		public bool AutoCloseUp
		{
			get { return this.DropDown.AutoCloseUp; }
			set { DropDown.AutoCloseUp = value; }
		}

		/// <summary>
		/// Determines where the drop-down menu is shown relative to the control, from the right or the left of the hot spot portion of the control. If the <see cref="DropDownStyle" /> is  <see cref="DropDownConstant.Tree" />or <see cref="DropDownConstant.List" />, the menu is aligned with the top of the control; otherwise, the <b>Dropdown Menu</b> is aligned with the bottom of the control.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_DropDownAlignment")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(DropDownAlignment.Left)]
		public DropDownAlignment DropDownAlignment
		{
			get { return this.DropDown.DropDownAlignment; }
			set { this.DropDown.DropDownAlignment = value; }
		}

		#endregion //Public General


		#region Drop-down Behavior

		/// <summary>
		/// The transition effect that is applied to the expanding and collapsing of the <see cref="WebDateChooser"/> drop-down portion of the control.
		/// </summary>
		[ LocalizedDescription("LD_WebDateChooserEventArgs_P_ExpandEffects") ]
		[ LocalizedCategory( "LC_Behavior" ) ]
		[ DesignerSerializationVisibility ( DesignerSerializationVisibility.Content ) ]
		[ PersistenceMode( PersistenceMode.InnerProperty ) ]
		[ TypeConverter( typeof ( ExpandableObjectConverter ) ) ]
		public ExpandEffects ExpandEffects 
		{
			get { return this.DropDown.rp.ExpandEffects; }
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeExpandEffects()
		{
			return this.ExpandEffects.HasData();
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetExpandEffects()
		{
			this.ExpandEffects.Reset();
			Infragistics.WebUI.Shared.Style.UpdateDesigner(this, "ExpandEffects");
		}


		/// <summary>
		/// The <see cref="Infragistics.WebUI.WebDropDown.DropButton"/> to use for the <see cref="WebDateChooser"/> drop-down.
		/// </summary>
		[ LocalizedDescription("LD_WebDateChooserEventArgs_P_DropButton") ]
		[ LocalizedCategory( "LC_Appearance" ) ]
		[ DesignerSerializationVisibility ( DesignerSerializationVisibility.Content ) ]
		[ PersistenceMode( PersistenceMode.InnerProperty ) ]
		[ TypeConverter( typeof ( ExpandableObjectConverter ) ) ]
		public DropButton DropButton 
		{
			get 
			{ 		
				DropButton dbSource = this.DropDown.rp.DropButton;
				//Fix NAS2005 Vol2 Wave 3.1 (Bug #1239)
				dbSource.owner = this;
				return dbSource;
			}
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDropButton()
		{
			return this.DropButton.HasData();
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDropButton()
		{
			this.DropButton.Reset();
			Infragistics.WebUI.Shared.Style.UpdateDesigner(this, "DropButton");
		}
		/// <summary>
		/// Allows users to enter new values.
		/// </summary>
		/// <remarks>Please be aware that by using <see cref="Editable"/> that the control will allow actual value typing into the edit portion of the WebDateChooser.</remarks>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_Editable")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(true)]
		public bool Editable
		{
			get { return this.DropDown.Editable; }
			set { this.DropDown.Editable = value; }
		}

		/// <summary>
		/// Sets the readonly mode of the control (text box become readonly; works in IE only)
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_ReadOnly")]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return this.DropDown.ReadOnly; }
			set { this.DropDown.ReadOnly = value; }
		}

		/// <summary>
		/// Controls the format of the dates displayed in the WebDateChooser and in the drop-down <see cref="WebCalendar"/>.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_Format")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(DateFormat.Short)]
		public DateFormat Format
		{
			get
			{
				object test = this.ViewState["Format"];
				if(test is DateFormat)
					return (DateFormat)test; 
				return DateFormat.Short; // JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
										 // attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
			}
			set
			{
				this.ViewState["Format"] = value;
			}
		}

		/// <summary>
		/// Specifies whether hour, minute, and AM/PM dropdowns in the edit portion of the object appear.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_HideDropDowns")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(true)]
		public bool HideDropDowns
		{
			get { return this.DropDown.HideDropDowns; }
			set { this.DropDown.HideDropDowns = value; }
		}

		/// <summary>
		/// The maximum date that can be chosen from (inclusive) in this WebDateChooser.
		/// </summary>
		/// <example>
		/// <code language='vb'>
		///WebDateChooser1.MinDate = #1/1/2002#
		///WebDateChooser1.MaxDate = #12/31/2002#
		///WebDateChooser1.Month         = #3/28/2002#
		///WebDateChooser1.AllowNull = False
		///WebDateChooser1.Value     = #4/15/2002# 'this should switch back to 3/28/2002
		///		</code>
		///		<para>In the preceding example any date other than those between 1/1/2002 and 12/31/2002 will automatically switch to 3/28/2002.</para>
		/// </example>
		[DefaultValue(typeof(DateTime),"")]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_MaxDate")]
		public DateTime MaxDate
		{
			get
			{
				object test = this.ViewState["MaxDate"];
				if(test is DateTime)
					return (DateTime)test;
				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
				// attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
				return DateTime.MinValue;
			}
			set
			{
				this.ViewState["MaxDate"]  = value;
			}
		}

		/// <summary>
		/// The minimum date that can be chosen from (inclusive) in this WebDateChooser.
		/// </summary>
		/// <example>
		/// <code language='vb'>
		///WebDateChooser1.MinDate = #1/1/2002#
		///WebDateChooser1.MaxDate = #12/31/2002#
		///WebDateChooser1.Month         = #3/28/2002#
		///WebDateChooser1.AllowNull = False
		///WebDateChooser1.Value     = #4/15/2002# 'this should switch back to 3/28/2002
		///		</code>
		///		<para>In the preceding example any date other than those between 1/1/2002 and 12/31/2002 will automatically switch to 3/28/2002.</para>
		/// </example>
		[DefaultValue(typeof(DateTime),"")]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_MinDate")]
		public DateTime MinDate
		{
			get
			{
				object test = this.ViewState["MinDate"];
				if(test is DateTime)
					return (DateTime)test;
				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
				// attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
				return DateTime.MinValue;
			}
			set
			{
				this.ViewState["MinDate"]  = value;
			}
		}

		/// <summary>
		/// The string that should be displayed when the <see cref="Value"/> property is <see langword="null"/> and not in the edit portion of the DropDown.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_NullDateLabel")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(DefaultNullDateLabel)]
		public string NullDateLabel
		{
			get
			{
				object test = this.ViewState["NullDateLabel"];
				if(test is string)
					return (string)test;
				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
				// attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
				return DefaultNullDateLabel;
			}
			set
			{
				this.ViewState["NullDateLabel"] = value;
			}
		}

		#endregion //Drop-down Behavior

		#region JS Properties

		/// <summary>
		/// Specifies the directory for all the images associated with the <see cref="WebDateChooser"/> object.
		/// </summary>
		/// <p>The default directory is the same as the one that is installed with the assembly.</p>
		[LocalizedCategory("LC_JavaScript Files")]
		[LocalizedDescription("LD_WebDateChooser_P_ImageDirectory")]
		[DefaultValue( "" )]
		[ UrlProperty() ]
		public string ImageDirectory
		{
			get
			{
				if(this.Calendar == null) 
					return string.Empty;
				return this.Calendar.ImageDirectory; 
			}
			set
			{ 
				if(this.Calendar == null) 
					return;
				this.Calendar.ImageDirectory = value;
			}
		}

		/// <summary>
		/// The path to the .js file for the Calendar portion of the WebDateChooser control.
		/// </summary>
		[LocalizedCategory("LC_JavaScript Files")]
		[LocalizedDescription("LD_CalendarJavaScriptFileName")]
		[DefaultValue("")]
		public string CalendarJavaScriptFileName
		{
			get
			{
				if(this.Calendar == null)
					return string.Empty;
				return this.Calendar.JavaScriptFileName;
			}
			set
			{
				if(this.Calendar == null)
					return;
				this.Calendar.JavaScriptFileName = value;
			}
		}
		/// <summary>
		/// The path to the .js file for the <see cref="WebDateChooser"/>.
		/// </summary>
		[LocalizedCategory("LC_JavaScript Files")]
		[DefaultValue("")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_JavaScriptFileName")]
		public string JavaScriptFileName
		{
			get { return this.DropDown.JavaScriptFileName; }
			set { this.DropDown.JavaScriptFileName = value; }
		}

		/// <summary>
		/// If specified, then this is the path to the .js file that is common to all Infragistics web features.
		/// </summary>
		[LocalizedCategory("LC_JavaScript Files")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_JavaScriptFileNameCommon")]
		[ DefaultValue( WebDateChooser.DefDropDownJavaScriptCommon ) ]
		public string JavaScriptFileNameCommon
		{
			get { return this.DropDown.JavaScriptFileNameCommon; }
			set { this.DropDown.JavaScriptFileNameCommon = value; }
		}

		internal bool customJS;

		#endregion //JS Properties

		#region Data Properties

		/// <summary>
		/// The presentation of the selected date.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_Text")]
		[DefaultValue(DefaultNullDateLabel)]
		public string Text
		{
			get 
			{
				object val = this.convertToDateOrNull(this.DropDown.Value, true);

				if(IsNull(val))
					return NullDateLabel;

				DateTime date = (DateTime)val;

				// The text is built from the fixed value, so it shows a clamped date, or the
				// current date when nulls are not allowed.
				return date.ToString( ( (int)this.Format == 0 ) ? "d" : "D" ,this.Culture);
			}
		}

        /// <summary>
        /// Controls the return value of the <see cref="Value"/> property when it is <see langword="null"/>.
        /// </summary>
        [LocalizedDescription("LD_WebDateChooserEventArgs_P_NullValueRepresentation")]
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(NullValueRepresentation.NotSet)]
        public NullValueRepresentation NullValueRepresentation
        {
            get
            {
                object val;
                val = this.ViewState["NullValue"];
                if (val is NullValueRepresentation)
                    return (NullValueRepresentation)val;

                // JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
                // attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
                return NullValueRepresentation.NotSet;
            }
            set
            {
                this.ViewState["NullValue"] = value;
            }
        }

        /// <summary>
        /// Indicates whether to render this control so that it is 508 compliant.
        /// </summary>
		/// <remarks>
		/// <p class="body">If the value is true, then the <see cref="WebDateChooser"/> creates Section508 compliant HTML. When controls are Section508Compliant, it is read-only; plus, some elements, like controls, drop-down menus, check boxes, and radio buttons become <b>LABEL</b> elements that contain an IMG tag that is set to normal.</p>
		/// <p class="note"><b>Note:</b> Setting Section508Compliant to <i>true</i> disables the <b>WebDateChooser</b> and the <see cref="WebCalendar"/>.</p>
		/// </remarks>
		/// <example>
		/// <code language='vb'>
		/// 'this is Section508 compliant (only alt text shows) 
		/// 'test this out after doing a callback with Server.Transfer (previous code would not render compliance)
		/// 'even though the JavaScript is referenced, it will not call client events
		/// vbcs.HTML = WebDateChooser1_JScript.TransformText.Replace(chr(10),"&lt;br&gt;")
		/// vbcs.Section508Compliant = true
		/// vbcs.BackColor = Drawing.Color.Red
		/// uvbcs.Value = #5/1/1999#
		///  vbcs.ForeColor = Drawing.Color.Blue
		///  vbcs.Font.Italic = true
		///  vbcs.Font.Bold = true
		///  vbcs.Font.Name = &quot;Comic Sans MS&quot;
		///  vbcs.ClientSideEvents.DrawDay = &quot;&quot; &amp; vbLf&amp; &quot;function WebDateChooser1_DrawDay(s, obj) {&quot; &amp; vbLf&amp; &quot;ue.innerHTML = &quot; &amp; chr(34)&amp; &quot;hobby&quot; &amp; chr(34) &amp; &quot;;&quot; &amp; vbLf&amp; &quot;}&quot; &amp; vbLf&amp; &quot;&quot;
		///  vbcs.ClientSideEvents.ValueChanged = &quot;&quot; &amp; vbLf&amp; &quot;function WebDateChooser1_ValueChanged(sender, e) { &quot; &amp; vbLf&amp; &quot;e.Value = &quot; &amp; chr(34)&amp; &quot;5/1/1990&quot; &amp; chr(34) &amp; &quot;; &quot; &amp; vbLf&amp; &quot;e.Text = &quot; &amp; chr(34) &amp; &quot;changed!&quot;&amp; chr(34)&amp; &quot;; &quot; &amp; vbLf&amp; &quot;}&quot; &amp; vbLf&amp; &quot;&quot;
		/// </code>
		/// </example>
		[LocalizedCategory("LC_Behavior")]
        [DefaultValue(false)]
		[LocalizedDescription("LD_WebDateChooser_P_Section508Compliant")]
        public bool Section508Compliant
        {
            get
            {
                object val;
                val = this.ViewState[Section508CompliantID];
                if (val is bool)
                    return (bool)val;

                // JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
                // attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
                return false;
            }
            set
            {
                this.ViewState[Section508CompliantID] = value;
            }
        }
        /// <summary>
        /// Indicates whether the <see cref="WebDateChooser"/> object will be focused on it webpage's initialization.
        /// </summary>
        /// <example>
        /// Here is an example of how to set the FocusOnInitialization property in a .aspx file:
        /// <code language='c#'>
		///&lt;igmisc:WebDateChooser id="WebDateChooser1" FocusOnInitialization="True" &gt;...&lt;/igmisc:WebDateChooser&gt;
        /// </code>
        /// </example>
       [LocalizedCategory("LC_Behavior")]
        [DefaultValue(false)]
		[LocalizedDescription("LD_WebDateChooser_P_FocusOnInitialization")]
        public bool FocusOnInitialization
        {
            get 
            {
                object val;
                val = this.ViewState[FocusOnInitializationID];
                if (val is bool)
                    return (bool)val;

				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
				// attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
				return false;
            }
            set
            {
                this.ViewState[FocusOnInitializationID] = value;
            }
        }
        /// <summary>
        /// Gives focus to the WebDateChooser in the browser
        /// </summary>
        public override void Focus()
        {
            setFocus = true;
        }
		#endregion 
		
		#region Data Binding Methods

		/// <summary>
		/// This takes any data that are bound to this WebDateChooser and attaches them to this control.
		/// </summary>
		public override void DataBind()
		{
			// This calls the OnDataBinding method which attaches all
			// bound data to the properties of the control.
			this.EnsureChildControls();
			base.DataBind();
		}

		#endregion

		#region Value Property Methods

		/// <summary>
		/// The selected Value.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_Value")]
		[Bindable(true)]
        [ TypeConverter( typeof ( DateTimeConverter ) ) ]
		public object Value
		{
			get
			{
				//JJ 1/31/02 the value returned has to be the actual selected date
				object val = DropDown.Value;
				// The raw dropdown value is converted with fix on, so an empty value with
				// AllowNull false reads back as the current date, and an out-of-range value reads
				// back clamped.
				object objVal = this.convertToDateOrNull(val, true);

				// JJ 02/18/02 If the date was out of range and was fixed, then return the fixed date instead
				if (this.dateWasFixed)
					val = objVal;

				// NotSet has no case here, so an empty value under NotSet falls through and
				// returns the raw dropdown value.
				if(objVal == null)					
				{
                    switch (this.NullValueRepresentation)
                    {
                        case NullValueRepresentation.Null:
                            return null;

                        case NullValueRepresentation.DateTime_MinValue:
                            return DateTime.MinValue;

                        case NullValueRepresentation.DBNull:
                            return DBNull.Value;
                    }
				}

				// When null is represented by DateTime.MinValue use the converted date, otherwise use the raw value.
				return (this.NullValueRepresentation == NullValueRepresentation.DateTime_MinValue)
                    ? objVal
                    : val;
			}
			set
			{
				// isValidDate throws on bad input and returns false for unsupported types, so the
				// dropdown value changes only for accepted input.
				try
				{
					// If date is passed in then convert it to a string
					if (this.isValidDate(value))
						DropDown.Value = value;
				}
				catch (DateFormatException e)
				{
					// At design time the exception is rethrown so that a bad property value shows
					// up in the designer; at run time it is turned into an InvalidDateEntered
					// event.
					if (this.IsDesign)
						throw e;

					// This cast holds because isValidDate raises DateFormatException only for
					// string input.
					this.OnInvalidDateString((string)value);
				}
				catch (NullDateException e)
				{
					if (this.IsDesign)
						throw e;

					this.OnInvalidDateValue(value, InvalidDate.NullValue);
				}
				catch (DateOutOfRangeException e)
				{
					if (this.IsDesign)
						throw e;

					this.OnInvalidDateValue(value, InvalidDate.DateOutOfRange);
				}
			}
		}

		/// <summary>
		/// Checks if a given object is <see langword="null"/>, including <see cref="DBNull"/>.
		/// </summary>
		/// <param name="o">Object to check for nullability.</param>
		/// <returns>True if the object is null, false otherwise.</returns>
		private bool IsNull(object o)
		{
			// A DateTime counts as empty when it falls on 1/1/0001, whatever its time of day, so a
			// value on that date can never be selected.
			if(o is DateTime)
				return((DateTime)o).Equals(DateTime.MinValue) ||
					(((DateTime)o).Year == 1 && ((DateTime)o).Month == 1 && ((DateTime)o).Day == 1);

			// Any INullable, such as a SqlDateTime, is empty when its IsNull reports true.
			return o == null ||
				String.Empty.Equals(o) ||
				o is DBNull ||
				(o is System.Data.SqlTypes.INullable && ((System.Data.SqlTypes.INullable)o).IsNull);    
		}

		/// <summary>
		/// Method to get a DateTime Value from the WebDateChooser Value.
		/// </summary>
		/// <returns>The value as a DateTime</returns>
        internal DateTime ValueAsDate()
        {
            object val = this.convertToDateOrNull(this.DropDown.Value, true);

            // An empty value comes back as DateTime.MinValue, never null; range fixing still
            // applies.
            if (val == null)
                return DateTime.MinValue;

            return (DateTime)val;
        }
		private bool AreEqual(object val1, object val2)
		{
			// Both values are converted with fix off, so comparing them never clamps a date and
			// never replaces an empty value with the current time.
			val1 = this.convertToDateOrNull( val1, false );
			val2 = this.convertToDateOrNull( val2, false );

			// An empty or unparseable value becomes DateTime.MinValue, so two empty values compare
			// equal to each other.
			DateTime d1 = val1 is DateTime ? (DateTime)val1 : DateTime.MinValue;
			DateTime d2 = val2 is DateTime ? (DateTime)val2 : DateTime.MinValue;

			// JJ 02/16/02 maybe they just want to compare the Year, Month and Day
			return d1.Year == d2.Year && 
				d1.Month == d2.Month && 
				d1.Day == d2.Day;
		}

		/// <summary>
		/// This method checks to see if the specified day is less than MinDate, if so then MinDate is returned.
		/// If it is greater than MaxDate, then MaxDate is returned.
		/// </summary>
		/// <param name="date">date, if the day is less than MinDate or greater than MaxDate then this is changed to the respective value</param>
		private DateTime ValidateLimits( DateTime date )
		{
			// MinDate left at DateTime.MinValue means no lower limit. The bound is the start of
			// MinDate's day, so a time earlier on that same day still passes.
			DateTime minDate = this.MinDate;
			if (!minDate.Equals(DateTime.MinValue) && date < new DateTime(minDate.Year, minDate.Month, minDate.Day))
			{
				// A clamped date is returned as the stored limit, time included, not as the start
				// or end of that day.
				this.dateWasFixed = true;
				return minDate;
			}
			
			// The variable is reused for the upper bound. MaxDate is stretched to 23:59:59.999 of
			// its day, so with MaxDate 12/31/2002 the value 12/31/2002 18:00 is kept, while
			// 1/1/2003 is replaced by MaxDate itself.
			minDate = this.MaxDate;
			if (!minDate.Equals(DateTime.MinValue) && date > new DateTime(minDate.Year, minDate.Month, minDate.Day, 23, 59, 59, 999))
			{
				this.dateWasFixed = true;
				return minDate;
			}

			return date;
		}

        /// <summary>
        /// This is the main method that checks a value for being a DateTime or String and converts the String into a valid DateTime.
        /// </summary>
        /// <param name="val">The object you want to convert to a DateTime or null object</param>
        /// <param name="fix"><para>Fix can be set to:</para><para>true &#8211; If you want the values to be fixed so that dates outside of the range will revert to the range.</para><para>false &#8211; if you want the original date returned event if it is outside of the MinDate and MaxDate.</para></param>
		private object convertToDateOrNull(object val, bool fix)
		{
			// Reset on every conversion so the flag only describes the value just converted; the
			// Value getter reads it right after its own call and would otherwise see a stale
			// result from an earlier conversion.
			dateWasFixed = false;
			// Null, DBNull, an empty string, a SQL null and any DateTime on 1 January of year 1
			// all count as empty here, so they are never parsed or range-checked.
			if(IsNull(val))
			{
				// The ValidateLimits method will adjust the date if it is
				// outside the limits
				if (!fix || this.AllowNull)
					return null;

				dateWasFixed = true;
				return ValidateLimits( DateTime.Now );
			}

			if (val is DateTime)
			{
				if (fix)
					val = ValidateLimits( (DateTime)val );

				return val;
			}

			// Any type other than DateTime, including numbers, goes through its ToString form and
			// is then parsed as text with the control's culture.
			string dostr = val.ToString().Trim();

			if (dostr.Length > 0)
			{
				// The null label is matched exactly, after trimming both sides, so the label
				// rendered for an empty value reads back as empty instead of failing to parse.
				if (dostr.Equals(this.NullDateLabel.Trim()))
				{
					if (!fix || this.AllowNull)
						return null;

					dateWasFixed = true;
					return ValidateLimits( DateTime.Now );
				}

				try
				{
					// This part is what is confusing. the DateTime.Parse is different depending if there is a Hour/Min
					DateTime dt = DateTime.Parse(dostr, this.Culture);
					
					if (fix)
						dt = ValidateLimits(dt);

					return dt;
				}
				catch 
				{
					throw new DateFormatException( dostr );
				}
			}
			else
			{
				if (!fix || this.AllowNull)
					return null;

				dateWasFixed = true;
				return ValidateLimits( DateTime.Now );
			}
		}

		/// <summary>
		/// Method to check to see if the passed in value is a valid date.
		/// </summary>
		/// <param name="date">Date to check to see if it is a valid date.</param>
		private bool isValidDate(object date)
		{
			// Empty input throws NullDateException when nulls are not allowed; otherwise it is
			// accepted and the empty value is stored.
			if (IsNull(date))
			{
				if (!this.AllowNull)
					throw new NullDateException();
				
				return this.AllowNull;
			}
			if (date is string)
			{
				string str = (string)date;
				
				// An empty string takes the same null path, so it follows the AllowNull rule.
				if (str.Length <= 0)
					return isValidDate(null);

				DateTime dt;
	
				try
				{
					// Only a FormatException is turned into DateFormatException here; any other
					// exception from the parse is not caught and reaches the Value setter's
					// caller.
					dt = DateTime.Parse(str, this.Culture);
				}
				catch (FormatException)
				{
					throw new DateFormatException(str);
				}

				// A parsed string is checked once more as a DateTime, so typed text and DateTime
				// values meet the same range rule.
				return isValidDate(dt);
			}
			else if(date is System.DateTime)
			{
				DateTime dt = (DateTime)date;

				//Very interesting here... if you .Equals now instead of '>=' such as:
				//(MinDate.Equals(DateTime.MinValue) || ValueAsDate().Equals(MinDate)),
				//then the condition will never be satisfied if you do lbi.Value = System.DateTime.Now
				//because date will not equal MinDate (with hour and minute difference).  it needs
				//to be >= because you don't want the minute and hour to make it not functional.

				//HOWEVER, the date and value returned from WebDateChooser.Value WILL have hour and minute difference
				//(that is why is DOES NOT .Equals(Value) and is >= instead.
				bool low = true;
				// The same day-granular bounds as ValidateLimits. The upper check runs only after
				// the lower one passed, so a single DateOutOfRangeException covers both limits.
				DateTime minDate = this.MinDate;
				if(!minDate.Equals(DateTime.MinValue))
					low = (dt >= new System.DateTime( minDate.Year, minDate.Month, minDate.Day));

				minDate = this.MaxDate;
				bool high = true;

				if(low)
				{
					if (!minDate.Equals(DateTime.MinValue))
						high = dt <= new System.DateTime( minDate.Year, minDate.Month, minDate.Day, 23, 59, 59, 999);
				}

				if(!low || !high)
					throw new DateOutOfRangeException(dt, this.MinDate, this.MaxDate);
				return true;
			}
			else
				return false;
		}


        /// <summary>
		/// Defines the client-side event handlers that are specific to the <see cref="WebDateChooser"/> control.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_ClientSideEvents")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public WebDateChooserClientSideEvents ClientSideEvents
        {
			get
			{
				if ( this.clientSideEvents == null )
					this.clientSideEvents = new WebDateChooserClientSideEvents(this);

				return this.clientSideEvents;
			}
        }

        /// <summary>
        /// This is called internally by the designer.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeClientSideEvents()
        {
            return this.clientSideEvents != null && this.clientSideEvents.HasData() == true;
        }

        /// <summary>
        /// This is called internally by the designer.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetClientSideEvents()
        {
            this.ClientSideEvents.Reset();
            Infragistics.WebUI.Shared.Style.UpdateDesigner( this, "ClientSideEvents" );
        }
		#endregion

		#region Custom Events/Properties

		/// <summary>
		/// Specified a custom implementation of the internal <see cref="WebCalendar"/> object.
		/// </summary>
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_CustomCalendar")]
		[Bindable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public ICalendar CustomCalendar
		{
			get { return this.customCalendar; }
			set 
			{ 
				// The calendar is added to the control tree, so an implementation that is not a
				// Control is refused, and null is refused with it.
				if(!(value is Control))
					throw new ArgumentException(SR.GetString("LE_V2_Exception_0"));
				customCalendar = value; 
				// The child controls are rebuilt right away so that the new calendar replaces the
				// old one in the drop-down panel.
				this.CreateChildControls();
			}
		}
		/// <summary>
		/// The <see cref="CalendarLayout"/> for the <see cref="WebCalendar"/> being displayed in the drop-down portion.
		/// </summary>
		/// <remarks>
		/// <p class="body">The <see cref="WebDateChooser"/> uses a <see cref="WebCalendar"/> object found in the <i>Infragistics.WebUI.WebSchedule</i> namespace.</p>
		/// <p class="body">The <i>Infragistics.WebUI.WebSchedule.WebCalendar</i> object uses the <see cref="CalendarLayout"/> object to represent its Layout property.</p>
		/// <p class="body">The <b>Layout</b> property is accessible from the <see cref="WebDateChooserEventArgs"/> object.</p>
		/// </remarks>
		[ LocalizedDescription("LD_WebDateChooser_Layout") ]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility ( DesignerSerializationVisibility.Content )]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarLayout CalendarLayout
		{
			get { return this.Calendar.Layout; }
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCalendarLayout()
        {
            return this.CalendarLayout.HasData();
        }

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCalendarLayout()
		{
			this.CalendarLayout.Reset();
			Infragistics.WebUI.Shared.Style.UpdateDesigner(this, "CalendarLayout");
		}

		/// <summary>
		/// Specifies the <see cref="Style"/> object associated with the <i>drop-down</i> portion of the control.
		/// </summary>
		[ LocalizedDescription("LD_WebDateChooserEventArgs_P_DropDownStyle") ]
		[ LocalizedCategory( "LC_Appearance" ) ]
		[ DesignerSerializationVisibility ( DesignerSerializationVisibility.Content ) ]
		[ PersistenceMode( PersistenceMode.InnerProperty ) ]
		[ TypeConverter( typeof ( ExpandableObjectConverter ) ) ]
		public Infragistics.WebUI.Shared.Style DropDownStyle 
		{
			get 
			{ 
				// This reads the backing field directly rather than the lazily creating DropDown
				// property.
				return this.dropdown.PanelStyle; 
			}
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDropDownStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.DropDownStyle);
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDropDownStyle()
		{
			this.DropDownStyle.Reset();
			Infragistics.WebUI.Shared.Style.UpdateDesigner(this, "DropDownStyle");
		}

		/// <summary>
		/// Specifies the <see cref="Style"/> object associated with the <i>edit</i> portion of the control.
		/// </summary>
		[ LocalizedDescription("LD_WebDateChooserEventArgs_P_EditStyle") ]
		[ LocalizedCategory( "LC_Appearance" ) ]
		[ DesignerSerializationVisibility ( DesignerSerializationVisibility.Content ) ]
		[ PersistenceMode( PersistenceMode.InnerProperty ) ]
		[ TypeConverter( typeof ( ExpandableObjectConverter ) ) ]
		public Infragistics.WebUI.Shared.Style EditStyle 
		{
			get 
			{ 
				return this.dropdown.EditStyle; 
			}
		}

        // JJD 9/27/06 - AppStyling
        // Added a helper method to return the effective EditStyle which will
        // return the combined result of the control's Style and EditStyle unless
        // either have OverrideMode set to 1 (Style) or 2 (EditStyle).
        // Since we are using Inherit for the override mode of each of the 2 styles
        // we need to make sure we get the correct attributes.
        internal Infragistics.WebUI.Shared.Style EditStyleResolved
        {
            get
            {
                // JJD 9/27/06
                // If we have css strings defined then we are not doing local style calculations
                // so just return EditStyle
                if (this.cssStrings != null)
                    return this.EditStyle;

                // The edit style is merged into a copy so that the control's Font never overwrites
                // the persisted EditStyle; the control's font settings fill only the gaps.
                Infragistics.WebUI.Shared.Style tempEditStyle = new Infragistics.WebUI.Shared.Style(false);
                tempEditStyle.Merge(this.EditStyle, false);

                FontInfo tempFont = tempEditStyle.Font;
                FontInfo testFont = this.Font;

                if (tempFont.Name.Length == 0 && testFont.Name.Length > 0 )
                    tempFont.Name = testFont.Name;

                FontUnit tempUnit = tempFont.Size;

                if (tempUnit.IsEmpty)
                    if (testFont.Size.IsEmpty == false)
                        tempFont.Size = testFont.Size;

                // Font flags are only ever switched on from the control's font: a bold control
                // gives a bold edit portion, but EditStyle cannot turn bold off.
                if (tempFont.Bold == false && testFont.Bold == true)
                    tempFont.Bold = true;

                if (tempFont.Italic == false && testFont.Italic == true)
                    tempFont.Italic = true;

                if (tempFont.Underline == false && testFont.Underline == true)
                    tempFont.Underline = true;

                if (tempFont.Overline == false && testFont.Overline == true)
                    tempFont.Overline = true;

                if (tempFont.Strikeout == false && testFont.Strikeout == true)
                    tempFont.Strikeout = true;

                return tempEditStyle;
            }
        }

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeEditStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.EditStyle);
		}

		/// <summary>
		/// This is called internally by the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEditStyle()
		{
			this.EditStyle.Reset();
			Infragistics.WebUI.Shared.Style.UpdateDesigner(this, "EditStyle");
		}

		/// <summary>
		/// Specifies whether a postback is performed when specific properties have changed.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebDateChooserEventArgs_P_AutoPostBack")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public WebDateChooserAutoPostBack AutoPostBack
		{
			get 
			{ 
				if (this.autoPostBack == null)
				{
					this.autoPostBack = new WebDateChooserAutoPostBack(this);
					if( base.IsTrackingViewState )
						((IStateManager)this.autoPostBack).TrackViewState();
		}
				return this.autoPostBack; 
			}
		}
        /// <summary>
        /// This is called internally by the designer.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeAutoPostBack()
        {
            //SSP 8/12/05 BR05451 - Get rid of the recursion between the parent and child in undo/redo history.
            // Only serialize if any of the event's are set to true.
            //
			return this.autoPostBack != null && ( this.autoPostBack.CalendarMonthChanged || this.autoPostBack.ValueChanged );
        }

        /// <summary>
        /// This is called internally by the designer.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAutoPostBack()
        {
            this.AutoPostBack.CalendarMonthChanged = false;
            this.AutoPostBack.ValueChanged = false;
            Infragistics.WebUI.Shared.Style.UpdateDesigner( this, "AutoPostBack" );
        }
		#endregion
		
		#region Render Methods

		private Unit			 _widthOfControl = Unit.Empty;

		private Unit			 _heightOfControl = Unit.Empty;

		internal Unit WidthOfControl
		{
			get
			{
				if ( !this._widthHeightOnceCalculated ) 
				{
					this.CalculateWidthHeight(); 
				}

				return this._widthOfControl;
			}
		}

		internal bool Enabled0
		{
			get
			{
				if (this.calendar != null)
					return this.calendar.Enabled0;
				else
					return this.Enabled;
			}
		}

		internal Unit HeightOfControl
		{
			get
			{
				if ( !this._widthHeightOnceCalculated ) 
				{
					this.CalculateWidthHeight(); 
				}
				
				return this._heightOfControl;
			}
		}

		private void CalculateWidthHeight()
		{
			// The flag is set first so that WidthOfControl and HeightOfControl do not work it out
			// again; Render calls this method directly each time to refresh the values.
			this._widthHeightOnceCalculated = true;

			this._widthOfControl = this._heightOfControl = Unit.Empty;

			string styleString = this.Attributes.CssStyle["width"];
			// The inline width is looked up in lower and upper case. An unparseable value is
			// ignored, and the Width property is used instead.
			if ( styleString == null || styleString.Length == 0 ) styleString = this.Attributes.CssStyle["WIDTH"];
			if ( styleString != null && styleString.Length > 0 )
			{
				try
				{
					// The invariant culture is used because CSS units use '.' as the decimal point
					// whatever the culture of the page.
					this._widthOfControl = Unit.Parse( styleString, System.Globalization.CultureInfo.InvariantCulture );
				}
				catch ( Exception ) {}
			}

			if ( this._widthOfControl.IsEmpty )
			{
				this._widthOfControl = this.Width;
			}

			styleString = this.Attributes.CssStyle["height"];
			if ( styleString == null || styleString.Length == 0 ) styleString = this.Attributes.CssStyle["HEIGHT"];
			if ( styleString != null && styleString.Length > 0 )
			{
				try
				{
					this._heightOfControl = Unit.Parse( styleString, System.Globalization.CultureInfo.InvariantCulture );
				}
				catch ( Exception ) {}
			}

			if ( this._heightOfControl.IsEmpty )
			{
				this._heightOfControl = this.Height;
			}

		}

		/// <summary>
		/// This method handles all the rendering for this object (HTML, JavaScript, IFrame)...
		/// </summary>
		/// <param name="output">The HtmlOutput object.</param>
		protected override void Render(HtmlTextWriter output)
		{
			// Rendering is skipped completely when the shared client-script helper reports null
			// rendering for this output.
			if (Infragistics.WebUI.Shared.Util.ClientScript.IsNullRendering(this, output))
				return;

            // JJD 9/6/06 - BR14593 - Added ControlValueProperty attribute so that resizing will work correctly within an Infragistics embedded grid.
            this.CalculateWidthHeight();

			// JJD 12/2/05 - 6.2 - ClientEvents and Control Containers
			if(designModeFlag == 0 && !this.IsDesign)
				InitID(true);

			// JJD 12/2/05 - 6.2 - ClientEvents and Control Containers 
			// Make sure to reset the design mode flag on the child control
			if(this.calendar != null)
			{
				// The calendar only takes over this control's design flag when it has not worked
				// out its own yet.
				if ( calendar.designModeFlag == 0)
					calendar.designModeFlag = this.designModeFlag;
				if (this.IsDesign)
					this.calendar.enabled0 = 0;
			}

            bool isApp = false;
            isApp = this.IsAppStyling;

            // At design time the app styling needs its own init rendering.
            bool isDesignApp = this.IsDesign && isApp;
            // At design time with app styling, output goes through the agent's writer until
            // HandlePostRender.
            if (isDesignApp)
                output = agent.HandleInitRender(output);

            // JJD 9/28/06 - AppStyling
            // Render the standard on-init rendering that deals with appstyling.
            //
            agent.HandleAppStylingRender(output);

            if (!isApp && !this.IsDesign)
                Infragistics.WebUI.Shared.GlobalCssHelper.OnRender(output, this, null);

			// The calendar has to be in the control tree before the renderer writes it.
			this.EnsureChildControls();

			this.GetRenderer().Render(output);

            // JJD 9/29/06 - AppStyling
            // Render the standard post rendering that deals with appstyling.
            //
            if ( isDesignApp )
                agent.HandlePostRender();
		}

		#endregion

		#region Calendar Event Methods

		private void OnDownLevelCalendarValueChanged( object sender, ValueChangedEventArgs e )
		{
			// For downlevel browsers, the ValueChanged event from the WebCalendar object is
			// the only event that is fired for editing a date. Uplevel browsers
			// use the DropDown combination and handle the editing.
			if ( this.IsDownLevel )
			{
				// Setting Value applies the usual checks, so an invalid date picked in the
				// calendar raises InvalidDateEntered instead of being stored.
				this.Value = e.Value;

				// By default after a date selection the popup object would close
				if ( this.AutoCloseUp )
					this.ShowDropDown = false;
			}
		}

		#endregion		// Calendar Event Methods

		#region Page Methods

		/// <summary>
		/// Method used for calling server side JavaScript methods on the client side.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			//SSP 8/19/05 - Optimizations
			// If designMode then return.
			//
			if ( this.IsDesign )
				return;
			// Runtime mode is fixed here so that IsDesign reports false from now on for this
			// control and its calendar.
			InitID(true);
			if(this.calendar != null)
				this.calendar.designModeFlag = -1;

            // JJD 9/28/06 - AppStyling
            // Call the handler for new properties and control functions
            //
            Page page = this.Page;

            if (page == null)
                return;

            // JJD 9/28/06 - AppStyling
            // Call the standard pre-render events to handle appstyling.
            //
            bool isApp = false;
            {
                isApp = this.IsAppStyling;

                // JJD 9/28/06 - AppStyling
                // Call the standard pre-render event that deals with appstyling.
                //
                if (isApp)
                    agent.HandleAppStylingPreRender();
            }

            if (isApp == false)
            {
                // PerfBoost: 7/14/2003 v3.2 Rollup Optimization
                // Register the Global CSS classnames if they have been defined.
                // Use the GlobalCssHelper class to do this since it will ensure that
                // classnames are only registered once (even if defined in multiple
                // controls). 
                //
                this.globalCssRendered = Infragistics.WebUI.Shared.GlobalCssHelper.OnInit(this, page);

                // FIX for HoverClass not working with global style classes.	(PDS-4/05/04)
                // Moved this call from the override of Render()
                //
                Infragistics.WebUI.Shared.GlobalCssHelper.OnPreRender(this, null);
            }

            // SSP 8/13/03 UWC197
            // We need to make the content page force a round trip.
            //
            page.RegisterRequiresPostBack(this);

            // SSP 3/25/05 BR02744
            // We need to register for the Http Posted Data.
            //
			string reference = page.ClientScript.GetPostBackEventReference( this, string.Empty ); // BR24233

			if (this.IsDownLevel)
				return;

			string script = this.JavaScriptFileName;

			// A non-empty file name of under four characters is treated as unusable, and no script
			// is registered, but a null name stops script as well.
			if (script == null || (script.Length > 0 && script.Length < 4))
				return;

            hasScript = true;
			string str = JavaScriptFileNameCommon;
			// A common-script name of under three characters falls back to the built-in default.
			if (str.Length < 3)
				str = WebDateChooser.DefDropDownJavaScriptCommon;

			// Always render the common js file.
			Infragistics.WebUI.Shared.Util.ClientScript.RegisterCommonScriptResource(this, page, str);

			// JJD 5/3/05 - v5.3 - Added resource and project ID parameters to enable
			// this version of the assembly to find resources that are OEMed
            Infragistics.WebUI.Shared.Util.ClientScript.ResolveAndRegisterClientScriptInclude( "", ResJavaScript, script, JS_FileNameDropDown, this, "IG_DTC", typeof(WebDateChooser));
		}

        /// <summary>
		/// This returns the a string of the appropriate directory from the <see cref="JavaScriptFileName"/> property.
        /// </summary>
		/// <remarks>
		/// <p>This method accesses the <see cref="JavaScriptFileName"/> property to discern the name and return the rendering directory.</p>
		/// </remarks>
		/// <seealso cref="JavaScriptFileName"/>
		/// <example>
		///This is the <see cref="JavaScriptFileName"/> property:
		/// <code language='vb'>
		///return System.IO.Path.GetDirectoryName(this.JavaScriptFileName);
		///		</code>
		///	</example>
		private string JavaScriptFolder
		{
			get 
			{ 
				// The file name is cut out with Replace, so when the same text also appears in the
				// directory part, that part is removed too.
				string fileName = System.IO.Path.GetFileName(JavaScriptFileName); 
				string dir = JavaScriptFileName.Replace(fileName, "");
				return dir;
			}
		}

        /// <summary>
        /// This method returns the rendering object that is used to render the object.
        /// </summary>
        /// <remarks>
        /// <p>This method is used to decide what rendering object should be used for the previously specified <see cref="BrowserTarget"/>.</p>
        /// <p>If there is no rendering engine specified then we create one for either the <see cref="WebDateChooser.IsDownLevel">downlevelBrowsers</see>, or the <see cref="RenderUpLevelDateChooser">uplevelBrowsers</see>.</p>
        /// </remarks>
		private Infragistics.WebUI.WebDropDown.ComboRendererBase GetRenderer()
        {
			// The renderer is chosen once, from the browser target at first use; OnInit clears it
			// so that a reused instance picks again.
			if((object)this.renderer == null)
				this.renderer = this.IsDownLevel ? new RenderDownLevelDateChooser( this ) : new RenderUpLevelDateChooser( this ) as ComboRendererBase;
			return this.renderer;
		}

		#endregion
	
		#region Other Methods 

        private bool IsDownLevel
		{
			get
			{
				switch ( this.BrowserTarget )
				{
					case BrowserTarget.DownLevel:
						return true;

					case BrowserTarget.UpLevel:
						return false;

					default:
						// With Auto, design mode and a missing calendar count as uplevel;
						// otherwise the calendar's browser detection decides.
						if ( this.IsDesign || this.calendar == null )
							return false;

						return ! this.calendar.Client.IsUpLevel;
				}
			}
		}
		#endregion

        #region IProvidesEmbeddableEditor Interface

        // SSP 4/18/05 - Implemented IProvidesEmbeddableEditor so the data grid can be
        // designed to make it edit using a DateChooser.
        //		
        string IProvidesEmbeddableEditor.EditorID { get { return this.ID; } }
        string IProvidesEmbeddableEditor.EditorClientID { get { return this.ClientID; } }

        bool IProvidesEmbeddableEditor.CanEditType( Type type )
        {
            // Only the exact DateTime type is accepted; derived and nullable types are not.
            return null != type && type.Equals( typeof( DateTime ) );
        }

        bool IProvidesEmbeddableEditor.CanRenderType( Type type )
        {
            return null != type && type.Equals( typeof( DateTime ) );
        }

        // Implementation of the interface
        string IProvidesEmbeddableEditor.RenderValue( object value )
        {
            // A string of two or more characters is shown as it is; a shorter string, DBNull or
            // any other type that is not a DateTime shows the null label.
            if ( value is string && ((string)value).Length > 1 )
                return (string)value;

			// JJ 9/14/05 we should check for DBNull too
            if ( !(value is DateTime) || DateTime.MinValue.Equals(value) )
                return this.NullDateLabel;

            DateTime date = (DateTime)value;
            // Format value 0 uses the short date pattern "d"; any other value uses the long
            // pattern "D", in the control's culture.
            return date.ToString( ( (int)this.Format ) == 0 ? "d" : "D" , this.Culture);
        }

        #endregion
        #region IGetClientSideEvents Interface

        object IGetClientSideEvents.GetClientSideEvents()
        {
            return this.ClientSideEvents;
        }

        string IGetClientSideEvents.GetClientSideControlName()
        {
            return this.ID;
        }

        #endregion

		#region IPostBackEventHandler Interface

		// SSP 3/25/05
		// Implemented IPostBackEventHandler interface so we have a client side callback.
		//
		void IPostBackEventHandler.RaisePostBackEvent( string eventArgument )
		{
			// Parse the event argument for client side callback.
			//
			// The format is: "arg1:arg2:etc..."
			//
			string[] args = eventArgument.Split( ':' );
			// Only the first ':'-separated token is checked; any further arguments are ignored.
			if ( null == args || args.Length < 1 ) return;

			if ( args[0] == "ToggleDropDown" )
			{
				this.ShowDropDown = ! this.ShowDropDown;
			}
		}

		#endregion // IPostBackEventHandler Interface
		
		#region IPostBackDataHandler Interface

        private object postValue;
		internal object oldValue;

		/// <summary>
		/// This is a private method used to load any data that is posted back to the server.
		/// </summary>
		/// <param name="postDataKey">The post key you are using.</param>
		/// <param name="values">The collection of values that were posted back to the server.</param>
		bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection values)
		{
            bool retVal = false;
            // Downlevel pages post the plain text box under the "_input" suffix, while uplevel
            // pages post an encoded XML state under "_hidden".
            string postData = values[this.UniqueID + (this.IsDownLevel ? "_input" : "_hidden")];

			// With no posted field nothing is loaded and no change event follows.
			if (postData == null || postData.Length == 0) //BR24022
				return false;

            // The old value has to be captured before Value is overwritten;
            // RaisePostDataChangedEvent compares against it and restores it if a handler cancels.
            oldValue = Value;

            if (this.IsDownLevel)
            {
                // A downlevel post back.
                this.Value = postData;
                this.postValue = this.Value;

                // AreEqual returns true when the postValue and oldValue specify the same date/time yyyy-MM-dd. So if
                // anything regarding the time is changed but not the date, the AreEqual will return true.
                // In this case RaisePostDataChangedEvent won't get invoked because of that and onvalue changed event
                // won't be fired.
                return ! this.AreEqual( this.oldValue, this.postValue );
            }

            #region Parsing postData

            try
            {
                // The hidden field is URL-encoded, so it is decoded before the XML is parsed; a
                // decode failure treats the post as unchanged.
                postData = HttpUtility.UrlDecode( postData );
                if ( postData != null )
                    postData = postData.Trim();
            }
            catch ( Exception ) { return false; }

            XmlDocument doc = null;

            try
            {
                doc = new XmlDocument( );
                // With no resolver set, parsing the posted XML does not fetch external entities or
                // DTDs.
                doc.XmlResolver = null;
                doc.LoadXml( postData );
            }
            catch ( Exception ) { }
			
			// SSP 8/30/05
			// Check for HasChild nodes of the document.
			//
            if ( null == doc || ! doc.HasChildNodes ) return false;

            XmlNode oNode = doc.FirstChild;
            // Sibling nodes before the DateChooser element are skipped; only the first DateChooser
            // element is processed.
            for ( ; oNode != null && oNode.Name != "DateChooser"; oNode = oNode.NextSibling );

            if ( oNode != null && oNode.Name == "DateChooser" )
            {
                try
                {
                    // First processMinDate

                    if ( oNode.Attributes[ "MinDate" ] != null )
                    {
                        DateTime dtMin = this.PostStringToDate( HttpUtility.UrlDecode( oNode.Attributes[ "MinDate" ].Value ) );

						DateTime minDate = this.MinDate;
                        if ( ! minDate.Equals( dtMin ) )
                            this.MinDate = dtMin;

                        // Each attribute is removed once it has been used, so the generic parser
                        // called below does not apply it a second time.
                        oNode.Attributes.Remove( oNode.Attributes[ "MinDate" ] );
                    }

                    // Second processMaxDate

                    if ( oNode.Attributes[ "MaxDate" ] != null )
                    {
                        DateTime dtMax =  this.PostStringToDate( HttpUtility.UrlDecode( oNode.Attributes[ "MaxDate" ].Value ) );
                        if ( ! this.MaxDate.Equals( dtMax ) )
                            this.MaxDate = dtMax;
                        
                        oNode.Attributes.Remove( oNode.Attributes[ "MaxDate" ] );
                    }

                    // Last process Value

                    if ( oNode.Attributes[ "Value" ] != null )
                    {
                        DateTime dtTemp = this.PostStringToDate( HttpUtility.UrlDecode( oNode.Attributes[ "Value" ].Value ) );
                        // JJ 02/09/01 make sure the date passed back from the client differs from the one at the server
                        // because the accuracy is by seconds, simple "!=" comparison won't work
                        if ( dtTemp.Equals( DateTime.MinValue ) )
                        {
                            // Clearing raises a change only when the old value was not already
                            // empty.
                            if ( ! this.IsNull( this.oldValue ) )
                            {
                                retVal = true;
                                this.Value = null;
                            }
                        }
                        else if ( ! this.AreEqual( dtTemp, this.oldValue ) )
                        {
                            retVal = true;
                            this.Value = dtTemp;
                        }

                        // Remove the Value attribute so that a second invocation of LoadPostData with the same
                        // attributes (could happen in some cases, like Opera or Firefox) will not interpret the date again.
                        oNode.Attributes.Remove( oNode.Attributes[ "Value" ] );
                    }

                    // Send the post data to Process methods
                    ClientStateXmlParser.ProcessXmlData( this, oNode, this );
                }
                catch ( Exception ) {}
            }

            #endregion Parsing postData

            // postValue is taken after every attribute has been applied, so it reflects any
            // clamping done by the new limits.
            this.postValue = this.Value;
            return retVal;
        }

        private DateTime PostStringToDate( string str )
        {
			// SSP 8/30/05
			// Ensure that the str is valid.
			//
			if ( null == str || str.Length < 5 )
				return DateTime.MinValue;

            str = str.Trim( );
            // The expected format is year, month and day separated by 'x'. For example "2002x3x28"
            // gives 3/28/2002; any parts after the third are ignored.
            string[] s = str.Split( 'x' );
            DateTime ret;
            if ( s.Length > 2 )
            {
                try
                {
                    ret = new DateTime( Convert.ToInt32( s[ 0 ] ), Convert.ToInt32( s[ 1 ] ), Convert.ToInt32( s[ 2 ] ) );
                }
                catch ( ArgumentOutOfRangeException )
                {
                    return DateTime.MinValue;
                }
                catch ( FormatException )
                {
                    return DateTime.MinValue;
                }
                return ret;
            }

            return DateTime.MinValue;
        }

		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{
			// If a handler sets Cancel, the value from before the postback is put back.
			if (this.OnValueChanged(this.Value, this.oldValue))
				this.Value = this.oldValue;
		}
		#endregion

		#region ICanDrodDown Interface

        bool ICanDropDown.DropDownVisible
        {
			get
			{
				// JJD 5/3/06 - GUI Abstraction
				// Don't get the DropDown object directly in case this object 
				// lazy instantiates the WebDropDown control.
				return this.dropdown.rp._showDesignTimeDropDown;
			}

			set
			{
				// JJD 5/3/06 - GUI Abstraction
				// Don't get the DropDown object directly in case this object 
				// lazy instantiates the WebDropDown control.
				this.dropdown.rp._showDesignTimeDropDown = value;
			}
        }

		#endregion

		#region Events which can be cancelled( cancel sets the values back to the old value )

		/// <summary>
		/// The calendar's own sender is passed through unchanged, so handlers receive the calendar
		/// rather than this control.
		/// </summary>
		private void OnVisibleMonthChanged( object sender, VisibleMonthChangedEventArgs e )
		{
			if ( this.visibleMonthChangedHandler != null )
				this.visibleMonthChangedHandler( sender, e );
		}

	    /// <summary>
		/// Implement this method to provide your own handling if the Date the user selects can be proved out as PastDate/FutureDate/Invalid...or if the user types in a date that is not in the given format
	    /// </summary>
	    /// <param name="val">The text that could not be parsed as a date.</param>
		/// <returns>Always true.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable( false )]
		public virtual bool OnInvalidDateString(string val)
		{
		  
			if (this.invalidDateEnteredHandler != null)
			{
				// For a text that cannot be parsed, the event carries the text and a null value.
				InvalidDateEventArgs args = new InvalidDateEventArgs( InvalidDate.ImproperDateFormat, val, null );
				this.invalidDateEnteredHandler(this,args);
			}

			return true;
		}
        /// <summary>
        /// Fires the <see cref="InvalidDateEntered"/> event for an invalid date value.
        /// </summary>
        /// <param name="val">The invalid value.</param>
        /// <param name="reason">The reason the value is invalid.</param>
        /// <returns>Always true.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable( false )]
		public virtual bool OnInvalidDateValue(object val, InvalidDate reason)
        {
			if (this.invalidDateEnteredHandler != null)
			{
				InvalidDateEventArgs args = new InvalidDateEventArgs( reason, "", val );
				this.invalidDateEnteredHandler(this,args);
			}
			return true;
        }

		/// <summary>
		/// Default implementation of the OnValueChanged event.
        /// </summary>
        /// <param name="newVal">The new date object that was chosen.</param>
        /// <param name="oldValue">The old date value.</param>
        /// <returns>True if the change was cancelled by a handler.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable( false )]
		public virtual bool OnValueChanged(object newVal, object oldValue)
		{
		
			if(this.valueChangedHandler != null)
			{
				WebDateChooserEventArgs args = new WebDateChooserEventArgs("", newVal, oldValue);
				this.valueChangedHandler(this,args);
				// The handler's Cancel flag is returned; RaisePostDataChangedEvent uses it to roll
				// the value back.
				return args.Cancel;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Gets / Sets whether the control should support keyboard based navigation of the calendar.
		/// </summary>
		[ LocalizedCategory( "LC_Behavior" ) ]
		[ DefaultValue(false) ]
		[ LocalizedDescription("LD_Calendar_EnableKeyboardNavigation")]
		public bool EnableKeyboardNavigation
		{
			get
			{
				object test = this.ViewState["F"];
				if(test is bool) 
					return (bool)test;

				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
				// attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
				return false;
			}
			set
			{
				this.ViewState["F"] = value;
			}
		}

		#region State Methods
		/// <summary>
		/// Starts tracking view state changes for this WebDateChooser.
		/// </summary>
		protected override void TrackViewState()
		{
			base.TrackViewState();

			((IStateManager)this.CalendarLayout).TrackViewState();

			// The drop-down's state object is tracked only when it already exists, so this call
			// does not force one into being.
			if (this.dropdown != null && this.dropdown.rp != null)
				((IStateManager)this.DropDown.rp).TrackViewState();

			if (this.clientSideEvents != null)
				((IStateManager)this.ClientSideEvents).TrackViewState();

			if (this.autoPostBack != null)
				((IStateManager)this.AutoPostBack).TrackViewState();
		}

		/// <summary>
		/// Stores/Save the View State for this WebDateChooser.
		/// </summary>
		protected override object SaveViewState()
		{
			object calSaved = base.SaveViewState();

            object cssSaved = null;
			object calendarLayoutSaved = null;
			object clientSavedState = null;
            object autoPostBackSavedState = null;
            
			if (this.ClientSideEvents != null)
				clientSavedState = ((IStateManager)this.ClientSideEvents).SaveViewState();
            
			if (this.DropDown.rp != null)
                cssSaved = ((IStateManager)this.DropDown.rp).SaveViewState();
            
			if (this.CalendarLayout != null)
				calendarLayoutSaved = ((IStateManager)this.CalendarLayout).SaveViewState();

            if (this.AutoPostBack != null)
                autoPostBackSavedState = ((IStateManager)this.AutoPostBack).SaveViewState();

            // When no state has changed at all, nothing is returned.
            if (calSaved != null || calendarLayoutSaved != null || clientSavedState != null || cssSaved != null || autoPostBackSavedState != null)
                return new object[] { calSaved, cssSaved, calendarLayoutSaved, clientSavedState, autoPostBackSavedState };

			return null;
		}

		/// <summary>
		/// Loads the view state for this WebDateChooser.
		/// </summary>
		/// <param name="savedState">Saved ViewState object to be loaded.</param>
		protected override void LoadViewState( object savedState )
		{
            object baseState = null;
            // SaveViewState return objArray, so, the passed in state should be an object[]
            object[] states = null;

            if (savedState is object[])
            {
                states = (object[])savedState;
                if (states.Length > 0)
                    baseState = states[0];
            }

            // Base state is loaded even when the saved state is not an array, in which case null
            // is passed.
            base.LoadViewState(baseState);

            // The child states are loaded only from an array with all five slots.
            if (states != null && states.Length >= 5)
            {
                ((IStateManager)this.DropDown.rp).LoadViewState(states[1]);

                ((IStateManager)this.CalendarLayout).LoadViewState(states[2]);

					((IStateManager)this.ClientSideEvents).LoadViewState(states[3]);

                ((IStateManager)this.AutoPostBack).LoadViewState(states[4]);
            }
		}		

		#endregion

		#region State input

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // A renderer left over means this instance is being used again, so the cached
            // rendering and styling state is cleared before the next request.
            if ((object)this.renderer != null)
            {
                this.renderer = null;
                this.postValue = null;
                this.oldValue = null;
                this.isAppStyling = 0;
                this.globalCssRendered = false;
                this.cssStrings = null;
                this.setFocus = false;

                this.agent = new WebAgent(this, StyleInfoNames.WebDateChooser);
                this.parsedStyles = null;
            }

            agent.HandleAppStylingOnInit(this);
            this.InitID(false);
            if (this.Page != null)
            {
                // Control state is registered so that the date survives when view state is turned
                // off.
                this.Page.RegisterRequiresControlState(this);
            }
        }

        /// <summary>
        /// LoadControlState method overwritten to save Focus of the WebDateChooser
        /// </summary>
        /// <param name="savedState">The ControlState to be reloaded into the WebDateChooser</param>
		protected override void LoadControlState( object savedState )
        {
            // A null control state leaves the current date as it is.
            if (savedState != null)
                this.DropDown.rp.date = savedState;
        }

		/// <summary>
		/// SaveControlState method overwritten to save Focus of the WebDateChooser
		/// </summary>
		/// <returns>the ControlState to be saved to the WebDateChooser</returns>
		protected override object SaveControlState()
		{
			// JM NAS52003 - If enable view state IS true, don't return the control state object.
			// We should only use one mechanism for storing the freeform value, not both.
			if ( this.EnableViewState == true )
				return null;

			return this.DropDown.rp.date;
		}
        
		#endregion
		
		#region IWebPartField Interface

		internal bool IsDesign
        {
            get
            {
                // The answer is cached: a positive flag means design mode and a negative one means
                // run time, and it is decided only once.
                if (this.designModeFlag != 0)
                    return this.designModeFlag > 0;

				if ( ( this.Site != null && this.Site.DesignMode ) || ( null != this.Page && null != this.Page.Site && this.Page.Site.DesignMode ) )
				{
					this.designModeFlag = 1;
                    return this.designModeFlag > 0;
				}

                if (this.DesignMode)
                {
                    this.designModeFlag = 1;
                    return this.designModeFlag > 0;
                }
                return false;
            }
        }

		[ConnectionProvider("Value")]
		private IWebPartField GetValueProvider()
		{
			// This returns the control itself, which provides Value as a web part field.
			return this;
		}

        void IWebPartField.GetFieldValue(FieldCallback callBack)
		{
			callBack(this.Value);
		}

        PropertyDescriptor IWebPartField.Schema
		{
			get 
            { 
			    return TypeDescriptor.GetProperties(this)["Value"]; 
			}
		}

		#endregion
        
		internal System.Globalization.CultureInfo Culture
		{
			get
			{
				// The calendar's culture takes priority, so parsing and formatting match the dates
				// the calendar shows.
				if(null != this.calendar)
					return calendar.Culture;
				if(null != System.Threading.Thread.CurrentThread)
					return System.Threading.Thread.CurrentThread.CurrentCulture;
				return CultureInfo.CurrentCulture;
			}
		}

		private void InitID( bool runTime )
		{
			if ( runTime )
				this.designModeFlag = -1;
			this.DropDown.rp.combo    = this.DropDown;
			// SSP 2/8/05 BR02286
			// Name property value gets rendered as an id attribute of elements rendered by the web date chooser.
			// Don't we should be setting that property to this.ClientID instead of ID? Otherwised name attributes
			// of some of the rendered html will not match up with the id attributes. This will result in the script
			// not working correctly. For example, the id attribute of the calendar depends on the name property value.
			//
			this.DropDown.rp.Name      = this.ClientID;
			this.DropDown.rp.UniqueID  = this.UniqueID;
		}

        #region App Styling

		#region EnableAppStyling

		/// <summary>
		/// Specifies whether name/value pairs will be rendered for this control. Default is true, except for the control containers.
		/// </summary>
		[ LocalizedDescription("LD_Calendar_EnableAppStyling") ]
        [ LocalizedCategory("LC_AppStyling") ]
		[ DefaultValue( DefaultableBoolean.Default ) ]
		public Infragistics.WebUI.Shared.DefaultableBoolean EnableAppStyling
		{
			get
			{
                object tempEnableAppStyling = this.ViewState["E"];
                if (tempEnableAppStyling is Infragistics.WebUI.Shared.DefaultableBoolean)
                    return (Infragistics.WebUI.Shared.DefaultableBoolean)tempEnableAppStyling;

				// JJD 1/3/07 - BR19215 - for some reason in asp.net 2005 the returned default value of a dynamically set
                // attribute that has the same default value tha is statically set (via the DefaultValue attirbute), is null
                return Infragistics.WebUI.Shared.DefaultableBoolean.Default;
			}
			set
			{
                // Changing this property clears the cached class names and the cached IsAppStyling
                // answer, so both are worked out again.
                this.ViewState["E"] = value;

				// JJD 9/27/06 - AppStyling
				// if we are rendering css classnames then we need to update them
				// since this property or styleSetName may have changed.
				this.cssStrings = null;
                // also we need to reset the state
                this.isAppStyling = 0;
			}
		}

		#endregion // IeAppStyling

		#region StyleSetName

		/// <summary>
		/// Specifies the name of style set to use for rendering this control.
		/// </summary>
        [LocalizedDescription("LD_Calendar_StyleSetName")]
        [LocalizedCategory("LC_AppStyling")]
		[ DefaultValue( "" ) ]
		[Editor( "Infragistics.WebUI.Design.StyleSetNameEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor) ) ]
		public string StyleSetName 
		{
			get
			{
			    object tempStyleSetName = this.ViewState["G"];
			    if (tempStyleSetName is string)
				    return (string)tempStyleSetName;
				else
					return string.Empty;
			}

			set
			{
				// Setting the same name again keeps the parsed styles that have already been
				// cached.
				if ( StyleSetName == value )
					return;

				this.parsedStyles = null;
				this.ViewState["G"] = value;
			}
		}

        [LocalizedCategory("LC_AppStyling")]
		[ LocalizedDescription("LD_WebDateChooser_StyleSetPath") ]
		[ DefaultValue( "" ) ]
		public string StyleSetPath
		{
			get
			{
				object tempStyleSetPath = this.ViewState["K"];
				if (tempStyleSetPath is string)
					return (string)tempStyleSetPath;
				else
					return string.Empty;
			}
			set
			{
                // Getter of StyleSetPathResolved appends css file to the directory specified
                // by this property and since the DateChooser needs 2 style sheets, it can't 
                // append CSS file to the StyleSetPath at run time. Therefore, throw an exception
                // if StyleSetPath contains a css file name.
                // 
                if (value != null && value.EndsWith(".css"))
                {
					throw new ArgumentException("Value that includes name of file for StyleSetPath is not supported because css file for WebCalendar will be undefined.");
                }

				if ( StyleSetPath == value )
					return;

				this.parsedStyles = null;
				this.ViewState["K"] = value;
			}
		}

		string IProvideAppStyling.StyleSheetFileName 
		{
			get { return DefaultStyleSheetFileName; }
			set {}
		}

		ParsedStyleCollection IProvideAppStyling.ParsedStyles 
		{
			get { return this.parsedStyles; }
			set { this.parsedStyles = value; }
		}

		string IProvideAppStyling.StylePrefix 
		{
			get { return StylePrefixStr; }
			set { }
		}

		void IProvideAppStyling.DesignRefresh( bool enableAppStyling, string styleSetName, string styleSetPath )
		{
            agent.HandleDesignRefresh(enableAppStyling, styleSetName, styleSetPath);
		}

        string IProvideAppStyling.ResolveImageUrl(string url)
        {
            return ((WebAgent)agent).ResolveImageUrl(url);
        }

        string IProvideAppStyling.StyleSetPathResolved
        {
            get { return agent.StyleSetPathResolved; }
        }

		void IProvideAppStyling.InitializeStyles()
		{
			// App styling applies only to the uplevel renderer; for downlevel rendering nothing is
			// initialized.
			RenderUpLevelDateChooser rndr = this.GetRenderer() as RenderUpLevelDateChooser;
			if ( rndr == null )
				return;

			// ensure that RenderData exists
			if (agent == null || !this.IsAppStyling)
				return;

			// create CSS related strings storage
			if (this.cssStrings == null)
				this.cssStrings = new string[WebDateChooser.Css_ButtonHover + 1];

            // The agent is prepared before the style roles are registered; the class strings below
            // are read back from those roles.
            agent.HandleAppStylingInitializeStyles();

			// init styles
			rndr.InitStyles();

			// intitalize parsed styles
			agent.InitializeStyleRole(rndr.controlStyle, WebDateChooser.Css_Control);
			// generate edit style

			// JJD 10/10/06 - AppStyling
			// Use the Style creation helper method
            Infragistics.WebUI.Shared.Style tempEditStyle = new Infragistics.WebUI.Shared.Style(false);
            tempEditStyle.Merge(this.EditStyle, false);

			// JJD 10/10/06 - AppStyling
			// Use merge method instead which will restrict the merge to Style properties only.
            tempEditStyle.Font.MergeWith(this.Font);

            System.Drawing.Color backColor = tempEditStyle.BackColor; 
			if (backColor.IsEmpty)
                tempEditStyle.BackColor = this.BackColor;

            if (tempEditStyle.ForeColor.IsEmpty)
                tempEditStyle.ForeColor = this.ForeColor;

            if (tempEditStyle.CssClass.Length == 0)
                tempEditStyle.CssClass = this.CssClass;

			agent.InitializeStyleRole(tempEditStyle, Css_Edit);

			// intitalize dynamic styles

			agent.InitializeStyleRole(this.DropDownStyle, Css_DropDown);
			agent.InitializeStyleRole(this.DropButton.Style, Css_ButtonNormal);
			agent.InitializeStyleRole(this.DropButton.HoverStyle, Css_ButtonHover);

		    // set css strings

			this.cssStrings[WebDateChooser.Css_Control] = agent.GetStyleClassString(rndr.controlStyle);

			this.cssStrings[WebDateChooser.Css_Edit] = agent.GetStyleClassString(tempEditStyle);
			this.cssStrings[WebDateChooser.Css_DropDown] = agent.GetStyleClassString(this.DropDownStyle);
			this.cssStrings[WebDateChooser.Css_ButtonNormal] = agent.GetStyleClassString(this.DropButton.Style);
			this.cssStrings[WebDateChooser.Css_ButtonHover] = agent.GetStyleClassString(this.DropButton.HoverStyle);
		}

        internal bool IsAppStyling
        {
            get
            {
                // Cached after the first call: 1 means app styling is on and -1 means off.
                // Downlevel rendering never uses app styling.
                if (this.isAppStyling == 0)
                {
					// JJD 10/18/06
					// Use EnableAppStylingResolved to simplify the code 
    		        if ( this.EnableAppStyling != Infragistics.WebUI.Shared.DefaultableBoolean.False && this.agent.EnableAppStylingResolved && !this.IsDownLevel )
                        this.isAppStyling = 1;
                    else
                        this.isAppStyling = -1;
                }
                return this.isAppStyling > 0;
            }
        }
		#endregion // StyleSetName

		#region IGlobalCssRegistration Members

		void IGlobalCssRegistration.GlobalCssAppend( StringBuilder cssItems )
		{
			// we only need this during rendering this specific control
			if (this.globalCssRendered || this.cssStrings != null || this.IsAppStyling)
                return;

            this.globalCssRendered = true;

			// HACK initialize style roles

            RenderUpLevelDateChooser rndr = this.GetRenderer() as RenderUpLevelDateChooser;
			if ( rndr == null )
				return;

			rndr.InitStyles();

			// Styles are appended only when the renderer reports hover styles after InitStyles.
			if (!rndr.hoverStyle)
                return;

            // HACK initialize global css render data
			// very important because combo is sensitive to the designer or design mode!   

            this.InitID(true);

            rndr.AppendStyles(cssItems);
		}

		#endregion
        # endregion App Styling

		/// <summary>
		/// Event argument class for validating and changing dates in the WebDateChooser.
		/// </summary>
		/// <seealso cref="WebDateChooser.InvalidDateEnteredEventHandler"/>
		public class InvalidDateEventArgs : EventArgs
		{
			String text;
			object date;
			InvalidDate reason;

			/// <summary>
			/// Constructor for InvalidDateEventArgs objects, used by the system to pass information about an invalid date back to the <see cref="WebDateChooser"/> object on the server.
			/// </summary>
			/// <param name="reason">The reason argument is the cause of the invalid date (see <see cref="InvalidDate"/> for more information.</param>
			/// <param name="text">The text is the date represented as a string.</param>
			/// <param name="date">The date is the invalid date returned, if conversion to a valid date failed, this will be null.</param>
			public InvalidDateEventArgs( InvalidDate reason, string text, object date )
			{
				this.text = text;
				this.date = date;
				this.reason = reason;
			}

			/// <summary>
			/// The text of the invalid date.
			/// </summary>
			public string Text
			{
				get { return text; }
			}

			/// <summary>
			/// The invalid Date.
			/// </summary>
			public object Value
			{
				get{ return date; }
			}

			/// <summary>
			/// The reason the date is invalid.
			/// </summary>
			/// <seealso cref="InvalidDate"/>
			public InvalidDate Reason
			{
				get{ return reason; }
			}
		}

		/// <summary>
		/// Event argument class for <see cref="WebDateChooser.ValueChanged"/> events.
		/// </summary>
		public class WebDateChooserEventArgs : EventArgs
		{
			String text;
			object date;
			bool cancel;
			object oldValue;

			/// <summary>
			/// Constructor for WebDateChooserEventArgs objects, used by the system to pass information about a date from the <see cref="WebDateChooser"/> object on the server.
			/// </summary>
			/// <param name="text">The text is the string from the date chooser.</param>
			/// <param name="newValue">The newValue is the date that occured from the <see cref="ValueChanged"/> event.</param>
			/// <param name="oldValue">The oldValue is the date from before the <see cref="ValueChanged"/> event.</param>
			public WebDateChooserEventArgs( string text, object newValue, object oldValue ) : this( text, newValue )
			{
				this.oldValue = oldValue;
			}

			/// <summary>
			/// Constructor for WebDateChooserEventArgs objects, used by the system to pass information about a date from the <see cref="WebDateChooser"/> object on the server.
			/// </summary>
			/// <param name="text">The text is the string from the date chooser.</param>
			/// <param name="date">The date is the date that occured from the <see cref="ValueChanged"/> event.</param>
			public WebDateChooserEventArgs( string text, object date )
			{
				this.text = text;
				this.date = date;
			}

			/// <summary>
			/// The text returned from the <see cref="WebDateChooser"/> object.
			/// </summary>
			public string Text
			{
				get{ return text; }
			}

			/// <summary>
			/// The new value returned from the <see cref="WebDateChooser"/> object.  This value for this date object that was chosen.
			/// </summary>
			public object Value
			{
				get{ return date; }
			}

			/// <summary>
			/// The old value returned from the <see cref="WebDateChooser"/> object.  This value for this date object before the <see cref="WebDateChooser"/> was changed.
			/// </summary>
			public object OldValue
			{
				get{ return oldValue; }
			}

			/// <summary>
			/// You can set this to true if you want the control to revert to the OldValue of the <see cref="WebDateChooser"/>
			/// </summary>
			public bool Cancel
			{
				get{ return cancel; }
				set{ cancel = value; }
			}
		}

		/// <summary>
		/// Defines what an invalid date is.
		/// </summary>
		/// <remarks>It is used by the <see cref="WebDateChooser.InvalidDateEntered"/> event to indicate what invalid date was entered.</remarks>
		public enum InvalidDate
		{
			/// <summary>
			/// The value of the date is outside of the bounds of <see cref="WebDateChooser.MinDate"/> and <see cref="WebDateChooser.MaxDate"/>.
			/// </summary>
			DateOutOfRange,
			/// <summary>
			/// The value passed is null.
			/// </summary>
			NullValue,
			/// <summary>
			/// The value passed is of a date format which cannot be parsed as a date.
			/// </summary>
			ImproperDateFormat
		}

		/// <summary>
		///     Delegate definition for events that indicate when the <see cref="WebDateChooser.InvalidDateEventArgs.Value"/> property of the <see cref="WebDateChooser.InvalidDateEventArgs"/> object is a date that is outside the allowed date range as specified by the <see cref="WebDateChooser.MinDate"/> and the <see cref="WebDateChooser.MaxDate"/> properties. This will also occur when the value is not a valid date string.
		/// </summary>
		/// <param name="sender">Control that is firing the event</param>
		/// <param name="e">Args relating to this new date</param>
		public delegate void InvalidDateEnteredEventHandler( object sender, WebDateChooser.InvalidDateEventArgs e );

		/// <summary>
		///     Delegate for events that indicate that the <see cref="WebDateChooser.Value"/> of a <see cref="WebDateChooser"/> has changed.
		/// </summary>
		/// <param name="sender">Control that is firing the event</param>
		/// <param name="e">Args relating to this new date</param>
		public delegate void ValueChangedEventHandler( object sender, WebDateChooser.WebDateChooserEventArgs e );
    }
}
