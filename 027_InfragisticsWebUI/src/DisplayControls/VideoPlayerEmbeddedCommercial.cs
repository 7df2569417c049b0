using System.ComponentModel;
using System.Drawing.Design;
using System.Web;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	/// <summary>
	/// A commercial that is part of the video itself: the span of the video, in seconds, that it
	/// runs, with its title and link.
	/// </summary>
	public class VideoPlayerEmbeddedCommercial : ClientObjectBase
	{
		#region Members

		string StartTime_PROP = "ec0";
		string EndTime_PROP = "ec1";
		string Title_PROP = "ec2";
		string Link_PROP = "ec3";

		#endregion // Members

		#region Properties

		/// <summary>
		/// Gets or sets the second of the video the commercial starts at.
		/// </summary>
		[LocalizedDescription("LD_P_VP_EC_StartTime")]
		[NotifyParentProperty(true)]
		[DefaultValue(0)]
		public int StartTime
		{
			get { return this.GetValue(StartTime_PROP, 0); }
			set { this.SetValue(StartTime_PROP, value); }
		}

		/// <summary>
		/// Gets or sets the second of the video the commercial ends at.
		/// </summary>
		[LocalizedDescription("LD_P_VP_EC_EndTime")]
		[NotifyParentProperty(true)]
		[DefaultValue(0)]
		public int EndTime
		{
			get { return this.GetValue(EndTime_PROP, 0); }
			set { this.SetValue(EndTime_PROP, value); }
		}

		/// <summary>
		/// Gets or sets the title of the commercial.
		/// </summary>
		[LocalizedDescription("LD_P_VP_EC_Title")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Title
		{
			get { return this.GetValue(Title_PROP, ""); }
			set { this.SetValue(Title_PROP, value); }
		}

		/// <summary>
		/// Gets or sets the URL the commercial links to.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.LinkUrlEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[LocalizedDescription("LD_P_VP_EC_Link")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Link
		{
			get { return this.GetValue(Link_PROP, ""); }
			set { this.SetValue(Link_PROP, value); }
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Returns the commercial as a script object.
		/// </summary>
		protected override string ToOption()
		{
			return string.Format("{{startTime:{0},endTime:{1},title:'{2}',link:'{3}'}}", this.StartTime, this.EndTime,
				HttpUtility.JavaScriptStringEncode(this.Title), HttpUtility.JavaScriptStringEncode(this.Link));
		}

		#endregion // Methods
	}

	/// <summary>
	/// The embedded commercials of a player, written as a script array.
	/// </summary>
	public class VideoPlayerEmbeddedCommercialCollection : ClientObjectCollection
	{
		public VideoPlayerEmbeddedCommercialCollection() : base() { }

		public VideoPlayerEmbeddedCommercialCollection(WebVideoPlayer owner) : base(owner) { }

		public void Add(VideoPlayerEmbeddedCommercial item)
		{
			base.Add(item);
		}

		public int IndexOf(VideoPlayerEmbeddedCommercial item)
		{
			return base.IndexOf(item);
		}

		public void Insert(int index, VideoPlayerEmbeddedCommercial item)
		{
			base.Insert(index, item);
		}

		public bool Contains(VideoPlayerEmbeddedCommercial item)
		{
			return base.Contains(item);
		}

		public void Remove(VideoPlayerEmbeddedCommercial item)
		{
			base.Remove(item);
		}

		public new VideoPlayerEmbeddedCommercial this[int index]
		{
			get
			{
				return (VideoPlayerEmbeddedCommercial)List[index];
			}
			set
			{
				base.RemoveAt(index);
				base.Insert(index, value);
			}
		}
	}
}
