// Stands in for the tab control's close button: whether its tabs show one.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class TabCloseButton : ObjectBase
	{
		public TabCloseButton(bool trackViewState)
			: base(trackViewState)
		{
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get { return this.GetValue("Enabled", false); }
			set { this.SetValue("Enabled", value); }
		}
	}
}
