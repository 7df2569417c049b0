// Stands in for the tab control's postback settings of its client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class TabAutoPostBackFlags : ObjectBase
	{
		public TabAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag SelectedIndexChanged
		{
			get { return this.GetValue("SelectedIndexChanged", AutoPostBackFlag.Off); }
			set { this.SetValue("SelectedIndexChanged", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag TabAdded
		{
			get { return this.GetValue("TabAdded", AutoPostBackFlag.Off); }
			set { this.SetValue("TabAdded", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag TabMoved
		{
			get { return this.GetValue("TabMoved", AutoPostBackFlag.Off); }
			set { this.SetValue("TabMoved", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag TabClosed
		{
			get { return this.GetValue("TabClosed", AutoPostBackFlag.Off); }
			set { this.SetValue("TabClosed", value); }
		}
	}
}
