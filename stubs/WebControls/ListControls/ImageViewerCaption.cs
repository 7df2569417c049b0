// Stands in for the image viewer's header and footer: whether each shows, and its text.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.ListControls
{
	public class ImageViewerCaption : ObjectBase
	{
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Visible
		{
			get { return this.GetValue("Visible", false); }
			set { this.SetValue("Visible", value ? (object)true : null); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Text
		{
			get { return this.GetValue("Text", string.Empty); }
			set { this.SetValue("Text", value); }
		}
	}
}
