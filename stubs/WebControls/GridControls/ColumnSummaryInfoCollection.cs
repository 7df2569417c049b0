// Stands in for the summary row's column summaries: one entry per column of a grid or band, found by column key.
using System;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnSummaryInfoCollection : ObjectCollection
	{
		public WebDataGrid Grid { get; set; }

		public IBand Band { get; set; }

		public void Add(ColumnSummaryInfo item)
		{
			this.InternalAdd(item);
		}

		/// <summary>
		/// Adds an entry for the column's summaries.
		/// </summary>
		public void Add(string columnKey)
		{
			this.Add(new ColumnSummaryInfo(columnKey));
		}

		/// <summary>
		/// The summaries of the column with the key; null when there is no entry for it.
		/// </summary>
		public ColumnSummaryInfo this[string columnKey]
		{
			get
			{
				foreach (ColumnSummaryInfo info in this.InnerList)
				{
					if (string.Equals(info.ColumnKey, columnKey, StringComparison.OrdinalIgnoreCase))
						return info;
				}
				return null;
			}
		}

		public void Remove(ColumnSummaryInfo item)
		{
			this.InternalRemove(item);
		}

		/// <summary>
		/// Whether a column's summaries are in the collection.
		/// </summary>
		public bool Contains(string columnKey)
		{
			foreach (ColumnSummaryInfo info in this.InnerList)
			{
				if (string.Equals(info.ColumnKey, columnKey, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}
	}
}
