using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// A navigation control of hierarchical items: its items (kept in view state), the templates
	/// items are shown with (instantiated into a container per item, addressed by the item's
	/// address), and finding an item by its address.
	/// </summary>
	public abstract class NavControl : HierarchicalDataBoundControlMain
	{
		#region Members

		private NavItemCollection _items;
		private ItemTemplateCollection _templates;
		private ITemplate _itemTemplate;

		#endregion // Members

		#region Items

		/// <summary>
		/// The control's root items.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NavItemCollection Items
		{
			get
			{
				if (_items == null)
				{
					_items = (NavItemCollection)this.CreateItemsCollection(null);
					_items.ControlMain = this;
					if (this.IsTrackingViewState)
						((IStateManager)_items).TrackViewState();
				}
				return _items;
			}
		}

		/// <summary>
		/// Every item, each before the items under it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList AllItems
		{
			get
			{
				ArrayList all = new ArrayList();
				AddItems(all, this.Items);
				return all;
			}
		}

		private static void AddItems(ArrayList all, HierarchicalObjectCollection items)
		{
			foreach (HierarchicalUIObject item in items)
			{
				all.Add(item);
				if (item.HasChildren)
					AddItems(all, item.InnerItems);
			}
		}

		/// <summary>
		/// The item at address (indexes joined by dots); null when there is none.
		/// </summary>
		protected internal object ResolveItem(string address)
		{
			if (string.IsNullOrEmpty(address))
				return null;
			HierarchicalObjectCollection items = this.Items;
			HierarchicalUIObject item = null;
			foreach (string part in address.Split('.'))
			{
				int index;
				if (items == null || !int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 0 || index >= items.Count)
					return null;
				item = (HierarchicalUIObject)items[index];
				items = item.HasChildren ? item.InnerItems : null;
			}
			return item;
		}

		#endregion // Items

		#region Templates

		/// <summary>
		/// The templates items name by TemplateId.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ItemTemplateCollection Templates
		{
			get
			{
				if (_templates == null)
					_templates = new ItemTemplateCollection();
				return _templates;
			}
		}

		/// <summary>
		/// The template of the items that have none of their own.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public virtual ITemplate ItemTemplate
		{
			get { return _itemTemplate; }
			set { _itemTemplate = value; }
		}

		/// <summary>
		/// The template an item is shown with: its own, the one its TemplateId names, or ItemTemplate.
		/// </summary>
		internal ITemplate ResolveTemplate(NavItem item)
		{
			if (item.Template != null)
				return item.Template;
			if (item.TemplateId.Length > 0)
			{
				foreach (ItemTemplate template in this.Templates)
				{
					if (template.TemplateID == item.TemplateId)
						return template.Template;
				}
			}
			return this.ItemTemplate;
		}

		/// <summary>
		/// Instantiates the templates of items and the items under them that have none yet, each in
		/// a container the item's address names, bound to the item.
		/// </summary>
		protected internal void InstantiateTemplates(HierarchicalObjectCollection items)
		{
			foreach (NavItem item in items)
			{
				this.InstantiateTemplate(item);
				if (item.HasChildren)
					this.InstantiateTemplates(item.InnerItems);
			}
		}

		internal void InstantiateTemplate(NavItem item)
		{
			if (item.TemplateContainer != null)
				return;
			ITemplate template = this.ResolveTemplate(item);
			if (template == null)
				return;
			TemplateContainer container = new TemplateContainer(item);
			container.ID = item.FullAddress;
			template.InstantiateIn(container);
			this.Controls.Add(container);
			item.TemplateContainer = container;
			container.DataBind();
		}

		public override void EnsureTemplates()
		{
			this.InstantiateTemplates(this.Items);
		}

		#endregion // Templates

		#region State

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			if (this.Page != null && !this.DesignMode)
				this.Page.RegisterRequiresControlState(this);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.Items).TrackViewState();
		}

		protected override object SaveAdditionalViewState()
		{
			return ((IStateManager)this.Items).SaveViewState();
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			((IStateManager)this.Items).LoadViewState(savedState);
		}

		#endregion // State
	}
}
