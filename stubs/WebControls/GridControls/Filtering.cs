// Stands in for the grid's filtering behavior: its client events.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class Filtering : GridBehavior
	{
		public override string Name
		{
			get { return "Filtering"; }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new FilteringClientEvents(this.Grid, this, true);
		}
	}
}
