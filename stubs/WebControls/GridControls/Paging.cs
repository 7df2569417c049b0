// Stands in for the grid's paging behavior: its page size and client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class Paging : GridBehavior
	{
		public override string Name
		{
			get { return "Paging"; }
		}

		/// <summary>
		/// The number of rows a page shows.
		/// </summary>
		[DefaultValue(10)]
		public int PageSize
		{
			get { return this.GetValue("PageSize", 10); }
			set { this.SetValue("PageSize", value); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new PagingClientEvents(this.Grid, this, true);
		}
	}
}
