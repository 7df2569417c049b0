// Stands in for the grid's paging behavior: its client events.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class Paging : GridBehavior
	{
		public override string Name
		{
			get { return "Paging"; }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new PagingClientEvents(this.Grid, this, true);
		}
	}
}
