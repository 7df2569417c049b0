// Stands in for the splitter's postback settings of its client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class SplitterAutoPostBackFlags : ObjectBase
	{
		public SplitterAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag Collapsed
		{
			get { return this.GetValue("Collapsed", AutoPostBackFlag.Off); }
			set { this.SetValue("Collapsed", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag Expanded
		{
			get { return this.GetValue("Expanded", AutoPostBackFlag.Off); }
			set { this.SetValue("Expanded", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag SplitterBarPositionChanged
		{
			get { return this.GetValue("SplitterBarPositionChanged", AutoPostBackFlag.Off); }
			set { this.SetValue("SplitterBarPositionChanged", value); }
		}
	}
}
