// Stands in for the rounded background of the tab control's content pane: whether it shows.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class TabRoundedBackground : ObjectBase
	{
		public TabRoundedBackground(bool trackViewState)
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
