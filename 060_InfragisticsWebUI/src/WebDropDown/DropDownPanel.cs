using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// The part of a drop-down control that drops down: a block holding the control's drop-down
	/// content (a date chooser's calendar).
	/// </summary>
	public class DropDownPanel : WebControl
	{
		public DropDownPanel() : base(HtmlTextWriterTag.Div)
		{
		}
	}
}
