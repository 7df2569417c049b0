// Stands in for the grid's filtering behavior: its column filters, filter row place and client events.
using System.ComponentModel;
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

		/// <summary>
		/// Whether the filter row is above or below the rows.
		/// </summary>
		[DefaultValue(FilteringAlignment.Top)]
		public FilteringAlignment Alignment
		{
			get { return this.GetValue("Alignment", FilteringAlignment.Top); }
			set { this.SetValue("Alignment", value); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new FilteringClientEvents(this.Grid, this, true);
		}
	}
}
