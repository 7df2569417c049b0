// Stands in for the text editor's postback settings of its client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class TextEditorAutoPostBackFlags : ObjectBase
	{
		public TextEditorAutoPostBackFlags(bool trackViewState)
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
		public AutoPostBackFlag CustomButtonClick
		{
			get { return this.GetValue("CustomButtonClick", AutoPostBackFlag.Off); }
			set { this.SetValue("CustomButtonClick", value); }
		}
	}
}
