/*
 * Edits a menu's item data bindings in a designer panel. The constructor fills a list with copies
 * of the menu's existing bindings. On first activation, a schema tree is built from the menu
 * designer's hierarchical data source view, nodes whose names repeat are marked, and matching
 * bindings get their schema attached. Adding a binding copies the selected tree node's name, and
 * the depth too when the name repeats, into a new list entry. The toolbar reorders and removes
 * entries, and the property grid edits the selected entry. ApplyBindings then replaces the menu's
 * DataBindings with the list contents, and every edit sets the parent dialog's dirty flag.
 */
using System;
using System.Globalization;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using Infragistics.Win.UltraWinTree;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.Design;

using SharedResources = Infragistics.WebUI.Shared.Resources;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
	public class DataBindingsEditor : DesignerFormBase
	{
		/// <summary>
		/// List entry that carries one binding; the property grid edits that binding object
		/// directly when the entry is selected.
		/// </summary>
		private class BindingListViewItem :ListViewItem
		{
			private ItemBinding _binding;

			/// <summary>
			/// The base text starts as DataMember; callers overwrite Text, using a placeholder when
			/// DataMember is empty.
			/// </summary>
			public BindingListViewItem(ItemBinding binding) : base(binding.DataMember)
			{
				_binding = binding;
			}

			/// <summary>
			/// Two entries count as equal only when both DataMember and Depth match, so same-named
			/// bindings at different depths stay distinct.
			/// </summary>
			public override bool Equals(object o)
			{
				if (o is BindingListViewItem && Binding.DataMember == ((BindingListViewItem)o).Binding.DataMember &&
					Binding.Depth == ((BindingListViewItem)o).Binding.Depth)
					return true;

				return false;
			}

			/// <summary>
			/// The hash comes from the displayed text, not from the binding's fields.
			/// </summary>
			public override int GetHashCode()
			{
				return Text.GetHashCode();
			}

			public ItemBinding Binding
			{
				get
				{
					return _binding;
				}
			}
		}

		/// <summary>
		/// Tree node for one schema view; Duplicate is true when another node anywhere in the tree
		/// has the same name.
		/// </summary>
		private class SchemaTreeNode : UltraTreeNode
		{
			private bool				_duplicate;
			private IDataSourceViewSchema _schema;

			/// <summary>
			/// The node text is the schema name, which AddBinding copies into the new binding's
			/// DataMember.
			/// </summary>
			public SchemaTreeNode(System.Web.UI.Design.IDataSourceViewSchema schema) : base(null, schema.Name)
			{
				_schema = schema;
			}

			public bool Duplicate
			{
				get
				{
					return _duplicate;
				}
				set
				{
					_duplicate = value;
				}
			}

			public object Schema
			{
				get
				{
					return _schema;
				}
			}
		}

		#region Members

		/// <summary>
		/// The menu whose DataBindings are copied in by the constructor and replaced by
		/// ApplyBindings.
		/// </summary>
		private Infragistics.WebUI.UltraWebNavigator.UltraWebMenu				_webMenu;        
				
        #endregion // Members

        #region Constructor/Initializer
        public DataBindingsEditor(IServiceProvider serviceProvider, Infragistics.WebUI.UltraWebNavigator.UltraWebMenu webMenu) : base(serviceProvider)
		{
			_webMenu = webMenu;
			InitializeComponent();

			_bindingsListView.GotFocus += new EventHandler(OnBindingsListViewGotFocus);
			_bindingsListView.SelectedIndexChanged += new EventHandler(OnBindingsListViewSelectedIndexChanged);

			// Set up the additional button(s) for the tool bar
			//
			PopupMenuTool addBindingPopup = _toolBar.Buttons["Add"] as PopupMenuTool;

			// The Add popup's first toolbar gets a new first tool, which takes the place of the
			// removed one.
			UltraToolbar toolBar = addBindingPopup.ToolbarsManager.Toolbars[0];

			UltraToolbarsManager manager = addBindingPopup.ToolbarsManager;
			// The image is read before RemoveAt so the new button can reuse the removed tool's
			// icon.
			object imageLarge = manager.Toolbars[0].Tools[0].SharedProps.AppearancesSmall.Appearance.Image;

			manager.Toolbars[0].Tools.RemoveAt(0);

			ButtonTool bindButton = new ButtonTool("Add Binding");
			bindButton.SharedProps.Caption = SR.GetString("AddBinding");
			bindButton.ToolClick += new ToolClickEventHandler(collectionEditorToolbar1_AddButtonClicked);
			manager.Tools.Add(bindButton);
			bindButton.SharedProps.AppearancesSmall.Appearance.Image = imageLarge;

			toolBar.Tools.InsertTool(0, bindButton.Key);

			// Initialize the bindings list view
			//
			foreach (ItemBinding binding	in WebMenu.DataBindings)
			{
				// Entries hold the result of Clone(), so grid edits go to that object; the menu's
				// collection changes only in ApplyBindings.
				BindingListViewItem item = new BindingListViewItem((ItemBinding)binding.Clone());
				// A null or empty DataMember shows the placeholder text instead of a blank entry.
				if (binding.DataMember != null && binding.DataMember.Length > 0)
					item.Text = binding.DataMember;
				else
					item.Text = SR.GetString("WebMenuBindingsEditor_EmptyBindingText");

				_bindingsListView.Items.Add(item);
			}

			// With an empty list, every button except the Add buttons starts disabled.
			UpdateEnabledStates();
		}
        #endregion //Constructor/Initializer

        #region Properties
        internal Infragistics.WebUI.UltraWebNavigator.UltraWebMenu WebMenu
		{
			get
			{
				return _webMenu;
			}
			set
			{
				_webMenu = value;
			}
		}

		internal Items WebItems
		{
			get
			{
				return _webMenu.Items;
			}
		}
        #endregion //Properties

        #region Event Handlers

        /// <summary>
        /// Removes the first selected entry and selects its neighbour. Example: with 3 items,
        /// removing index 2 leaves 2 items, so index drops to 1; removing the only item gives index
        /// -1 and selects nothing.
        /// </summary>
        private void collectionEditorToolbar1_RemoveButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
				IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];

				_bindingsListView.Items.RemoveAt(index);

				if (index >= _bindingsListView.Items.Count)
					index--;

				if (index >= 0 && _bindingsListView.Items.Count > 0)
				{
					_bindingsListView.Items[index].Selected = true;
				}
			}

			UpdateEnabledStates();
		}

		/// <summary>
		/// Clearing the grid matters, since it would otherwise still show a binding that is no
		/// longer in the list.
		/// </summary>
		private void collectionEditorToolbar1_ClearButtonClicked(object sender, ToolClickEventArgs e)
		{
			IsDirty = true;
			_bindingsListView.Items.Clear();
			_propertyGrid.SelectedObject = null;

			UpdateEnabledStates();
		}

		/// <summary>
		/// Requires a selected entry, because the grid only shows the binding of the selected list
		/// item; only a DataMember change alters the entry's displayed text.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			IsDirty = true;
			if (e.ChangedItem.PropertyDescriptor.Name == "DataMember")
			{
				BindingListViewItem listItem = (BindingListViewItem)_bindingsListView.SelectedItems[0];
				if (listItem.Binding.DataMember == null || listItem.Binding.DataMember.Length == 0)
				{
					listItem.Text = SR.GetString("WebMenuBindingsEditor_EmptyBindingText");
				}
				else
				{
					listItem.Text = listItem.Binding.DataMember;
				}

				_bindingsListView.Refresh();
			}
		}
        #endregion // Event Handlers

        #region Event Handlers (Private)
        private void collectionEditorToolbar1_AddButtonClicked(object sender, ToolClickEventArgs e)
		{
			this.IsDirty = true;
			AddBinding();
		}

		private void OnSchemaTreeViewAfterSelect(object sender, SelectEventArgs e)
		{
			UpdateEnabledStates();
		}

		/// <summary>
		/// AddBinding uses the tree's selected node; the node under the mouse only gates the call
		/// and is toggled. The dirty flag is set even when no node is hit.
		/// </summary>
		private void OnSchemaTreeDoubleClick(object sender, EventArgs e)
		{
			this.IsDirty = true;
			UltraTreeNode node = _schemaTreeView.GetNodeFromPoint(((MouseEventArgs)e).Location);

			if (node != null)
			{
				node.Toggle();
				AddBinding();
			}
		}

		/// <summary>
		/// Null when this panel is not hosted inside the menu designer dialog.
		/// </summary>
		private WebMenuDesignerDialog MenuDesignerDialog
		{
			get
			{
				return this.ParentForm as WebMenuDesignerDialog;
			}
		}

		/// <summary>
		/// Without the dialog, reads return false and writes are ignored.
		/// </summary>
		private bool IsDirty
		{
			get
			{
				return MenuDesignerDialog != null ? MenuDesignerDialog.InternalIsDirty : false;
			}
			set
			{
				if (MenuDesignerDialog != null)
					MenuDesignerDialog.InternalIsDirty = value;
			}
		}

		/// <summary>
		/// Entering the tree clears the grid, so it no longer shows a list entry's binding.
		/// </summary>
		private void OnSchemaTreeGotFocus(object sender, EventArgs e)
		{
			_propertyGrid.SelectedObject = null;
		}

		/// <summary>
		/// Builds a binding from the selected schema node, then selects and shows it; the list
		/// regains focus unless there is no selection.
		/// </summary>
		private void AddBinding()
		{
			if (_schemaTreeView.SelectedNodes.Count == 0) return;

			UltraTreeNode node = _schemaTreeView.SelectedNodes[0];

			if (node != null)
			{
				ItemBinding binding		= new ItemBinding();
				BindingListViewItem item	= new BindingListViewItem(binding);

				binding.DataMember = node.Text;

				// Only repeated names record a depth, counted from the root as 0. Example: path
				// "Root\Items\Item" splits into 3 parts, giving Depth 2, the same depth
				// PopulateChildSchemas gives that node.
				if (((SchemaTreeNode)node).Duplicate)
				{
					binding.Depth = node.FullPath.Split(_schemaTreeView.PathSeparator[0]).Length - 1;
				}

				((IDataSourceViewSchemaAccessor)binding).DataSourceViewSchema = ((SchemaTreeNode)node).Schema;

				item.Text = binding.DataMember;
				// A result of -1 adds the new entry; otherwise the existing entry at that index is
				// selected and shown instead.
				int index = _bindingsListView.Items.IndexOf(item);
				if (index == -1)
				{
					_bindingsListView.Items.Add(item);
				}
				else
				{
					item = (BindingListViewItem)_bindingsListView.Items[index];
				}

				_bindingsListView.SelectedItems.Clear();
				item.Selected = true;

				_propertyGrid.SelectedObject = item.Binding;
				_propertyGrid.Refresh();
				UpdateEnabledStates();
			}
			_bindingsListView.Focus();
		}

		/// <summary>
		/// List order becomes the order of the menu's DataBindings.
		/// </summary>
		internal void ApplyBindings()
		{
			WebMenu.DataBindings.Clear();

			foreach (BindingListViewItem item in _bindingsListView.Items)
			{
				WebMenu.DataBindings.Add(item.Binding);
			}
		}

		private void OnBindingsListViewGotFocus(object sender, EventArgs e)
		{
			UpdateSelectedBinding();
		}

		private void OnBindingsListViewSelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSelectedBinding();
		}

		/// <summary>
		/// Same removal and reselection rules as the toolbar Remove handler.
		/// </summary>
		private void OnDeleteBindingButtonClick(object sender, EventArgs e)
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
				IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];

				_bindingsListView.Items.RemoveAt(index);

				if (index >= _bindingsListView.Items.Count)
					index--;

				if (index >= 0 && _bindingsListView.Items.Count > 0)
				{
					_bindingsListView.Items[index].Selected = true;
				}
			}

			UpdateEnabledStates();
		}

		/// <summary>
		/// Runs once, on the first call to OnActivated.
		/// </summary>
		protected override void OnInitialActivated(EventArgs e)
		{
			base.OnInitialActivated(e);

			IDesignerHost dh = (IDesignerHost)ServiceProvider.GetService(typeof(IDesignerHost));			
			
			if (dh != null)
			{
				HierarchicalDataBoundControlDesigner designer = dh.GetDesigner(WebMenu) as HierarchicalDataBoundControlDesigner;					
				
				if (designer != null)
				{
					DesignerHierarchicalDataSourceView view = designer.DesignerView;

					if (view!=null)
					{
						IDataSourceSchema schema = null;
						// If reading the schema throws, the failure goes to the debug service when
						// one exists, and the tree stays empty.
						try
						{
							schema = view.Schema;
						}
						catch (Exception ex)
						{
							IComponentDesignerDebugService debugService = (IComponentDesignerDebugService)ServiceProvider.GetService(typeof(IComponentDesignerDebugService));
							if (debugService != null )
							{

								object[] args = new object[2];
								args[0] = "DesignerHierarchicalDataSourceView.Schema";
								args[1] = ex.Message;
								debugService.Fail( SR.GetString("WebTreeBindingsEditor_FailedCall", args) );
							}
						}

						if (schema!=null)
						{
							// Populate the tree 
							//
							IDictionary duplicates = new Hashtable();			// Tracks duplicate schemas
							// One dictionary is shared by all root views, so a name repeated in
							// any branch is flagged.
							IDataSourceViewSchema[]    viewSchemas	= schema.GetViews();

							if (viewSchemas != null)
							{
								for(int i=0; i<viewSchemas.Length; i++)
								{
									PopulateChildSchemas(_schemaTreeView.Nodes, viewSchemas[i], 0, duplicates);
								}
							}
						}

						_schemaTreeView.ExpandAll();
					}
				}
			}

			if (_schemaTreeView.Nodes.Count > 0)
				_schemaTreeView.Nodes[0].Selected = true;

			UpdateEnabledStates();

			// Focusing the list raises GotFocus, which shows the first binding in the grid.
			if (_bindingsListView.Items.Count > 0)
			{
				_bindingsListView.Items[0].Selected = true;
				_bindingsListView.Focus();
			}
		}

		/// <summary>
		/// Swaps the selected entry with the next one; the last entry stays in place, though the
		/// dirty flag is still set.
		/// </summary>
		private void collectionEditorToolbar1_MoveDownButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
				IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];

				if (index + 1 < _bindingsListView.Items.Count)
				{
					BindingListViewItem item = (BindingListViewItem)_bindingsListView.Items[index];
					_bindingsListView.Items.RemoveAt(index);
					_bindingsListView.Items.Insert(index + 1, item);
					item.Selected = true;
				}
			}
		}

		/// <summary>
		/// Mirror of move down; the first entry stays in place.
		/// </summary>
		private void collectionEditorToolbar1_MoveUpButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
				IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];

				if (index > 0)
				{
					BindingListViewItem item = (BindingListViewItem)_bindingsListView.Items[index];
					_bindingsListView.Items.RemoveAt(index);
					_bindingsListView.Items.Insert(index - 1, item);
					item.Selected = true;
				}
			}
		}

		/// <summary>
		/// Depth-first walk that adds one node per schema, with depth 0 for root views and +1 per
		/// level.
		/// </summary>
		private void PopulateChildSchemas(TreeNodesCollection nodes, IDataSourceViewSchema viewSchema, int depth, IDictionary duplicates)
		{
			if (viewSchema!=null)
			{
				SchemaTreeNode node = new SchemaTreeNode(viewSchema);
				nodes.Add(node);

				// The Hashtable indexer returns null for a new name. The first node with a name is
				// stored, and each later same-named node flags both itself and that first node.
				SchemaTreeNode original = (SchemaTreeNode)duplicates[viewSchema.Name];

				if (original!=null)
				{
					node.Duplicate = true;
					original.Duplicate = true;
				}
				else
				{
					duplicates.Add(viewSchema.Name, node);
				}

				// Attaches schemas to bindings whose DataMember matches case-insensitively. A
				// binding without a schema takes the first match visited; a later match replaces
				// it only at the binding's own Depth. Example: for Depth 2, nodes visited at depth
				// 1 then 2 end on depth 2, but the order 2 then 1 keeps depth 2.
				foreach (BindingListViewItem item in _bindingsListView.Items)
				{
					if (String.Compare(item.Binding.DataMember, viewSchema.Name, true, CultureInfo.InvariantCulture) == 0 )
					{
						IDataSourceViewSchemaAccessor binding = (IDataSourceViewSchemaAccessor)item.Binding;

						if (depth == item.Binding.Depth || binding.DataSourceViewSchema==null)
						{
							binding.DataSourceViewSchema = viewSchema;
						}
					}

				}

				IDataSourceViewSchema[] viewSchemas = viewSchema.GetChildren();

				if (viewSchemas != null)
				{
					for(int i=0; i<viewSchemas.Length; i++)
					{
						PopulateChildSchemas(node.Nodes, viewSchemas[i], depth + 1, duplicates);
					}
				}
			}
		}

		/// <summary>
		/// Buttons whose key contains "Add" stay enabled; the others are enabled only while the
		/// list has at least one entry.
		/// </summary>
		private void UpdateEnabledStates()
		{
			bool enabled = true;

			if (_bindingsListView.Items.Count < 1)
			{
				enabled = false;
			}

			foreach (ToolBase tool	in _toolBar.Buttons)
			{
				ButtonTool button = tool as ButtonTool;

				if (button != null)
				{
					if (!button.Key.Contains("Add"))
						button.SharedProps.Enabled = enabled;
				}
			}
		}

		/// <summary>
		/// With no selection, the binding stays null and the grid is cleared.
		/// </summary>
		private void UpdateSelectedBinding()
		{
			ItemBinding binding = null;

			if (_bindingsListView.SelectedItems.Count > 0)
			{
				BindingListViewItem item = (BindingListViewItem)_bindingsListView.SelectedItems[0];
				binding = item.Binding;
			}

			_propertyGrid.SelectedObject = binding;
			_propertyGrid.Refresh();

			UpdateEnabledStates();
		}


		/// <summary>
		/// Releases the unmanaged resources used by the System.Windows.Forms.Form and
		/// optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources;
		///	false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBindingsEditor));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this._schemaTreeView = new Infragistics.Win.UltraWinTree.UltraTree();
			this._bindingsListView = new System.Windows.Forms.ListView();
			this._toolBar = new CollectionEditorToolbar();
			this._propertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._schemaTreeView)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this._schemaTreeView);
			this.panel1.Controls.Add(this._bindingsListView);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// _schemaTreeView
			// 
			this._schemaTreeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
			this._schemaTreeView.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this._schemaTreeView.FullRowSelect = true;
			this._schemaTreeView.HideSelection = false;
			resources.ApplyResources(this._schemaTreeView, "_schemaTreeView");
			this._schemaTreeView.Name = "_schemaTreeView";
			this._schemaTreeView.SettingsKey = "";
			this._schemaTreeView.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.OnSchemaTreeViewAfterSelect);
			this._schemaTreeView.DoubleClick += new System.EventHandler(this.OnSchemaTreeDoubleClick);
			this._schemaTreeView.Enter += new System.EventHandler(this.OnSchemaTreeGotFocus);
			// 
			// _bindingsListView
			// 
			resources.ApplyResources(this._bindingsListView, "_bindingsListView");
			this._bindingsListView.Name = "_bindingsListView";
			this._bindingsListView.View = System.Windows.Forms.View.List;
			// 
			// _toolBar
			// 
			resources.ApplyResources(this._toolBar, "_toolBar");
			this._toolBar.Name = "_toolBar";
			this._toolBar.MoveUpButtonClicked += new CollectionEditorToolbar.MoveUpButtonClickedEventHandler(this.collectionEditorToolbar1_MoveUpButtonClicked);
			this._toolBar.MoveDownButtonClicked += new CollectionEditorToolbar.MoveDownButtonClickedEventHandler(this.collectionEditorToolbar1_MoveDownButtonClicked);
			this._toolBar.ClearButtonClicked += new CollectionEditorToolbar.ClearButtonClickedEventHandler(this.collectionEditorToolbar1_ClearButtonClicked);
			this._toolBar.AddButtonClicked += new CollectionEditorToolbar.AddButtonClickedEventHandler(this.collectionEditorToolbar1_AddButtonClicked);
			this._toolBar.RemoveButtonClicked += new CollectionEditorToolbar.RemoveButtonClickedEventHandler(this.collectionEditorToolbar1_RemoveButtonClicked);
			// 
			// _propertyGrid
			// 
			resources.ApplyResources(this._propertyGrid, "_propertyGrid");
			this._propertyGrid.CommandsActiveLinkColor = System.Drawing.SystemColors.ActiveCaption;
			this._propertyGrid.CommandsDisabledLinkColor = System.Drawing.SystemColors.ControlDark;
			this._propertyGrid.CommandsLinkColor = System.Drawing.SystemColors.ActiveCaption;
			this._propertyGrid.Name = "_propertyGrid";
			this._propertyGrid.ToolbarVisible = false;
			this._propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// DataBindingsEditor
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this._propertyGrid);
			this.Controls.Add(this._toolBar);
			this.Name = "DataBindingsEditor";
			resources.ApplyResources(this, "$this");
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._schemaTreeView)).EndInit();
			this.ResumeLayout(false);
		}
        #endregion // Event Handlers (Private)

        #region Controls
		/// <summary>
		/// Filled once, in OnInitialActivated, with SchemaTreeNode items.
		/// </summary>
		private UltraTree _schemaTreeView;
		private CollectionEditorToolbar _toolBar;

		private UltraPropPagePropertyGrid _propertyGrid;
		/// <summary>
		/// Holds BindingListViewItem entries; their order is the order that ApplyBindings writes.
		/// </summary>
		private ListView _bindingsListView;
		private Panel panel1;
		private Label label1;
		private Label label2;
        #endregion //Controls
    }
}
