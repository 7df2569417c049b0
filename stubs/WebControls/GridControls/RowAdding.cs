// Stands in for the grid's row adding behavior, held by the editing behavior: the client events of its add-new row.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class RowAdding : GridBehavior
	{
		public override string Name
		{
			get { return "RowAdding"; }
		}

		/// <summary>
		/// The client events of entering and leaving the edit mode of the add-new row's cells.
		/// </summary>
		public AddNewRowClientEvents AddNewRowClientEvents
		{
			get { return (AddNewRowClientEvents)this.ClientEvents; }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new AddNewRowClientEvents(this.Grid, true);
		}
	}
}
