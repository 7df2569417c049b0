using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A pane whose content can also come from a user control or from a page shown in a frame.
	/// </summary>
	public class AJAXContentPane : ContentPane
	{
		private const int ContentUrlID = 0;
		private const int UserControlUrlID = 1;

		/// <summary>
		/// The view state name of FrameBorder.
		/// </summary>
		protected const string FrameBorderID = "FB";

		/// <summary>
		/// Set once the pane's content was changed in code, so that loading view state does not
		/// make the content again.
		/// </summary>
		protected internal bool _isContentModified;

		/// <summary>
		/// The url of a page shown in the pane's frame.
		/// </summary>
		[DefaultValue("")]
		public virtual string ContentUrl
		{
			get { return this.GetValue(ContentUrlID, string.Empty); }
			set { this.SetValue(ContentUrlID, value); }
		}

		/// <summary>
		/// The url of a user control loaded as the pane's content.
		/// </summary>
		[DefaultValue("")]
		public virtual string UserControlUrl
		{
			get { return this.GetValue(UserControlUrlID, string.Empty); }
			set
			{
				if (this.IsTrackingViewState)
					_isContentModified = true;
				this.SetValue(UserControlUrlID, value);
			}
		}

		/// <summary>
		/// Whether the frame of a ContentUrl has a border.
		/// </summary>
		public virtual DefaultableBoolean FrameBorder
		{
			get { return (DefaultableBoolean)this.GetValue(FrameBorderID, (int)DefaultableBoolean.NotSet); }
			set { this.SetValue(FrameBorderID, value); }
		}
	}
}
