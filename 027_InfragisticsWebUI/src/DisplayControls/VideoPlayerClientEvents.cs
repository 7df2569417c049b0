using System.ComponentModel;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	/// <summary>
	/// The client-side events of the igVideoPlayer widget: the names of the client functions that
	/// handle them.
	/// </summary>
	public class VideoPlayerClientEvents : ClientControlClientEventsBase
	{
		#region Constants

		private const int PlayingID = 0;
		private const int PausedID = 1;
		private const int EndedID = 2;

		private static string[] _namesLocal = new string[] { "Playing", "Paused", "Ended" };

		#endregion // Constants

		#region Constructor

		/// <summary>
		/// Creates the client events of a WebVideoPlayer.
		/// </summary>
		public VideoPlayerClientEvents(WebVideoPlayer owner, bool trackViewState)
			: base(owner, trackViewState)
		{
			this.AddNames(_namesLocal);
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Gets or sets the client function called when the video starts or resumes playing.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_VP_Playing")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		public string Playing
		{
			get { return this.GetProperty(PlayingID) as string; }
			set { this.SetProperty(PlayingID, value); }
		}

		/// <summary>
		/// Gets or sets the client function called when the video is paused.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_VP_Paused")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		public string Paused
		{
			get { return this.GetProperty(PausedID) as string; }
			set { this.SetProperty(PausedID, value); }
		}

		/// <summary>
		/// Gets or sets the client function called when the video has played to its end.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_VP_Ended")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		public string Ended
		{
			get { return this.GetProperty(EndedID) as string; }
			set { this.SetProperty(EndedID, value); }
		}

		#endregion // Properties
	}
}
