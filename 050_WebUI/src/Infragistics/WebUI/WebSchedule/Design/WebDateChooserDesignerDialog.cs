using System.Web.UI;
using System.Web.UI.Design;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSchedule.Design
{
	/// <summary>
	/// The Quick Design dialog of the date chooser and the calendar: the control's properties.
	/// </summary>
	public class WebDateChooserDesignerDialog : QuickDesignDialog
	{
		public WebDateChooserDesignerDialog(Control control, ControlDesigner designer, string caption)
			: base(control, designer, caption)
		{
		}
	}
}
