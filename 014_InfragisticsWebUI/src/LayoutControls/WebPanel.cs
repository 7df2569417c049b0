using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
namespace Infragistics.Web.UI.LayoutControls
{
    namespace Superseded {
    /// <summary>
    /// Specifies which direction the <see cref="WebPanel"/> can be expanded and collapsed?.
    /// </summary>
    public enum ExpandDirectionProps
    {
        /// <summary>
        /// Expansion of the <see cref="WebPanel"/> can only be done through programmatically.
        /// </summary>
        NotHorizontal,
        /// <summary>
        /// Expansion of the <see cref="WebPanel"/> can be done through the client.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Animation of the <see cref="WebPanel"/> is done from right to left.
        /// </summary>
        RightToLeft,
        /// <summary>
        /// Animation of the <see cref="WebPanel"/> is done from left to right.
        /// </summary>
        LeftToRight
    }

    /// <summary>
    /// Specifies the <see cref="WebPanel.Expanded"/> Animation style type.
    /// </summary>
    public enum WebPanelAnimation {
        /// <summary>
        /// No animation for expansion.
        /// </summary>
        None,
        /// <summary>
        /// Animation for expansion occur changing opacity.
        /// </summary>
        Fade
    }

    /// <summary>
    /// Represents the method that will handle the StateChanged event of a WebPanel.
    /// </summary>
    /// <param name="sender">The <see cref="WebPanel"/> that raised the event.</param>
    /// <param name="e">A <see cref="WebPanelStateChangedEventArgs"/> that contains the event data.</param>
    public delegate void WebPanelStateChangedEventHandler(object sender, WebPanelStateChangedEventArgs e);
    }

