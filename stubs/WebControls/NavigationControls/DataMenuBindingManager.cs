// Stands in for the data menu's binding manager: makes a menu item of each hierarchical record through the binding of the record's level.
using System.Collections;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using DataBinding = Infragistics.Web.UI.Framework.Data.DataBinding;

namespace Infragistics.Web.UI.NavigationControls
{
	public class DataMenuBindingManager : DataBindingManager
	{
		private readonly WebDataMenu _menu;

		public DataMenuBindingManager(WebDataMenu menu)
			: base(menu)
		{
			_menu = menu;
		}

		/// <summary>
		/// The binding of no particular level.
		/// </summary>
		public override DataBinding GetDefaultBinding()
		{
			foreach (DataBinding binding in _menu.DataBindings)
			{
				DataMenuItemBinding itemBinding = binding as DataMenuItemBinding;
				if (itemBinding == null || itemBinding.DataMember.Length == 0)
					return binding;
			}
			return null;
		}

		protected internal override IList CreateCollection(IDataObject parent)
		{
			DataMenuItem item = parent as DataMenuItem;
			return item == null ? _menu.Items : item.Items;
		}

		protected internal override IDataObject CreateWebObject(IList collection)
		{
			DataMenuItem item = new DataMenuItem();
			((DataMenuItemCollection)collection).Add(item);
			return item;
		}

		public override void DataBind(IEnumerable data)
		{
			IHierarchicalEnumerable records = data as IHierarchicalEnumerable;
			if (records == null)
				base.DataBind(data);
			else
				this.BindLevel(records, null);
		}

		/// <summary>
		/// An item per record, bound by its level's binding (its text, without one, the record's);
		/// then the record's children under it.
		/// </summary>
		private void BindLevel(IHierarchicalEnumerable records, DataMenuItem parent)
		{
			IList collection = this.CreateCollection(parent);
			foreach (object record in records)
			{
				IHierarchyData data = records.GetHierarchyData(record);
				DataMenuItem item = (DataMenuItem)this.CreateWebObject(collection);
				item.DataItem = record;
				item.DataPath = data.Path;
				DataBinding binding = this.FindBinding(data.Type);
				if (binding != null)
					binding.Bind(item, record);
				if (item.Text.Length == 0)
					item.Text = data.ToString();
				if (data.HasChildren)
					this.BindLevel(data.GetChildren(), item);
			}
		}

		private DataBinding FindBinding(string type)
		{
			foreach (DataBinding binding in _menu.DataBindings)
			{
				DataMenuItemBinding itemBinding = binding as DataMenuItemBinding;
				if (itemBinding != null && itemBinding.DataMember.Length > 0 && itemBinding.DataMember == type)
					return binding;
			}
			return this.GetDefaultBinding();
		}
	}
}
