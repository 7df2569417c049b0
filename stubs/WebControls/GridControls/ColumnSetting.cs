// Stands in for a behavior's setting of one grid column: the column key, in the behavior's column setting collection.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnSetting : ObjectBase, ICollectionObject
	{
		private const string ColumnKeyID = "ColumnKey";
		private WebDataGrid _grid;
		private ObjectCollection _owner;

		public ColumnSetting()
		{
		}

		public ColumnSetting(WebDataGrid grid)
		{
			_grid = grid;
		}

		[Browsable(false)]
		public WebDataGrid Grid
		{
			get { return _grid; }
		}

		/// <summary>
		/// The settings the setting is in.
		/// </summary>
		[Browsable(false)]
		public ColumnSettingCollection OwnerCollection
		{
			get { return _owner as ColumnSettingCollection; }
		}

		/// <summary>
		/// The key of the column the setting is for.
		/// </summary>
		[DefaultValue("")]
		public string ColumnKey
		{
			get { return this.GetValue(ColumnKeyID, string.Empty); }
			set { this.SetValue(ColumnKeyID, value); }
		}

		protected internal override string FullAddress
		{
			get { return this.ColumnKey; }
		}

		string ICollectionObject.GetObjectType()
		{
			return this.GetType().Name;
		}

		void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
		{
			_owner = owner;
			ColumnSettingCollection settings = owner as ColumnSettingCollection;
			if (_grid == null && settings != null)
				_grid = settings.Grid;
		}

		void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
		{
			_owner = null;
		}

		void ICollectionObject.SetDirty()
		{
			foreach (string key in this.ViewState.Keys)
				this.ViewState.SetItemDirty(key, true);
		}

		int ICollectionObject.Index
		{
			get { return _owner == null ? -1 : _owner.IndexOf(this); }
		}
	}
}
