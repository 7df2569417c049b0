// Stands in for the filter of one grid column: its column key and condition.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ColumnFilter : ObjectBase, ICollectionObject
	{
		private ColumnFilters _owner;

		public ColumnFilter()
		{
		}

		public ColumnFilter(WebDataGrid grid)
		{
		}

		/// <summary>
		/// The filter of the grid's column with the key.
		/// </summary>
		public ColumnFilter(WebDataGrid grid, string columnKey)
		{
			this.ColumnKey = columnKey;
		}

		[DefaultValue("")]
		public string ColumnKey
		{
			get { return this.GetValue("ColumnKey", string.Empty); }
			set { this.SetValue("ColumnKey", value); }
		}

		/// <summary>
		/// The rule the column's values are filtered by; null for none.
		/// </summary>
		[DefaultValue(null)]
		public FilteringNode Condition { get; set; }

		[Browsable(false)]
		public ColumnFilters OwnerCollection
		{
			get { return _owner; }
		}

		string ICollectionObject.GetObjectType()
		{
			return this.GetType().Name;
		}

		void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
		{
			_owner = owner as ColumnFilters;
		}

		void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
		{
			_owner = null;
		}

		void ICollectionObject.SetDirty()
		{
		}

		int ICollectionObject.Index
		{
			get { return _owner == null ? -1 : _owner.IndexOf(this); }
		}
	}
}
