// Stands in for the drop-down's postback settings of its client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.ListControls
{
	public class DropDownAutoPostBackFlags : ObjectBase
	{
		public DropDownAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag ValueChanged
		{
			get { return this.GetValue("ValueChanged", AutoPostBackFlag.Off); }
			set { this.SetValue("ValueChanged", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag SelectionChanged
		{
			get { return this.GetValue("SelectionChanged", AutoPostBackFlag.Off); }
			set { this.SetValue("SelectionChanged", value); }
		}
	}
}
