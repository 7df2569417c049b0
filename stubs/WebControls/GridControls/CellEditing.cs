// Stands in for the grid's cell editing behavior, held by the editing behavior: its client events.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class CellEditing : GridBehavior
	{
		public override string Name
		{
			get { return "CellEditing"; }
		}

		/// <summary>
		/// The client events of entering and leaving a cell's edit mode.
		/// </summary>
		public CellEditingClientEvents CellEditingClientEvents
		{
			get { return (CellEditingClientEvents)this.ClientEvents; }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new CellEditingClientEvents(this.Grid, true);
		}
	}
}
