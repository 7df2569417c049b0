// Stands in for the image viewer's binding: the record fields of an item's image, link and texts.
using System.ComponentModel;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.ListControls
{
	public class ImageItemBinding : DataBinding
	{
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ImageUrlField
		{
			get { return this.GetValue("ImageUrlField", string.Empty); }
			set { this.SetValue("ImageUrlField", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string NavigateUrlField
		{
			get { return this.GetValue("NavigateUrlField", string.Empty); }
			set { this.SetValue("NavigateUrlField", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string AltTextField
		{
			get { return this.GetValue("AltTextField", string.Empty); }
			set { this.SetValue("AltTextField", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ToolTipField
		{
			get { return this.GetValue("ToolTipField", string.Empty); }
			set { this.SetValue("ToolTipField", value); }
		}
	}
}
