// Stands in for the cell editing behavior's client events: entering and leaving a cell's edit mode.
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.GridControls
{
	public class CellEditingClientEvents : EditableClientEvents
	{
		public CellEditingClientEvents(WebControl owner, bool trackViewState)
			: base(owner, trackViewState)
		{
		}
	}
}
