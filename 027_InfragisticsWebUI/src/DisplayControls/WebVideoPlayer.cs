using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using System.Web.UI.Design;
using Infragistics.Shared;
using System.Collections;

using LicensingProvider = Infragistics.Web.UI.Framework.UltraLicenseProvider;
using LicenseAttribute = Infragistics.Web.UI.Framework.UltraLicenseAttribute;
using Infragistics.Web.UI.DisplayControls;
using System.ComponentModel;
using System.Web.UI.Design.WebControls;
using System.Drawing.Design;

namespace Infragistics.Web.UI.DisplayControls
{
	#region WebVideoPlayer Class
	/// <summary>
    /// Plays video (and audio) in an object with embedded playback controls in HTML5 supported browsers. Supports playlists, bookmarks and and advertising.
	/// </summary>
	[LicenseProvider(typeof(LicensingProvider)), License("WebVideoPlayer")]
	[DesignerAttribute("Infragistics.Web.UI.jQuery.Design.WebVideoPlayerDesigner," + AssemblyRef.DESIGN)]
	[PersistChildren(false), ParseChildren(true)]
	public class WebVideoPlayer : ClientControlMain
	{
		#region Constants

		/// <summary>
		/// Short state keys for the widget options. Each one must stay unique within this control,
		/// or two properties would read and write the same stored value.
		/// </summary>
		const string WIDTH_PROP = "vp0";
		const string HEIGHT_PROP = "vp1";
		const string POSTERURL_PROP = "vp2";
		const string PRELOAD_PROP = "vp3";
		const string AUTOPLAY_PROP = "vp4";
		const string AUTOHIDE_PROP = "vp5";
		const string VOLUME_AUTO_HIDE_DELAY_PROP = "vp6";
		const string LOOP_PROP = "vp7";		
		const string FULLSCREEN_PROP = "vp9";
		const string PROGRESS_LABEL_FORMAT = "vp10";
		const string BROWSERCONTROLS_PROP = "vpa";
		const string MUTED_PROP = "vpb";
		const string VOLUME_PROP = "vpc";
		const string SHOWSEEKTIME_PROP = "vpd";
		const string TITLE_PROP = "vpe";

		/// <summary>
		/// Default progress label. WriteOptions compares against this text and leaves the option
		/// out when it is unchanged.
		/// </summary>
		const string PROGRESS_LABEL_DEFAULT = "${currentTime} / ${duration}";


		#endregion

		/// <summary>
		/// The child collections are created lazily by their property getters. WriteOptions and the
		/// view state methods test these fields directly, so that reading them does not create
		/// empty collections.
		/// </summary>
		VideoPlayerSourceCollection _sources;
		VideoPlayerBookmarkCollection _bookmarks;		
		VideoPlayerBannerCollection _banners;
		VideoPlayerCommercials _commercials;
		VideoPlayerRelatedVideoCollection _relatedVideos;

		#region Constructor

		/// <summary>
        /// Initialize a new instance of <see cref="Infragistics.Web.UI.DisplayControls.WebVideoPlayer">WebVideoPlayer</see> class. 
		/// </summary>
		public WebVideoPlayer() {         
		}

		#endregion

		#region Properties

		#region Public

