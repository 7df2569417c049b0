// Stands in for the column fixing behavior's fixed columns.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class FixedColumnInfoCollection : ObjectCollection
	{
		/// <summary>
		/// Pins the column to a side of the grid.
		/// </summary>
		public void Add(string columnKey, FixLocation fixLocation)
		{
			this.InternalAdd(new FixedColumnInfo(columnKey, fixLocation));
		}

		public new FixedColumnInfo this[int index]
		{
			get { return (FixedColumnInfo)this.InnerList[index]; }
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new FixedColumnInfo();
		}
	}
}
