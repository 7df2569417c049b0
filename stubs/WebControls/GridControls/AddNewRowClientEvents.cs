// Stands in for the row adding behavior's client events: entering and leaving the edit mode of the add-new row's cells.
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.GridControls
{
	public class AddNewRowClientEvents : EditableClientEvents
	{
		public AddNewRowClientEvents(WebControl owner, bool trackViewState)
			: base(owner, trackViewState)
		{
		}
	}
}
