// Stands in for a behavior's column settings: one setting per grid column, found by column key.
using System;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnSettingCollection : ObjectCollection
	{
		private WebDataGrid _grid;

		public ColumnSettingCollection()
		{
		}

		public ColumnSettingCollection(WebDataGrid grid)
		{
			_grid = grid;
		}

		public WebDataGrid Grid
		{
			get { return _grid; }
			set { _grid = value; }
		}

		/// <summary>
		/// The band of a hierarchical grid the settings are for.
		/// </summary>
		public IBand Band { get; set; }

		public void Add(ColumnSetting setting)
		{
			this.InternalAdd(setting);
		}

		public void Remove(ColumnSetting setting)
		{
			this.InternalRemove(setting);
		}

		/// <summary>
		/// Whether a setting for the column is in the collection.
		/// </summary>
		public bool Contains(string columnKey)
		{
			return this[columnKey] != null;
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new ColumnSetting(_grid);
		}

		/// <summary>
		/// The setting of the column with this key; null when there is none.
		/// </summary>
		public ColumnSetting this[string columnKey]
		{
			get
			{
				foreach (ColumnSetting setting in this.InnerList)
				{
					if (string.Equals(setting.ColumnKey, columnKey, StringComparison.CurrentCultureIgnoreCase))
						return setting;
				}
				return null;
			}
		}
	}
}
