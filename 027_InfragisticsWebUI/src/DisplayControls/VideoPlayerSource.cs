using System.ComponentModel;
using System.Drawing.Design;
using System.Web;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	/// <summary>
	/// One source of a video: the URL of the media in one encoding. The player plays the first
	/// source the browser can play.
	/// </summary>
	public class VideoPlayerSource : ClientObjectBase
	{
		#region Properties

		/// <summary>
		/// Gets or sets the URL of the media.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.SourceImageUrlEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[LocalizedDescription("LD_P_VP_VS_Source")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Source
		{
			get
			{
				return this.GetValue(Source_PROP, "");
			}
			set
			{
				this.SetValue(Source_PROP, value);
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Returns the source as a script string.
		/// </summary>
		protected override string ToOption()
		{
			return "'" + HttpUtility.JavaScriptStringEncode(this.Source) + "'";
		}

		#endregion // Methods

		#region Members

		string Source_PROP = "vs0";

		#endregion // Members
	}

	/// <summary>
	/// The sources of a video, written as a script array.
	/// </summary>
	public class VideoPlayerSourceCollection : ClientObjectCollection
	{
		public VideoPlayerSourceCollection() : base() { }

		public VideoPlayerSourceCollection(WebVideoPlayer owner) : base(owner) { }

		public void Add(VideoPlayerSource item)
		{
			base.Add(item);
		}

		public int IndexOf(VideoPlayerSource item)
		{
			return base.IndexOf(item);
		}

		public void Insert(int index, VideoPlayerSource item)
		{
			base.Insert(index, item);
		}

		public bool Contains(VideoPlayerSource item)
		{
			return base.Contains(item);
		}

		public void Remove(VideoPlayerSource item)
		{
			base.Remove(item);
		}

		public new VideoPlayerSource this[int index]
		{
			get
			{
				return (VideoPlayerSource)List[index];
			}
			set
			{
				base.RemoveAt(index);
				base.Insert(index, value);
			}
		}
	}
}
