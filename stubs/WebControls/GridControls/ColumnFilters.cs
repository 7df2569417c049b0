// Stands in for the grid's column filter collection: the filters of a grid's (or band's) columns, found by column key.
using System;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnFilters : ObjectCollection
	{
		public WebDataGrid Grid { get; set; }

		public IBand Band { get; set; }

		public void Add(ColumnFilter filter)
		{
			this.InternalAdd(filter);
		}

		public void Remove(ColumnFilter filter)
		{
			this.InternalRemove(filter);
		}

		/// <summary>
		/// Whether a filter for the column is in the collection.
		/// </summary>
		public bool Contains(string columnKey)
		{
			foreach (ColumnFilter filter in this.InnerList)
			{
				if (string.Equals(filter.ColumnKey, columnKey, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}
	}
}
