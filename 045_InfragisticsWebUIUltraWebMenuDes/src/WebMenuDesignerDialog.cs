namespace Infragistics.WebUI.UltraWebMenu.Design
{
	using System;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using Infragistics.WebUI.Design;
	using Infragistics.WebUI.UltraWebNavigator;
	using Infragistics.Win.UltraWinTree;

	/// <summary>
	/// The menu's designer: its properties, its items ("Menu Item Structure"), its styles and its
	/// data bindings ("Item Bindings"), each a page; the bindings edited are given to the menu and
	/// the page is updated when the dialog is answered OK.
	/// </summary>
	public class WebMenuDesignerDialog : DesignerBaseForm
	{
		#region Members

		/// <summary>
		/// The keys of the pages (also their nodes' keys).
		/// </summary>
		public const string PropertiesKey = "Properties";
		public const string ItemStructureKey = "Menu Item Structure";
		public const string StylesKey = "Styles";
		public const string ItemBindingsKey = "Item Bindings";

		private readonly Infragistics.WebUI.UltraWebNavigator.UltraWebMenu menu;
		private readonly UltraMenuDesigner designer;
		private readonly DataBindingsEditor bindingsEditor;
		private string initialNodeKey;
		private bool isDirty;

		#endregion Members

		public WebMenuDesignerDialog(Infragistics.WebUI.UltraWebNavigator.UltraWebMenu menu, UltraMenuDesigner designer)
		{
			this.menu = menu;
			this.designer = designer;
			this.Text = SR.GetString("WebMenuDesigner_Text", menu.ID);
			PropertyGrid properties = new PropertyGrid();
			properties.SelectedObject = menu;
			properties.PropertyValueChanged += delegate { this.isDirty = true; };
			this.AddDesignerPage(PropertiesKey, SR.GetString("WebMenuDesigner_Properties"), properties);
			this.AddDesignerPage(ItemStructureKey, SR.GetString("WebMenuDesigner_ItemStructure"), new WebMenuCollectionEditor(menu, menu.Items));
			this.AddDesignerPage(StylesKey, SR.GetString("WebMenuDesigner_Styles"), new WebMenuStyleCollectionEditor(menu.Styles));
			IServiceProvider services = menu.Site;
			this.bindingsEditor = new DataBindingsEditor(services, menu);
			this.AddDesignerPage(ItemBindingsKey, SR.GetString("WebMenuDesigner_ItemBindings"), this.bindingsEditor);
		}

		#region Properties

		/// <summary>
		/// The key of the page shown first; the first page where it names none.
		/// </summary>
		public string InitialNodeKey
		{
			get { return this.initialNodeKey; }
			set { this.initialNodeKey = value; }
		}

		/// <summary>
		/// Whether a page changed the menu.
		/// </summary>
		internal bool InternalIsDirty
		{
			get { return this.isDirty; }
			set { this.isDirty = value; }
		}

		public Infragistics.WebUI.UltraWebNavigator.UltraWebMenu WebMenu
		{
			get { return this.menu; }
		}

		#endregion Properties

		#region Methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			UltraTreeNode node = string.IsNullOrEmpty(this.initialNodeKey) ? null : this.TreeView.GetNodeByKey(this.initialNodeKey);
			if (node != null)
				this.TreeView.SelectedNode = node;
		}

		/// <summary>
		/// A page shown the first time prepares itself (the bindings page reads the data
		/// source's schema).
		/// </summary>
		protected override void SetTabPageFromTreeNode(UltraTreeNode node)
		{
			base.SetTabPageFromTreeNode(node);
			if (node.Key == ItemBindingsKey)
				this.bindingsEditor.OnActivated(EventArgs.Empty);
		}

		/// <summary>
		/// The bindings edited replace the menu's; the menu is announced changed.
		/// </summary>
		protected override void ApplyChanges()
		{
			this.bindingsEditor.ApplyBindings();
			if (this.isDirty && this.menu.Site != null)
			{
				IComponentChangeService changes = this.menu.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
				if (changes != null)
					changes.OnComponentChanged(this.menu, null, null, null);
			}
			if (this.designer != null)
				this.designer.UpdateDesignTimeHtml();
		}

		#endregion Methods
	}
}
