using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The indicator a control shows while it waits for an AJAX response: whether it is shown, and
	/// its image and css class.
	/// </summary>
	public class AjaxIndicator : ObjectBase
	{
		[DefaultValue(DefaultableBoolean.NotSet)]
		[NotifyParentProperty(true)]
		public DefaultableBoolean Enabled
		{
			get { return this.GetValue("E", DefaultableBoolean.NotSet); }
			set { this.SetValue("E", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ImageUrl
		{
			get { return this.GetValue("I", string.Empty); }
			set { this.SetValue("I", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CssClass
		{
			get { return this.GetValue("C", string.Empty); }
			set { this.SetValue("C", value); }
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
