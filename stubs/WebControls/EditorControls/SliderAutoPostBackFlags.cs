// Stands in for the slider's postback settings of its client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class SliderAutoPostBackFlags : ObjectBase
	{
		public SliderAutoPostBackFlags(bool trackViewState)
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
	}
}
