// Stands in for the sorting behavior's sorted columns, in sorting order.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class SortedColumnInfoCollection : ObjectCollection
	{
		/// <summary>
		/// Sorts the rows by the column, after the columns already sorted by.
		/// </summary>
		public void Add(string columnKey, SortDirection sortDirection)
		{
			this.InternalAdd(new SortedColumnInfo(columnKey, sortDirection));
		}

		public new SortedColumnInfo this[int index]
		{
			get { return (SortedColumnInfo)this.InnerList[index]; }
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new SortedColumnInfo();
		}
	}
}
