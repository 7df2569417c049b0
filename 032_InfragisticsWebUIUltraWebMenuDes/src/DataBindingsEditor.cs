/*
 * Lets a designer edit the binding list of an UltraWebMenu: a tree shows the hierarchical data
 * source schema, a list holds the bindings and a property grid edits the selected one. The list is
 * filled with clones of the menu's bindings, and all edits go to those clones; the menu's own
 * DataBindings is only replaced when ApplyBindings is called. On first activation the schema tree
 * is built recursively, which also links each listed binding to a matching schema node. Toolbar,
 * tree and list events add, remove, reorder and select bindings, and each change marks the parent
 * dialog dirty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.Shared.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.WebUI.Design;
using System.Globalization;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
	/// <summary>
	/// Summary description for DataBindingsEditor.
	/// </summary>
	public class DataBindingsEditor : DesignerFormBase
	{
		#region Private classes

		/// <summary>
		/// List entry that carries one ItemBinding; the entry's Text is the binding's DataMember or
		/// a localized placeholder when that is empty.
		/// </summary>
		private class BindingListViewItem : ListViewItem
		{
			private ItemBinding _binding;

			public BindingListViewItem(ItemBinding binding) : base(binding.DataMember)
			{
				_binding = binding;
			}

			/// <summary>
			/// Two entries count as equal when both DataMember and Depth match, so the same member
			/// bound at two depths gives two distinct entries.
			/// </summary>
			public override bool Equals(object o)
			{
				// One issue is that this
				// doesn't take the path into account.
				//
				if (o is BindingListViewItem &&
					Binding.DataMember == ((BindingListViewItem)o).Binding.DataMember &&
					Binding.Depth == ((BindingListViewItem)o).Binding.Depth)
					return true;

				return false;
			}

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
		/// Tree node for one schema view, named by the view's Name and holding the schema so
		/// AddBinding can attach it to a new binding.
		/// </summary>
		private class SchemaTreeNode : UltraTreeNode
		{
            /// <summary>
            /// Set by PopulateChildSchemas when the same schema name occurs more than once anywhere
            /// in the tree; only such nodes give a new binding an explicit Depth.
            /// </summary>
            private bool     _duplicate;
			private IDataSourceViewSchema _schema;

            public SchemaTreeNode(IDataSourceViewSchema schema) : base((string)null, schema.Name)
			{
				_schema = schema;
			}

			public bool Duplicate
			{
				get { return _duplicate;  }
				set { _duplicate = value; }
			}

			public object Schema
			{
				get
				{
					return _schema;
				}
			}
		}

		#endregion // Private classes

		#region Private/Internal members

		private Infragistics.WebUI.UltraWebNavigator.UltraWebMenu	            _webMenu;

		#endregion

		private Infragistics.Win.UltraWinTree.UltraTree _schemaTreeView;
		private Infragistics.WebUI.Design.CollectionEditorToolbar _toolBar;
		private Infragistics.Shared.UltraPropPagePropertyGrid _propertyGrid;
		private System.Windows.Forms.ListView _bindingsListView;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components = null;

		#region Constructors/Initialization

		public DataBindingsEditor(IServiceProvider serviceProvider, Infragistics.WebUI.UltraWebNavigator.UltraWebMenu webMenu) : base(serviceProvider)
		{
			WebMenu = webMenu;

			InitializeComponent();

			// GotFocus and SelectedIndexChanged both load the selected binding into the property
			// grid.
			_bindingsListView.GotFocus				 += new EventHandler(OnBindingsListViewGotFocus);
			_bindingsListView.SelectedIndexChanged	 += new EventHandler(OnBindingsListViewSelectedIndexChanged);

            // add binding
            PopupMenuTool addButton = _toolBar.Buttons["Add"] as Infragistics.Win.UltraWinToolbars.PopupMenuTool;
            
            // Swaps the toolbar's first Add tool for an "Add Binding" button: the old tool's small
            // image is saved, the tool is removed, and the new button is registered with the
            // manager, given that image and inserted at position 0 so it takes the old place.
            Infragistics.Win.UltraWinToolbars.UltraToolbarBase toolbar = addButton.ToolbarsManager.Toolbars[0];

            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager = addButton.ToolbarsManager;

            object image = manager.Toolbars[0].Tools[0].SharedProps.AppearancesSmall.Appearance.Image;

            manager.Toolbars[0].Tools.RemoveAt(0);
            
            Infragistics.Win.UltraWinToolbars.ButtonTool addBinding = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Binding");
            addBinding.SharedProps.Caption = SR.GetString( "AddBinding" );
            addBinding.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.collectionEditorToolbar1_AddButtonClicked);
            manager.Tools.Add(addBinding);
            addBinding.SharedProps.AppearancesSmall.Appearance.Image = image;

            // Its key contains "Add", so UpdateEnabledStates leaves it enabled even when the list
            // is empty.
            toolbar.Tools.InsertTool(0, addBinding.Key);

            // populate from datasource
			foreach(ItemBinding binding in WebMenu.DataBindings)
			{
				// The clone keeps edits away from the menu's live binding until ApplyBindings
				// copies the list back.
				BindingListViewItem item = new BindingListViewItem((ItemBinding)((ICloneable)binding).Clone());

				if ( !string.IsNullOrEmpty(binding.DataMember) )
				{
					item.Text = binding.DataMember;
				}
				else
					item.Text = SR.GetString( "WebMenuBindingsEditor_EmptyBindingText" );

				_bindingsListView.Items.Add(item);
			}

			UpdateEnabledStates();
		}

		#endregion

		#region Properties

		internal Infragistics.WebUI.UltraWebNavigator.UltraWebMenu WebMenu
		{
			get { return _webMenu; }
			set { _webMenu = value; }
		}

		internal Infragistics.WebUI.UltraWebNavigator.Items WebItems
		{
			get { return _webMenu.Items; }
		}

		#endregion //Properties

		#region Base class overrides

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{			
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion // Dispose

        #region OnInitialActivated
        /// <summary>
        /// Runs once, on the first activation. Reading the designer view's Schema can throw; the
        /// failure is reported through the designer debug service when one exists, and the tree
        /// simply stays empty. The shared duplicates table spans all top-level views, so a name
        /// repeated across different views is also marked duplicate. Selecting and focusing the
        /// first binding raises the list's focus event, which loads that binding into the property
        /// grid.
        /// </summary>
        protected override void OnInitialActivated(EventArgs e)
        {
            base.OnInitialActivated(e);

            // initialize the treenode w/ the schemas...
            IDesignerHost host = (IDesignerHost)ServiceProvider.GetService(typeof(IDesignerHost));

            if (host != null)
            {
                HierarchicalDataBoundControlDesigner designer = host.GetDesigner(WebMenu) as HierarchicalDataBoundControlDesigner;

                if (designer != null)
                {
                    DesignerHierarchicalDataSourceView view = designer.DesignerView;

                    if (view != null)
                    {
                        IDataSourceSchema schema = null;
                        
                        try 
                        {
                            schema = view.Schema;
                        }
                        catch(Exception ex)
                        {
							IComponentDesignerDebugService debugService = (IComponentDesignerDebugService)ServiceProvider.GetService(typeof(IComponentDesignerDebugService));
	
							if (debugService != null)
							{
								object [] errArgs = { "DesignerHierarchicalDataSourceView.Schema", ex.Message };
								debugService.Fail(SR.GetString("WebTreeBindingsEditor_FailedCall", errArgs));
							}
	
						}

                        if (schema != null)
                        {
                            IDictionary duplicates = new Hashtable();
                            IDataSourceViewSchema [] viewSchemas = schema.GetViews();

                            if (viewSchemas != null)
                            {
                                for (int i=0;i<viewSchemas.Length;i++)
                                    PopulateChildSchemas(_schemaTreeView.Nodes, viewSchemas[i], 0, duplicates);
                            }
                        }

                        _schemaTreeView.ExpandAll();
                    }
                }
            }

            if (_schemaTreeView.Nodes.Count > 0)
                _schemaTreeView.Nodes[0].Selected = true;

            UpdateEnabledStates();

            if (_bindingsListView.Items.Count > 0)
            {
                _bindingsListView.Items[0].Selected = true;
                _bindingsListView.Focus();
            }
        }
        #endregion 

		#endregion

		#region Event handlers

		#region collectionEditorToolbar1_RemoveButtonClicked,  collectionEditorToolbar1_ClearButtonClicked

		/// <summary>
		/// Removes the first selected binding and selects its neighbour: with 3 items, removing
		/// index 2 leaves 2 items, so index drops to 1 and that item is selected; removing the only
		/// item makes index -1 and leaves nothing selected.
		/// </summary>
		private void collectionEditorToolbar1_RemoveButtonClicked( object sender, ToolClickEventArgs e )
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
                IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];
				
				// move the selection if possible
				_bindingsListView.Items.RemoveAt(index);

				if (index >= _bindingsListView.Items.Count)
					index--;

				if (index >= 0)
					if (_bindingsListView.Items.Count > 0)
					{
						_bindingsListView.Items[index].Selected = true;
					}

			}

			UpdateEnabledStates();
		}

		private void collectionEditorToolbar1_ClearButtonClicked( object sender, ToolClickEventArgs e )
		{
            IsDirty = true;

			_bindingsListView.Items.Clear();
			_propertyGrid.SelectedObject = null;

			UpdateEnabledStates();
		}
		#endregion //collectionEditorToolbar1_RemoveButtonClicked,  collectionEditorToolbar1_ClearButtonClicked

		#region propertyGrid1_PropertyValueChanged

		/// <summary>
		/// The grid's object is the selected entry's binding, so SelectedItems[0] is the entry
		/// being edited; only a DataMember change alters what the list shows.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged( object s, PropertyValueChangedEventArgs e )
		{
			// mark us dirty
            IsDirty = true;
            
            // when we change the datamember, we need to update 
            // the text w/in the list view
            if (e.ChangedItem.PropertyDescriptor.Name == "DataMember")
            {
                BindingListViewItem selItem = (BindingListViewItem)_bindingsListView.SelectedItems[0];

                if (selItem.Binding.DataMember == null || selItem.Binding.DataMember.Length == 0)
                    selItem.Text = SR.GetString( "WebMenuBindingsEditor_EmptyBindingText" );
                else
                    selItem.Text = selItem.Binding.DataMember;

                _bindingsListView.Refresh();
            }
		}

		#endregion

		#region collectionEditorToolbar1_AddButtonClicked

		private void collectionEditorToolbar1_AddButtonClicked( object sender, ToolClickEventArgs e )
		{
            IsDirty = true;
			AddBinding();
		}

		#endregion // collectionEditorToolbar1_AddButtonClicked

		#region Event handlers

		#region OnTreeViewAfterSelect
		private void OnSchemaTreeViewAfterSelect(object sender, SelectEventArgs e)
		{
			UpdateEnabledStates();	
		}
		#endregion // OnTreeViewAfterSelect

		#region OnTreeDoubleClick
		/// <summary>
		/// Toggles the expansion of the node under the pointer, then adds a binding for the tree's
		/// current selection, which AddBinding reads rather than the clicked node.
		/// </summary>
		private void OnSchemaTreeDoubleClick(object sender, EventArgs e)
		{
            IsDirty = true;
			// Toggle the binding
			UltraTreeNode node = _schemaTreeView.GetNodeFromPoint(((MouseEventArgs)e).Location);

			if (node != null)
			{
				node.Toggle();

				AddBinding();
			}
		}
		#endregion // OnTreeDoubleClick
		
		
		#region MenuDesignerDialog
		private WebMenuDesignerDialog MenuDesignerDialog
		{
			get { return this.ParentForm as WebMenuDesignerDialog; }
		}
		#endregion //MenuDesignerDialog

		#region IsDirty
		/// <summary>
		/// Dirty state lives on the parent WebMenuDesignerDialog; when the editor is not hosted in
		/// one, reads return false and writes are dropped.
		/// </summary>
		private bool IsDirty
		{
			get
			{
				if (MenuDesignerDialog != null)
					return MenuDesignerDialog.InternalIsDirty;

				return false;
			}
			set
			{
				if (MenuDesignerDialog != null)
					MenuDesignerDialog.InternalIsDirty = value;
			}
		}
		#endregion //IsDirty
		
		#region OnSchemaTreeGotFocus
		/// <summary>
		/// Wired to the tree's Enter event: while the schema tree is active the grid shows nothing.
		/// </summary>
		private void OnSchemaTreeGotFocus(object sender, EventArgs e)
		{
			_propertyGrid.SelectedObject = null;
		}
		#endregion //OnSchemaTreeGotFocus

		#region OnBindingsListView Events
		private void OnBindingsListViewGotFocus(object sender, EventArgs e)
		{
			UpdateSelectedBinding();
		}

		private void OnBindingsListViewSelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSelectedBinding();
		}
		#endregion //OnBindingsListView Events
		
		
		#region AddBinding
		/// <summary>
		/// Builds a binding from the selected schema node: DataMember is the node text and the
		/// node's schema is attached. Depth is set only for duplicate names and counts path
		/// segments below the root; for a FullPath of "Root\Item\Item" with "\" as separator the
		/// split yields 3 parts, so Depth is 2, the same numbering PopulateChildSchemas uses. When
		/// IndexOf finds an existing entry, that entry is selected and the new binding is dropped;
		/// either way the grid shows the selected binding.
		/// </summary>
		private void AddBinding()
		{
			if( _schemaTreeView.SelectedNodes.Count == 0 )
				return;

			UltraTreeNode node = _schemaTreeView.SelectedNodes[0];

			if ( node != null )
			{
				ItemBinding newBinding = new ItemBinding();
				BindingListViewItem newItem = new BindingListViewItem(newBinding);
				newBinding.DataMember = node.Text;

				if (((SchemaTreeNode)node).Duplicate)
				{
					char [] separator = { _schemaTreeView.PathSeparator[0] };
					newBinding.Depth = node.FullPath.Split( separator ).Length - 1;
				}

				((IDataSourceViewSchemaAccessor)newBinding).DataSourceViewSchema = ((SchemaTreeNode)node).Schema;
				newItem.Text	 = newBinding.DataMember;

				int index	= _bindingsListView.Items.IndexOf(newItem);
				
				if (index == -1)
				{
					_bindingsListView.Items.Add(newItem);
				}
				else
				{
					// reuse the existing one
					newItem = (BindingListViewItem)_bindingsListView.Items[index];
				}

				_bindingsListView.SelectedItems.Clear();
				newItem.Selected = true;

				_propertyGrid.SelectedObject = newItem.Binding;
				_propertyGrid.Refresh();

				UpdateEnabledStates();
			}

			// now focus the list
			_bindingsListView.Focus();
		}
		#endregion // AddBinding 
		#region ApplyBindings
		/// <summary>
		/// Replaces the menu's bindings with the list's bindings in the list's order, so reordering
		/// in the list decides the collection order.
		/// </summary>
		internal void ApplyBindings()
		{
			WebMenu.DataBindings.Clear();

			foreach(object o in _bindingsListView.Items)
			{
				BindingListViewItem item = (BindingListViewItem)o;
				WebMenu.DataBindings.Add(item.Binding);
			}
		}
		#endregion //ApplyBindings

		#region OnDeleteBindingButtonClick
		/// <summary>
		/// Same removal and neighbour-selection rule as the toolbar Remove handler.
		/// </summary>
		private void OnDeleteBindingButtonClick(object sender, EventArgs e)
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
                IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];
				
				// move the selection if possible
				_bindingsListView.Items.RemoveAt(index);

				if (index >= _bindingsListView.Items.Count)
					index--;

				if (index >= 0)
					if (_bindingsListView.Items.Count > 0)
					{
						_bindingsListView.Items[index].Selected = true;
					}

			}

			UpdateEnabledStates();
		}
		#endregion //OnDeleteBindingButtonClick
		
		
		#region collectionEditorToolbar1_MoveDownButtonClicked, collectionEditorToolbar1_MoveUpButtonClicked

		/// <summary>
		/// Moves the selected entry one place down by removing it and reinserting it at index+1;
		/// the last entry stays put. The entry is reselected so it stays the selected binding after
		/// the move.
		/// </summary>
		private void collectionEditorToolbar1_MoveDownButtonClicked( object sender, ToolClickEventArgs e )
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
                IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];
				
				// move the selection if possible
				if (index+1 < _bindingsListView.Items.Count)
				{
					BindingListViewItem item = (BindingListViewItem)_bindingsListView.Items[index];

					_bindingsListView.Items.RemoveAt(index);
					_bindingsListView.Items.Insert(index+1, item);

					item.Selected = true;
				}

			}
		}
		
		/// <summary>
		/// Mirror of the move-down handler: moves one place up, and the first entry stays put.
		/// </summary>
		private void collectionEditorToolbar1_MoveUpButtonClicked( object sender, ToolClickEventArgs e )
		{
			if (_bindingsListView.SelectedIndices.Count > 0)
			{
                IsDirty = true;
				int index = _bindingsListView.SelectedIndices[0];
				
				// move the selection if possible
				if (index > 0)
				{
					BindingListViewItem item = (BindingListViewItem)_bindingsListView.Items[index];

					_bindingsListView.Items.RemoveAt(index);
					_bindingsListView.Items.Insert(index-1, item);

					item.Selected = true;
				}

			}
		}
		#endregion //collectionEditorToolbar1_MoveDownButtonClicked, collectionEditorToolbar1_MoveUpButtonClicked
		#endregion // Event handlers
		#endregion

		#region Methods

		#region PopulateChildSchemas
		/// <summary>
		/// Adds a node for viewSchema, then recurses into its children with depth+1, so top-level
		/// views are depth 0. The first node with a given name is stored in duplicates; a later one
		/// marks itself and that first node as duplicates. Each listed binding whose DataMember
		/// matches the name ignoring case gets this schema when the depths match or it has none
		/// yet: a binding with Depth 1 for a name found at depths 0 and 1 gets the depth-0 schema
		/// first, and the depth-1 schema then replaces it.
		/// </summary>
		private void PopulateChildSchemas(TreeNodesCollection nodes, IDataSourceViewSchema viewSchema, int depth, IDictionary duplicates)
		{
			if (viewSchema!=null)
			{
				SchemaTreeNode curNode = new SchemaTreeNode(viewSchema);

				nodes.Add(curNode);

				// Check against  the table of duplicates to find out if a node with
				// the same name shows mulitple times in the overall schema hierarchy.
				SchemaTreeNode duplicateNode = (SchemaTreeNode)duplicates[viewSchema.Name];

				if (duplicateNode != null)
				{
					// Mark 'curNode' and the 'duplicateNode' as "duplicates".
					curNode.Duplicate		= true;
					duplicateNode.Duplicate = true;
				}
				else
					duplicates.Add(viewSchema.Name, curNode);
													
				foreach(BindingListViewItem toCheck in _bindingsListView.Items)
				{
					if ( string.Compare(toCheck.Binding.DataMember, viewSchema.Name,
						true, CultureInfo.InvariantCulture) != 0 )
						continue;

					IDataSourceViewSchemaAccessor binding = toCheck.Binding;

					{
						// if the depth matches or we haven't set the schema before, let's do it now...
						if (depth == toCheck.Binding.Depth || binding.DataSourceViewSchema == null)
						{
							// sync up the binding w/ the node's schema
							binding.DataSourceViewSchema = viewSchema;
						}
					}
				}

				IDataSourceViewSchema [] children = viewSchema.GetChildren();

				if (children != null)
				{
					for (int i=0;i<children.Length;i++)
						PopulateChildSchemas(curNode.Nodes, children[i], depth+1, duplicates);
				}
			}
		}
		#endregion // PopulateChildSchemas

		#region UpdateEnabledStates
		/// <summary>
		/// Every button tool whose key lacks "Add" is enabled only while the list has at least one
		/// binding, so adding stays possible on an empty list.
		/// </summary>
		private void UpdateEnabledStates()
		{
			bool enabled = _bindingsListView.Items.Count > 0;

			// update the toolbar buttons
			foreach(ToolBase tool in _toolBar.Buttons)
			{
				ButtonTool button = tool as ButtonTool;

				if (button!=null && !button.Key.Contains("Add"))
					button.SharedProps.Enabled = enabled;
			}
		}
		#endregion // UpdateEnabledStates

		#region UpdateSelectedBinding
		/// <summary>
		/// Shows the first selected entry's binding in the grid, or clears the grid when nothing is
		/// selected.
		/// </summary>
		private void UpdateSelectedBinding()
		{
			ItemBinding binding = null;

			if (_bindingsListView.SelectedItems.Count>0)
			{
				BindingListViewItem item = (BindingListViewItem)_bindingsListView.SelectedItems[0];
				binding = item.Binding;
			}

			// update the propertygrid...

			_propertyGrid.SelectedObject = binding;
			_propertyGrid.Refresh();

			UpdateEnabledStates();
		}
		#endregion //UpdateSelectedBinding
		#endregion //Methods

		#region InitializeComponent
		/// <summary>
		/// Layout and text come from the form's resources; this method also wires the tree, toolbar
		/// and grid events that the handlers above rely on.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBindingsEditor));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this._schemaTreeView = new Infragistics.Win.UltraWinTree.UltraTree();
			this._bindingsListView = new System.Windows.Forms.ListView();
			this._toolBar = new Infragistics.WebUI.Design.CollectionEditorToolbar();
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
			this._schemaTreeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
            this._toolBar.MoveUpButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveUpButtonClickedEventHandler(this.collectionEditorToolbar1_MoveUpButtonClicked);
            this._toolBar.MoveDownButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveDownButtonClickedEventHandler(this.collectionEditorToolbar1_MoveDownButtonClicked);
            this._toolBar.ClearButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.ClearButtonClickedEventHandler(this.collectionEditorToolbar1_ClearButtonClicked);
            this._toolBar.AddButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.AddButtonClickedEventHandler(this.collectionEditorToolbar1_AddButtonClicked);
            this._toolBar.RemoveButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.RemoveButtonClickedEventHandler(this.collectionEditorToolbar1_RemoveButtonClicked);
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
		#endregion // InitializeComponent
	}
}
