using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	/// <summary>
	/// A video the player offers once its video ends: its image, title, link and sources.
	/// </summary>
	public class VideoPlayerRelatedVideo : ClientObjectBase
	{
		#region Members

		VideoPlayerSourceCollection _sources;

		string ImageUrl_PROP = "rv0";
		string Title_PROP = "rv1";
		string Link_PROP = "rv2";

		#endregion // Members

		#region Properties

		/// <summary>
		/// Gets or sets the URL of the image shown for the video.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.VideoPlayerImageUrlEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[LocalizedDescription("LD_P_VP_RV_ImageUrl")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string ImageUrl
		{
			get { return this.GetValue(ImageUrl_PROP, ""); }
			set { this.SetValue(ImageUrl_PROP, value); }
		}

		/// <summary>
		/// Gets or sets the title of the video.
		/// </summary>
		[LocalizedDescription("LD_P_VP_RV_Title")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Title
		{
			get { return this.GetValue(Title_PROP, ""); }
			set { this.SetValue(Title_PROP, value); }
		}

		/// <summary>
		/// Gets or sets the URL the video links to.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.LinkUrlEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[LocalizedDescription("LD_P_VP_RV_Link")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Link
		{
			get { return this.GetValue(Link_PROP, ""); }
			set { this.SetValue(Link_PROP, value); }
		}

		/// <summary>
		/// Gets the sources of the video.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.VideoSourcesItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_P_VP_RV_Sources")]
		public VideoPlayerSourceCollection Sources
		{
			get
			{
				if (this._sources == null)
				{
					this._sources = new VideoPlayerSourceCollection();
					if (((IStateManager)this).IsTrackingViewState)
						((IStateManager)this._sources).TrackViewState();
				}
				return this._sources;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Returns the video as a script object.
		/// </summary>
		protected override string ToOption()
		{
			return string.Format("{{imageUrl:'{0}',title:'{1}',link:'{2}',sources:{3}}}",
				HttpUtility.JavaScriptStringEncode(this.ImageUrl), HttpUtility.JavaScriptStringEncode(this.Title),
				HttpUtility.JavaScriptStringEncode(this.Link), ((IJQueryOption)this.Sources).ToOption());
		}

		protected override void LoadViewState(object savedState)
		{
			ArrayList state = (ArrayList)savedState;
			base.LoadViewState(state[0]);
			if (state[1] != null)
				((IStateManager)this.Sources).LoadViewState(state[1]);
		}

		protected override object SaveViewState()
		{
			return new ArrayList { base.SaveViewState(), this._sources == null ? null : ((IStateManager)this._sources).SaveViewState() };
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (this._sources != null)
				((IStateManager)this._sources).TrackViewState();
		}

		#endregion // Methods
	}

	/// <summary>
	/// The related videos of a player, written as a script array.
	/// </summary>
	public class VideoPlayerRelatedVideoCollection : ClientObjectCollection
	{
		public VideoPlayerRelatedVideoCollection() : base() { }

		public VideoPlayerRelatedVideoCollection(WebVideoPlayer owner) : base(owner) { }

		public void Add(VideoPlayerRelatedVideo item)
		{
			base.Add(item);
		}

		public int IndexOf(VideoPlayerRelatedVideo item)
		{
			return base.IndexOf(item);
		}

		public void Insert(int index, VideoPlayerRelatedVideo item)
		{
			base.Insert(index, item);
		}

		public bool Contains(VideoPlayerRelatedVideo item)
		{
			return base.Contains(item);
		}

		public void Remove(VideoPlayerRelatedVideo item)
		{
			base.Remove(item);
		}

		public new VideoPlayerRelatedVideo this[int index]
		{
			get
			{
				return (VideoPlayerRelatedVideo)List[index];
			}
			set
			{
				base.RemoveAt(index);
				base.Insert(index, value);
			}
		}
	}
}
