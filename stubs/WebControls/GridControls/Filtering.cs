// Stands in for the grid's filtering behavior: its column filters and client events.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class Filtering : GridBehavior
	{
		private ColumnFilters _columnFilters;

		public override string Name
		{
			get { return "Filtering"; }
		}

		/// <summary>
		/// The filters of the columns.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ColumnFilters ColumnFilters
		{
			get { return _columnFilters ?? (_columnFilters = new ColumnFilters()); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new FilteringClientEvents(this.Grid, this, true);
		}
	}
}