		/// <summary>
		/// Gets or sets the height of the WebVideoPlayer.
		/// </summary>
		[LocalizedDescription("LD_P_VP_VB_Height")]
		[WidgetOption]
		[LocalizedCategory("LC_Layout")]
		[DefaultValue(typeof(Unit),"")]
		public override Unit Height
		{
			get
			{
				return this.GetValue(HEIGHT_PROP, Unit.Empty);
			}
			set
			{
				this.SetValue(HEIGHT_PROP, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the width of the control.
		/// </summary>
		[LocalizedDescription("LD_P_VP_VB_Width")]
		[LocalizedCategory("LC_Layout")]
		[DefaultValue(typeof(Unit), "")]
		[WidgetOption]
		public override Unit Width
		{
			get
			{
				return this.GetValue(WIDTH_PROP, Unit.Empty);
			}
			set
			{
				this.SetValue(WIDTH_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets the path to an image that gets displayed before the user clicks play or if the 'autoplay' property is set to true and the media hasnt been loaded yet.
		/// </summary>
		[LocalizedDescription("LD_P_VP_PosterUrl")]
		[LocalizedCategory("LC_Appearance")]
		[WidgetOption]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.jQuery.Design.LinkUrlEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		public string PosterUrl
		{
			get
			{
				return this.GetValue(POSTERURL_PROP, "");
			}
			set
			{
				this.SetValue(POSTERURL_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether to pre-buffer media resource - true, meaning, we download the whole file (but can still play it possibly). false, denies pre-loading and download will start upon user action.
		/// </summary>
		[LocalizedDescription("LD_P_VP_Preload")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(false)]
		[WidgetOption]
		public bool Preload
		{
			get
			{
				return this.GetValue(PRELOAD_PROP, false);
			}
			set
			{
				this.SetValue(PRELOAD_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether to start playback immediately after enough content is downloaded.
		/// </summary>
		[LocalizedDescription("LD_P_VP_AutoPlay")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(false)]
		[WidgetOption("autoplay")]
		public bool AutoPlay
		{
			get
			{
				return this.GetValue(AUTOPLAY_PROP, false);
			}
			set
			{
				this.SetValue(AUTOPLAY_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether to hide the entire player upon startup and playback and self-display it in a centered state upon playback stop. This is most useful when the control is used for sharing video by embedding it ex- Facebook style.
		/// </summary>
		[LocalizedDescription("LD_P_VP_AutoHide")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(true)]
		[WidgetOption("autohide")]
		public bool AutoHide
		{
			get
			{
				return this.GetValue(AUTOHIDE_PROP, true);
			}
			set
			{
				this.SetValue(AUTOHIDE_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether playback should be rerun from the start after it is finished
		/// </summary>
		[LocalizedDescription("LD_P_VP_Loop")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(false)]
		[WidgetOption]
		public bool Loop
		{
			get
			{
				return this.GetValue(LOOP_PROP, false);
			}
			set
			{
				this.SetValue(LOOP_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether to start to playback in fullscreen mode - where it resizes to take over the whole screen
		/// </summary>
		[LocalizedDescription("LD_P_VP_FullScreen")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(false)]
		[WidgetOption("fullscreen")]
		public bool FullScreen
		{
			get
			{
				return this.GetValue(FULLSCREEN_PROP, false);
			}
			set
			{
				this.SetValue(FULLSCREEN_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether the player should render the mediaelement's controls or use the native controls of the browser.
		/// </summary>
		[LocalizedDescription("LD_P_VP_BrowserControls")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(false)]
		[WidgetOption]
		public bool BrowserControls
		{
			get
			{
				return this.GetValue(BROWSERCONTROLS_PROP, false);
			}
			set
			{
				this.SetValue(BROWSERCONTROLS_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets the media resource should be initially muted.
		/// </summary>
		[LocalizedDescription("LD_P_VP_Muted")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(false)]
		[WidgetOption]
		public bool Muted
		{
			get
			{
				return this.GetValue(MUTED_PROP, false);
			}
			set
			{
				this.SetValue(MUTED_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets the initial volume between 0 and 1
		/// </summary>		
		[LocalizedDescription("LD_P_VP_Volume")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(.5)]
		[WidgetOption]
		public double Volume
		{
			get
			{
				return this.GetValue(VOLUME_PROP, .5);
			}
			set
			{
				// Out-of-range volumes are clamped, not rejected. For example, 1.5 is stored as 1
				// and -0.2 is stored as 0.
				if ( value < 0 )
				{
					value = 0;
				}
				if ( value > 1 )
				{
					value = 1;
				}
				this.SetValue(VOLUME_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets what to do with the output of the progress control
		/// </summary>
		[LocalizedDescription("LD_P_VP_ShowSeekTime")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(true)]
		[WidgetOption]
		public bool ShowSeekTime
		{
			get
			{
				return this.GetValue(SHOWSEEKTIME_PROP, true);
			}
			set
			{
				this.SetValue(SHOWSEEKTIME_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets the title attribute to put when the user moves the cursor over the underlying media element area.
		/// </summary>
		[LocalizedDescription("LD_P_VP_Title")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue("")]
		[WidgetOption]
		public string Title
		{
			get
			{
				return this.GetValue(TITLE_PROP, "");
			}
			set
			{
				this.SetValue(TITLE_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets how long to wait before the volume slider disappears after the mouse moves away from it, in milliseconds.
		/// </summary>
		[LocalizedDescription("LD_P_VP_VolumeAutohideDelay")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(1000)]
		[WidgetOption]
		public int VolumeAutohideDelay
		{
			get
			{
				return this.GetValue(VOLUME_AUTO_HIDE_DELAY_PROP, 1000);
			}
			set
			{
				this.SetValue(VOLUME_AUTO_HIDE_DELAY_PROP, value);
			}
		}

		/// <summary>
		/// The sources option is a required option used to specify the source sets the player widget can play. Each such source is a set of the same media resource but encoded in different mime-types. The player tries to find the first source that is playable in the current web browser.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_P_VP_Sources")]
		[Editor("Infragistics.Web.UI.jQuery.Design.VideoSourcesItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[PersistenceMode(PersistenceMode.InnerProperty )]
		public VideoPlayerSourceCollection Sources
		{
			get
			{
				// The collection is created on first read. If view state is already being tracked,
				// it must start tracking too, or changes made this request would not be saved.
				if (this._sources == null)
				{
					this._sources = new VideoPlayerSourceCollection();
					this._sources.Control = this;

					if (this.IsTrackingViewState)
						((IStateManager)this._sources).TrackViewState();
				}

				return (VideoPlayerSourceCollection)this._sources;
			}
		}

		/// <summary>
		/// Gets or sets the label format for the stream currently being played.  
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_P_VP_PL_ProgressLabelFromat")]
		[DefaultValue(PROGRESS_LABEL_DEFAULT)]
		public string ProgressLabelFormat
		{
			get
			{
				return this.GetValue(PROGRESS_LABEL_FORMAT, PROGRESS_LABEL_DEFAULT);
			}
			set
			{
				this.SetValue(PROGRESS_LABEL_FORMAT, value);
			}
		}


		/// <summary>
		/// Gets a reference to the bookmarks of the player.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_P_VP_Bookmarks")]
		[Editor("Infragistics.Web.UI.jQuery.Design.BookmarkItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public VideoPlayerBookmarkCollection Bookmarks
		{
			get
			{
				if (this._bookmarks == null)
				{
					this._bookmarks = new VideoPlayerBookmarkCollection();
					this._bookmarks.Control = this;

					if (this.IsTrackingViewState)
						((IStateManager)this._bookmarks).TrackViewState();
				}

				return (VideoPlayerBookmarkCollection)this._bookmarks;
			}
		}

		/// <summary>
		/// Gets or sets the banner that shows up when the mouse enters the media element area.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_P_VP_Banner")]
		[Editor("Infragistics.Web.UI.jQuery.Design.BannerItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public VideoPlayerBannerCollection Banners
		{
			get
			{
				if (this._banners == null)
				{
					this._banners = new VideoPlayerBannerCollection();
					this._banners.Control = this;

					if (this.IsTrackingViewState)
						((IStateManager)this._banners).TrackViewState();
				}

				return (VideoPlayerBannerCollection)this._banners;
			}
		}
        
        /// <summary>
        /// Gets an object that specifies commercials - top of the player banner images.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_P_VP_Commercials")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public VideoPlayerCommercials Commercials
		{
			get
			{
				if (this._commercials == null)
				{
					this._commercials = new VideoPlayerCommercials();

					// Commercials holds a reference back to this control, which the other child
					// collections do not get.
					this._commercials.Control = this;

					if (this.IsTrackingViewState)
						((IStateManager)this._commercials).TrackViewState();
				}

				return (VideoPlayerCommercials)this._commercials;
			}
		}

		/// <summary>
		/// Gets or sets the videos info.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_P_VP_RelatedVideos")]
		[Editor("Infragistics.Web.UI.jQuery.Design.RelatedVideoItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public VideoPlayerRelatedVideoCollection RelatedVideos
		{
			get
			{
				if (this._relatedVideos == null)
				{
					this._relatedVideos = new VideoPlayerRelatedVideoCollection();
					this._relatedVideos.Control = this;

					if (this.IsTrackingViewState)
						((IStateManager)this._relatedVideos).TrackViewState();
				}

				return (VideoPlayerRelatedVideoCollection)this._relatedVideos;
			}
		}

		/// <summary>
		/// Gets the object to specify the event handlers for the events exposed at the client.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_ClientEvents")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public VideoPlayerClientEvents ClientEvents
		{
			get
			{
				return (VideoPlayerClientEvents)this.GetClientEventsObject();
			}
		}

		#endregion //Public

		#endregion //Properties

		#region Base class overrides

		/// <summary>
		/// Creates the client side event object.
		/// </summary>
		/// <returns>Returns new instance of VideoPlayerClientEvents.</returns>
		protected override ClientControlClientEventsBase CreateClientEvents()
		{
			return new VideoPlayerClientEvents(this, this.IsTrackingViewState);
		}

		#region Public

		/// <summary>
		/// Gets the widget name
		/// </summary>
		protected internal override string WidgetName
		{
			get { return "igVideoPlayer"; }
		}

		/// <summary>
		/// Gets the image that should be shown at design-time as a representation of the control.
		/// </summary>
		protected override string DesignTimeImgSrc
		{
			get
			{
				return this.Page.ClientScript.GetWebResourceUrl(this.GetType(), SR.GetString("LD_VP_DesignTimeUrl"));
			}
		}

		#endregion //Public

		/// <summary>
		/// Serializes the control's properties that have non-primitive values into a single string that can be set as value for the 'data-options' attribute. 
		/// </summary>
		/// <returns>A js string that can contain multiple options separated by a comma.</returns>
		protected override string WriteOptions()
		{
			// Each option is appended with a leading comma only when something already precedes
			// it. This keeps the result a valid comma-separated list even when the base writes
			// nothing.
			string options = base.WriteOptions();

			// Sources is a required option
			if (this.Sources.Count > 0)
			{
				if (options.Length > 0)
				{
					options += ",";
				}

				options += "sources:" + ((IJQueryOption)this.Sources).ToOption();
			}

			// The format is written only when it is non-empty and differs from the default, as a
			// quoted script string.
			if (!string.IsNullOrEmpty(this.ProgressLabelFormat) && this.ProgressLabelFormat != PROGRESS_LABEL_DEFAULT)
			{
				if (options.Length > 0)
				{
					options += ",";
				}

				options += "progressLabelFormat:'" + HttpUtility.JavaScriptStringEncode(this.ProgressLabelFormat) + "'";
			}

			// The field is checked first so that an unused collection is never created just to be
			// serialized.
			if (this._bookmarks != null && this.Bookmarks.Count > 0)
			{
				if (options.Length > 0)
				{
					options += ",";
				}

				options += "bookmarks:" + ((IJQueryOption)this.Bookmarks).ToOption();
			}

			if (this._banners != null && this.Banners.Count > 0)
			{
				if (options.Length > 0)
				{
					options += ",";
				}

				options += "banners:" + ((IJQueryOption)this.Banners).ToOption();
			}

			if (this._relatedVideos != null && this.RelatedVideos.Count > 0)
			{
				if (options.Length > 0)
				{
					options += ",";
				}

				options += "relatedVideos:" + ((IJQueryOption)this.RelatedVideos).ToOption();
			}

			// Commercials supplies its own key and value. An empty string from it means there is
			// nothing to write.
			if (this._commercials != null)
			{
				string commercialsOptions = ((IJQueryOption)this.Commercials).ToOption();

				if (commercialsOptions != string.Empty)
				{
					if (options.Length > 0)
					{
						options += ",";
					}

					options += commercialsOptions;
				}
			}

			return options;
		}

		/// <summary>
		/// Saves all client-side changes that have been made since the Web page was posted back from the server.
		/// </summary>
		/// <returns>An object that represents all client-side changes that have been made</returns>
		protected override object SaveViewState()
		{
			// The slot order here is base, bookmarks, banners, sources, commercials, related
			// videos. LoadViewState reads by these same indexes, so both methods must change
			// together.
			return new ArrayList
			{
				base.SaveViewState(),
				(this._bookmarks != null) ? ((IStateManager)this._bookmarks).SaveViewState() : null,
				(this._banners != null) ? ((IStateManager)this._banners).SaveViewState() : null,
				(this._sources != null) ? ((IStateManager)this._sources).SaveViewState() : null,
				(this._commercials != null) ? ((IStateManager)this._commercials).SaveViewState() : null,
				(this._relatedVideos != null) ? ((IStateManager)this._relatedVideos).SaveViewState() : null,
			};
		}
		
		/// <summary>
		/// Restores view-state information from a previous page request that was saved with the SaveViewState method.
		/// </summary>
		/// <param name="savedState">An object that represents the control state to restore</param>
		protected override void LoadViewState(object savedState)
		{
			// This expects the six-slot list written by SaveViewState. A null slot means that
			// collection had no saved state, so it is not created.
			ArrayList list = (ArrayList)savedState;

			base.LoadViewState(list[0]);

			if (list[1] != null) 
				((IStateManager)this.Bookmarks).LoadViewState(list[1]);

			if (list[2] != null) 
				((IStateManager)this.Banners).LoadViewState(list[2]);
			
			if (list[3] != null)
				((IStateManager)this.Sources).LoadViewState(list[3]);
			
			if (list[4] != null)
				((IStateManager)this.Commercials).LoadViewState(list[4]);
			
			if (list[5] != null)
				((IStateManager)this.RelatedVideos).LoadViewState(list[5]);
		}
		
		/// <summary>
		/// Tracks view-state changes to the Web control so that they can be stored in the StateBag object for the Web control. 
		/// </summary>
		protected override void TrackViewState()
		{
			// The base starts tracking first. Then only the collections that already exist are
			// told to track; collections created later start tracking in their getters.
			base.TrackViewState();

			if (this._bookmarks != null) 
				((IStateManager)this._bookmarks).TrackViewState();

			if (this._banners != null) 
				((IStateManager)this._banners).TrackViewState();
			
			if (this._sources != null) 
				((IStateManager)this._sources).TrackViewState();
			
			if (this._commercials != null)
				((IStateManager)this._commercials).TrackViewState();
			
			if (this._relatedVideos != null)
				((IStateManager)this._relatedVideos).TrackViewState();
		} 

		#endregion //Base class overrides
	}
	#endregion	// WebVideoPlayer
}
