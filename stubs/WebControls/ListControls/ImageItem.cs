// Stands in for an image viewer item: its image, link and texts.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.ListControls
{
	public class ImageItem : CollectionUIObject
	{
		public ImageItem()
		{
		}

		public ImageItem(string imageUrl, string altText, string toolTip)
		{
			this.ImageUrl = imageUrl;
			this.AltText = altText;
			this.ToolTip = toolTip;
		}

		[DefaultValue("")]
		[UrlProperty]
		public string ImageUrl
		{
			get { return this.GetValue("ImageUrl", string.Empty); }
			set { this.SetValue("ImageUrl", value); }
		}

		[DefaultValue("")]
		[UrlProperty]
		public string NavigateUrl
		{
			get { return this.GetValue("NavigateUrl", string.Empty); }
			set { this.SetValue("NavigateUrl", value); }
		}

		[DefaultValue("")]
		public string AltText
		{
			get { return this.GetValue("AltText", string.Empty); }
			set { this.SetValue("AltText", value); }
		}

		[DefaultValue("")]
		public string ToolTip
		{
			get { return this.GetValue("ToolTip", string.Empty); }
			set { this.SetValue("ToolTip", value); }
		}
	}
}