    /// <summary>
    /// Provides data for the StateChanged event of the <see cref="WebPanel"/> control (See: <see cref="WebPanel.StateChanged"/>.)
    /// </summary>
    /// 
    public class WebPanelStateChangedEventArgs : EventArgs
    {
        private bool _expanded;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="expanded">New state of WebPanel.</param>
        public WebPanelStateChangedEventArgs(bool expanded)
        {
            _expanded = expanded;
        }
        /// <summary>
        /// Gets a value indicating if <see cref="WebPanel"/> is expanded.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
        }
    }

    /// <summary>
    /// A server control that encapculates a header, content pane and expansion indicator.
    /// </summary>
    [ToolboxData("<{0}:WebPanel runat=\"server\" Width= \"500px\" Height= \"150px\"></{0}:WebPanel>")]
    [ParseChildren(true)]
    [PersistChildren(false)]
    [Designer("Infragistics.Web.UI.Design.WebPanelDesigner,Infragistics.Web.Preview.Design, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
	public class WebPanel : LayoutControl
	{
        /// <summary>
        /// Key used in the Events list for the StateChanged handlers; the add, remove and raise
        /// code must all use the same key.
        /// </summary>
        internal const string ServerEvent_StateChanged = "State";

		#region Member Variables

		private ContentPane _contentPane;
        private WebPanelHeader _header;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Creates a new instance of the <see cref="WebPanel"/> class
		/// </summary>
        public WebPanel()
            : base() { }
        #endregion //Constructor

        #region Public properties

        #region Expanded
        /// <summary>
        /// Gets/sets is the web panel is opened or collapsed.
        /// </summary>
        [DefaultValue(true)]
        public bool Expanded
        {
            get
            {
                // Defaults to true, so a panel renders expanded unless it is set otherwise.
                return RunBot.GetValue(((int)WebPanelProps.Expanded), true); ;
            }
            set
            {
                RunBot.SetValue(((int)WebPanelProps.Expanded), value);
            }
        }

        #endregion //Expanded
        #region Width/Height
        /// <summary>
        /// Gets or sets the Width of the control.
        /// </summary>
        [DefaultValue("500px")]
        public override Unit Width
        {
            get
            {
                // In design mode the base Width is read so the designer shows its own value; at
                // run time the value comes from the run bot, 500 by default.
                return DesignMode ? base.Width : (Unit)RunBot.GetValue(((int)WebPanelProps.Width), 500);
            }
            set
            {
                // Written to both stores so that the design-time and run-time getters agree.
                base.Width = value;
                RunBot.SetValue(((int)WebPanelProps.Width), value);
            }
        }

        /// <summary>
        /// Gets or sets the Height of the control.
        /// </summary>
        [DefaultValue("300px")]
        public override Unit Height
        {
            get
            {
                // Same split as Width, with 300 as the run-time default.
                return DesignMode ? base.Height : (Unit)RunBot.GetValue(((int)WebPanelProps.Height), 300);
            }
            set
            {
                // Both the base and the run bot get the value, as in Width.
                base.Height = value;
                RunBot.SetValue(((int)WebPanelProps.Height), value);
            }
        }
        #endregion //Width/Height

        #region Orientation
        /// <summary>
        /// Gets or sets the orientation of the <see cref="WebPanel"/> content.
        /// </summary>
        [DefaultValue(Orientation.Horizontal)]
		public Orientation Orientation
		{
			get 
			{
                // A stored value of 0 is cast to the first Orientation member, which is
                // Horizontal.
                return (Orientation)RunBot.GetValue(((int)WebPanelProps.Orientation), 0);
			}
			set
			{
                RunBot.SetValue(((int)WebPanelProps.Orientation), value);
			}
		}

		#endregion // Orientation

		#region ExpandDirection
		/// <summary>
		/// Direction control can be expanded.
		/// </summary>
        [DefaultValue(false)]
		public ExpandDirectionProps ExpandDirection
		{
			get
			{
				// An unset value reads as 0, which is DownOrRight.
				return (ExpandDirectionProps)RunBot.GetValue(((int)WebPanelProps.ExpandDirection), 0);
			}
			set
			{
				RunBot.SetValue(((int)WebPanelProps.ExpandDirection), value);
			}
		}

		#endregion // ExpandDirection

		#region ExpandAnimation
		/// <summary>
		/// Gets or sets the Animation type when panel is opening or closing
		/// </summary>
		[DefaultValue(WebPanelAnimation.None)]
		public WebPanelAnimation ExpandAnimation
		{
			get
			{
				// 0 maps to None, so there is no animation unless another is chosen.
				return (WebPanelAnimation)RunBot.GetValue((int)WebPanelProps.ExpandAnimation, 0);
			}
			set
			{
				RunBot.SetValue((int)WebPanelProps.ExpandAnimation, value);
			}
		}

		#endregion // ExpandAnimation
		#region Header
        /// <summary>
        /// A <see cref="WebPanelHeader"/> containg the header text and indicator image and its specific settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_P_Header")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public WebPanelHeader Header
        {
            get
            {
                // Created on first access and bound to this panel, so the same header object is
                // reused for the life of the control.
                if (_header == null)
                {
                    _header = new WebPanelHeader(this);
                }

                return _header;
            }
        }
		
		
		#endregion // Header

		#region  ContentPane

		/// <summary>
        /// The cotent area of the panel. content pane control has the following properties:
        /// Content will be put inside this container.
		/// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [LocalizedCategory("LC_Layout")]
        [LocalizedDescription("LD_WebPanel_P_ContentPane")]
        public ContentPane ContentPane
		{
			get 
			{
                // The pane is made in CreateChildControls; calling EnsureChildControls fills
                // _contentPane before it is returned.
                if (_contentPane == null)
                {
                    this.EnsureChildControls();
                }
                return _contentPane;
			}
		}

		#endregion //  ContentPane

        #region ClientEvents

        #region BaseClass override

        /// <summary>
        /// Creates an instance of the WebPanel ClientEvent object.
        /// </summary>
        /// <returns>The overridden object of class <see cref="WebPanelClientEvents"/>.</returns>
        protected override ClientEventsBase CreateClientEvents()
        {
            // Follows the panel's current tracking state, so events created after tracking starts
            // are saved to view state.
            return new WebPanelClientEvents(this, IsTrackingViewState);
        }
        #endregion //BaseClass override

        /// <summary>
        /// Gets the collection of WebPanel client events.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_P_ClientEvents")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [LocalizedCategory("LC_Behavior")]
        public WebPanelClientEvents ClientEvents
        {
            get
            {
                // The cast depends on CreateClientEvents returning a WebPanelClientEvents.
                return (WebPanelClientEvents)GetClientEventsObject();
            }
        }
        #endregion //ClientEvents

        #endregion //Public properties

        #region ServerEvent

        /// <summary>
        /// This event fires when the Web Panel is collapsed or expanded.
        /// </summary>
        [LocalizedDescription("LD_WebPanel_E_StateChanged")]
        public event WebPanelStateChangedEventHandler StateChanged
        {
            add
            {
                Events.AddHandler(ServerEvent_StateChanged, value);
            }
            remove
            {
                Events.RemoveHandler(ServerEvent_StateChanged, value);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:StateChanged"/> event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected internal virtual void OnStateChanged(WebPanelStateChangedEventArgs e)
        {
            // Handlers are looked up by ServerEvent_StateChanged; when none are attached the event
            // is skipped.
            WebPanelStateChangedEventHandler handler = Events[ServerEvent_StateChanged] as WebPanelStateChangedEventHandler;
            if (handler != null)
            {
                handler(this, e);
            }

        }
        #endregion //ServerEvent

		#region BaseClass overrides


		/// <summary>
		/// Creates the webpanel child controls.
		/// </summary>
        protected override void CreateChildControls()
		{
            // The pane is added before base.CreateChildControls runs, so it is already in Controls
            // when the base class adds its children.
            _contentPane = CreateContentPane();
            this.Controls.Add(_contentPane);		
			
			base.CreateChildControls();
		}

        /// <summary>
        /// Creates the content pane.
        /// </summary>
        /// <returns>An instance of the ContentPane class</returns>
        protected virtual ContentPane CreateContentPane()
        {
            ContentPane contentPane = new ContentPane();
            // Gives the pane a link back to its owning panel.
            contentPane.ControlMain = this;
            return contentPane;
        }
        
        /// <summary>
        /// Forces the control to instantiate the template to create the JavaScript MarkupContainer
        /// </summary>
        public override void EnsureTemplates()
        {
            // Instantiates the template only once; the HasTemplate check stops a second copy when
            // this runs again.
            if (ContentPane.Template != null && !ContentPane.HasTemplate)
            {
                RunBot.InstantiateTemplate(ContentPane, ContentPane.Template);
            }
        }

		/// <summary>
		/// Creates the WebPanel run bot.
		/// </summary>
		/// <returns></returns>
		protected override RunBot CreateRunBot()
        {
            // This bot stores the panel's state values and loads its postback data.
            return new WebPanelBot(this);
        }

		/// <summary>
		/// Creates the WebPanel renderer.
		/// </summary>
		/// <returns></returns>
        protected override RendererBase CreateRenderer()
		{
			// Produces the HTML markup for the panel.
			return new WebPanelRenderer();
		}

		#endregion // BaseClass overrides
	}
}
