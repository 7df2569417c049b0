/*
 * Supplies the Visual Studio design-time support for the WebDataTree and WebDataMenu controls:
 * smart-tag actions, template-editing groups, callbacks that let a generic collection editor add,
 * rename, remove and reorder nodes or items, the list of data bindings, and editors for each
 * control's named template collection. Initialize caches the control in a field that nearly every
 * other member reads, so it has to run first. Smart-tag entries forward to designer methods. The
 * Edit Templates entry opens a ComponentEditorBase with the EditTemplateCollection command, and
 * InstantiateEditor returns an ItemCollectionEditor wrapping the matching template editor when it
 * receives that command.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections;
using System.Web.UI.Design;
using System.Reflection;
using Infragistics.Web.UI;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.Design;
using System.Windows.Forms;
using ItemTemplate = Infragistics.Web.UI.Framework.ItemTemplate;
using ItemTemplateCollection = Infragistics.Web.UI.Framework.ItemTemplateCollection;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Designer for WebDataTree that implements the collection, hierarchy, data-binding and
    /// editor-UI contracts itself, so the shared editors can work on the tree's nodes through this
    /// one object.
    /// </summary>
    public class DataTreeDesigner : HierararchicalDataBoundControlMainDesigner, IProvideHierarchicalCollectionInfo, IProvideCollectionInfo, IProvideDataBindingInfo, IProvideDesignerUIInfo
    {
        /// <summary>
        /// Typed reference to the designed control, set in Initialize and used by the interface
        /// members below.
        /// </summary>
        WebDataTree _dataTree;
        /// <summary>
        /// Rebuilt from scratch on every read of TemplateGroups, so it holds no state between
        /// reads.
        /// </summary>
        System.Web.UI.Design.TemplateGroupCollection _templateGroups;

        public override void Initialize(IComponent component)
        {
            // The base call comes first so that Component and the rest of the designer state are
            // ready before the cast and view flags below.
            base.Initialize(component);

            _dataTree = (WebDataTree)component;
            // Turns on template-editing mode, which lets the design surface offer the groups built
            // in TemplateGroups.
            SetViewFlags(System.Web.UI.Design.ViewFlags.TemplateEditing, true);
        }

        /// <summary>
        /// Builds a new collection on every read, with the inherited action lists first and the
        /// tree-specific list appended after them.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection list = new DesignerActionListCollection();

                list.AddRange(base.ActionLists);

                list.Add(new DataTreeDesignerActionList(this));
                return list;
            }
        }

        /// <summary>
        /// Smart-tag panel for the tree; its item names must match the public members below,
        /// because designer action items look up their targets by name.
        /// </summary>
        internal class DataTreeDesignerActionList : DesignerActionList
        {
            DataTreeDesigner _designer = null;
            public DataTreeDesignerActionList(DataTreeDesigner designer)
                : base(designer.Component)
            {
                _designer = designer;
            }

            /// <summary>
            /// Builds one property toggle followed by four command links, in the order they appear
            /// in the panel.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection col = new DesignerActionItemCollection();
                // Binds by name to the EnableDragDrop property of this action list, not directly
                // to the control.
                col.Add(new DesignerActionPropertyItem("EnableDragDrop", SR.GetString("EnableDragDrop"), Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Behavior));
                col.Add(new DesignerActionMethodItem(this, "OnEditNodesClick", Infragistics.Web.UI.Design.Resources.DataTreeStrings.EditNodes, "Description Text", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Data));
                col.Add(new DesignerActionMethodItem(this, "OnEditDataBindingsClick", Infragistics.Web.UI.Design.Resources.DataTreeStrings.EditDataBindings, "Description Text", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Data));
                col.Add(new DesignerActionMethodItem(this, "OnEditTemplatesClick", SR.GetString("EditTemplates"), "Description Text", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Data));
                col.Add(new DesignerActionMethodItem(this, "ShowAboutBox", SR.GetString("AboutBox"), "Description Text"));

                return col;
            }

            /// <summary>
            /// The getter reads the nested settings object directly, while the setter goes through
            /// property descriptors so the designer's change tracking records the edit.
            /// </summary>
            public bool EnableDragDrop
            {
                get
                {
                    WebDataTree control = Component as WebDataTree;
                    return control.DragDropSettings.EnableDragDrop;
                }
                set
                {
                    // Reads DragDropSettings through its descriptor and writes EnableDragDrop on
                    // that nested object through the object's own descriptor.
                    object settings = TypeDescriptor.GetProperties(Component)["DragDropSettings"].GetValue(Component);
                    TypeDescriptor.GetProperties(settings)["EnableDragDrop"].SetValue(settings, value);
                    //Changing properties on internal objects will not cause updates in the Property browser so we needed to force a serialization.
                    ForceSerialization();
                }
            }

            /// <summary>
            /// Every set goes through the component's property descriptor, so each assignment
            /// raises a component change notification.
            /// </summary>
            public bool EnableAjax
            {
                get
                {
                    WebDataTree control = Component as WebDataTree;
                    return control.EnableAjax;
                }
                set
                {
                    TypeDescriptor.GetProperties(Component)["EnableAjax"].SetValue(Component, value);
                }
            }

            /// <summary>
            /// Flips EnableAjax and then flips it back, for example true to false to true, so the
            /// value ends unchanged while two change notifications reach the designer.
            /// </summary>
            private void ForceSerialization()
            {
                EnableAjax = !EnableAjax;
                EnableAjax = !EnableAjax;
            }

            /// <summary>
            /// These command methods pass the action list as the sender and null event arguments on
            /// to the designer.
            /// </summary>
            public void OnEditNodesClick()
            {
                _designer.OnEditNodesClick(this, null);
            }

            public void OnEditDataBindingsClick()
            {
                _designer.OnEditDataBindingsClick(this, null);
            }

            public void OnEditTemplatesClick()
            {
                _designer.OnEditTemplatesClick();
            }

            public void ShowAboutBox()
            {
                _designer.ShowAboutBox(this, null);
            }
        }

        /// <summary>
        /// Opens the template collection editor; ComponentEditorBase is given the
        /// EditTemplateCollection command, which InstantiateEditor below answers.
        /// </summary>
        internal void OnEditTemplatesClick()
        {
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditTemplateCollection);
            editor.EditComponent(Component);
        }

        /// <summary>
        /// Rebinds the preview only when the control has a data source or has no nodes, so nodes
        /// authored by hand stay as written.
        /// </summary>
        protected override void DataBind(BaseDataBoundControl dataBoundControl)
        {
            WebDataTree ctl = ViewControl as WebDataTree;

            // Example: with no DataSourceID, a null DataSource and three declared nodes, the test
            // is false and the nodes are kept; with zero nodes, or with any data source set, they
            // are cleared and rebound.
            if (
                (ctl.DataSourceID != null && ctl.DataSourceID.Length > 0) ||
                (
                    ctl.DataSource != null ||
                    ctl.Nodes.Count == 0
                )
                )
            {
                // Clears the existing nodes so the bound result replaces them instead of being
                // added after them.
                ctl.Nodes.Clear();
                base.DataBind(ctl);
            }
        }

        /// <summary>
        /// Builds three groups on each read: the control-level templates, one entry per template in
        /// the Templates collection, and one entry per node in the tree.
        /// </summary>
        public override System.Web.UI.Design.TemplateGroupCollection TemplateGroups
        {
            get
            {
                System.Web.UI.Design.TemplateGroupCollection collection = base.TemplateGroups;
                // The inherited groups are dropped, so only the groups built here are shown.
                collection.Clear();

                _templateGroups = new System.Web.UI.Design.TemplateGroupCollection();

                System.Web.UI.Design.TemplateGroup group = new System.Web.UI.Design.TemplateGroup(SR.GetString("WebDataTreeTemplates"));

                // Edits the control's ItemTemplate property; unlike the loading and no-nodes
                // templates, it allows data-binding expressions.
                System.Web.UI.Design.TemplateDefinition template = new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("NodeTemplate"), Component, "ItemTemplate");
                template.SupportsDataBinding = true;
                group.AddTemplateDefinition(template);

                System.Web.UI.Design.TemplateDefinition loadingTemplate = new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("DataLoadingTemplate"), Component, "DataLoadingTemplate");
                loadingTemplate.SupportsDataBinding = false;
                group.AddTemplateDefinition(loadingTemplate);

                System.Web.UI.Design.TemplateDefinition noNodesTemplate = new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("NoNodesTemplate"), Component, "NoNodesTemplate");
                noNodesTemplate.SupportsDataBinding = false;
                group.AddTemplateDefinition(noNodesTemplate);

                _templateGroups.Add(group);

                group = new System.Web.UI.Design.TemplateGroup(SR.GetString("TemplateCollection"));

                // Each named template is listed under its control ID and edited through its own
                // Template property.
                foreach (ItemTemplate item in _dataTree.Templates)
                {
                    System.Web.UI.Design.TemplateDefinition templateCollectionTemplate = new System.Web.UI.Design.TemplateDefinition(this, item.ID, item, "Template");
                    templateCollectionTemplate.SupportsDataBinding = true;
                    group.AddTemplateDefinition(templateCollectionTemplate);
                }

                _templateGroups.Add(group);

                group = new System.Web.UI.Design.TemplateGroup(SR.GetString("NodeTemplates"));
                // Walks AllNodes so nested nodes get entries as well as root nodes; a node with
                // empty or null Text is listed as "Node Template".
                foreach (DataTreeNode node in _dataTree.AllNodes)
                {
                    string name = node.Text;
                    if (string.IsNullOrEmpty(name))
                        name = "Node Template";
                    System.Web.UI.Design.TemplateDefinition nodeTemplate = new System.Web.UI.Design.TemplateDefinition(this, name, node, "Template");
                    nodeTemplate.SupportsDataBinding = true;
                    group.AddTemplateDefinition(nodeTemplate);
                }

                _templateGroups.Add(group);

                // Copies the three new groups into the cleared base collection and returns that
                // collection.
                collection.AddRange(_templateGroups);

                return collection;
            }
        }

        /// <summary>
        /// Casts without checking, so the editor must pass only DataTreeNode items.
        /// </summary>
        string IProvideCollectionInfo.GetItemText(object item)
        {
            return ((DataTreeNode)item).Text;
        }

        /// <summary>
        /// Compares by reference to the root collection to choose the default label: a root-node
        /// label for the top level, a child-node label for any nested collection.
        /// </summary>
        object IProvideCollectionInfo.AddItem(object items)
        {
            DataTreeNode addedItem = null;
            if (items == _dataTree.Nodes)
            {
                addedItem = ((DataTreeNodeCollection)items).Add(SR.GetString("RootNode"));
            }
            else
            {
                addedItem = ((DataTreeNodeCollection)items).Add(SR.GetString("ChildNode"));
            }
            return addedItem;
        }

        /// <summary>
        /// Removes the node from the collection that owns it, then refreshes the design surface; a
        /// non-node argument skips the removal but still triggers the refresh.
        /// </summary>
        void IProvideCollectionInfo.RemoveItem(object item)
        {
            DataTreeNode treeNode = item as DataTreeNode;
            if (treeNode != null)
            {
                treeNode.Owner.Remove(treeNode);
            }
            UpdateDesignTimeHtml();
        }

        /// <summary>
        /// Sets the node text and then refreshes the rendered preview so the new label shows at
        /// once.
        /// </summary>
        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            ((DataTreeNode)item).Text = text;
            UpdateDesignTimeHtml();
        }

        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return _dataTree.Nodes;
        }

        /// <summary>
        /// Reports one collection, which matches the single entry GetCollections returns.
        /// </summary>
        int IProvideCollectionInfo.GetCollectionCount()
        {
            return 1;
        }

        /// <summary>
        /// Wraps the root node collection in a one-element list.
        /// </summary>
        ArrayList IProvideCollectionInfo.GetCollections()
        {
            ArrayList arr = new ArrayList(1);
            arr.Add(((IProvideCollectionInfo)this).GetRootItems());
            return arr;
        }
        /// <summary>
        /// no errors?
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }
        /// <summary>
        /// The text of the node
        /// </summary>
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "Text";
        }

        /// <summary>
        /// Appends a new node with the child label to the given node's own Nodes collection and
        /// returns that new node.
        /// </summary>
        object IProvideHierarchicalCollectionInfo.AddChildItem(object item)
        {
            DataTreeNode node = item as DataTreeNode;
            node = node.Nodes.Add(SR.GetString("ChildNode"));
            return node;
        }

        /// <summary>
        /// Returns the node's children, or null when it has none, so callers must test for null
        /// before iterating.
        /// </summary>
        IEnumerable IProvideHierarchicalCollectionInfo.GetChildItems(object item)
        {
            DataTreeNode node = item as DataTreeNode;
            if (node.HasChildren)
            {
                return node.Nodes;
            }
            return null;
        }

        /// <summary>
        /// Moves a node one place up among its siblings; at the top of its collection it has no
        /// previous node and nothing changes.
        /// </summary>
        void IProvideHierarchicalCollectionInfo.MoveUp(object item)
        {
            DataTreeNode node = item as DataTreeNode;
            // Root nodes have no ParentNode, so their siblings are the control's Nodes collection.
            DataTreeNodeCollection collection = _dataTree.Nodes;
            if (node.ParentNode != null)
                collection = node.ParentNode.Nodes;

            DataTreeNode prev = node.PreviousNode as DataTreeNode;
            if (prev != null)
            {
                node.Remove();
                // Example: in [A, B, C], moving C up finds B at index 1; removing C leaves B at 1,
                // so C goes back in at 1, giving [A, C, B].
                collection.Insert(prev.Index, node);
            }
        }

        /// <summary>
        /// Moves a node one place down among its siblings; the last node has no next node and
        /// nothing changes.
        /// </summary>
        void IProvideHierarchicalCollectionInfo.MoveDown(object item)
        {
            DataTreeNode node = item as DataTreeNode;
            DataTreeNodeCollection collection = _dataTree.Nodes;
            if (node.ParentNode != null)
                collection = node.ParentNode.Nodes;

            DataTreeNode next = node.NextNode as DataTreeNode;
            if (next != null)
            {
                node.Remove();
                // Index is read after Remove. Example: in [A, B, C], moving A down removes A, B
                // shifts to index 0, and A is inserted at 0 + 1, giving [B, A, C].
                collection.Insert(next.Index + 1, node);
            }
        }

        /// <summary>
        /// Hands the editor the control's live DataBindings collection, so edits apply straight to
        /// the control.
        /// </summary>
        Infragistics.Web.UI.Framework.Data.DataBindingCollection IProvideDataBindingInfo.GetDataBindings()
        {
            return _dataTree.DataBindings;
        }

        /// <summary>
        /// The items argument is not used; a new empty node binding is appended to the control's
        /// bindings and returned for the editor to fill in.
        /// </summary>
        Infragistics.Web.UI.Framework.Data.DataBinding IProvideDataBindingInfo.AddDataBinding(IList items)
        {
            DataTreeNodeBinding item = new DataTreeNodeBinding();
            _dataTree.DataBindings.Add(item);
            return item;
        }

        /// <summary>
        /// A null argument does nothing; otherwise the binding is cast to a node binding before
        /// removal.
        /// </summary>
        void IProvideDataBindingInfo.RemoveDataBinding(Infragistics.Web.UI.Framework.Data.DataBinding dataBinding)
        {
            if (dataBinding != null)
                _dataTree.DataBindings.Remove(dataBinding as DataTreeNodeBinding);
        }

        public string Key
        {
            get { return ""; }
        }

        /// <summary>
        /// Size and Location return empty values.
        /// </summary>
        public System.Drawing.Size Size
        {
            get { return System.Drawing.Size.Empty; }
        }

        public System.Drawing.Point Location
        {
            get { return System.Drawing.Point.Empty; }
        }

        /// <summary>
        /// Caption and ComponentName are looked up from the resource strings on each read.
        /// </summary>
        public string Caption
        {
            get { return SR.GetString("EditDataTreeItems"); }
        }

        public string ComponentName
        {
            get { return SR.GetString("WebDataTreeCaption"); }
        }

        /// <summary>
        /// Handles only the template-collection command and returns null for any other command; the
        /// editor labels its entries with "(ID)".
        /// </summary>
        public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            if (command == ComponentEditorCommand.EditTemplateCollection)
                return new ItemCollectionEditor(new TemplateCollectionEditor(_dataTree)) { TextLabelProperty = "(ID)" };
            return null;
        }
    }


    /// <summary>
    /// Collection-editor adapter for the tree's Templates collection, where each entry is an
    /// ItemTemplate named by its TemplateID.
    /// </summary>
    internal class TemplateCollectionEditor : IProvideCollectionInfo
    {
        WebDataTree _dataTree;

        internal TemplateCollectionEditor(WebDataTree dataTree)
        {
            _dataTree = dataTree;
        }

        string IProvideCollectionInfo.GetItemText(object item)
        {
            return ((ItemTemplate)item).TemplateID;
        }
        /// <summary>
        /// Generates the first free name of the form TemplateN, starting at 1, whose TemplateID and
        /// control ID are both unused.
        /// </summary>
        object IProvideCollectionInfo.AddItem(object items)
        {
            ItemTemplate item = new ItemTemplate();
            int templateNumber = 1;
            bool isNameTaken = false;
            string newID = "Template" + templateNumber.ToString();
            // The control ID puts the tree's ID in front of the template name, for example
            // "DataTree1Template1" for a tree with the ID "DataTree1".
            string newControlID = _dataTree.ID + newID; 
            ItemTemplateCollection collection = (ItemTemplateCollection)items;
            do
            {
                isNameTaken = false;
                // After any clash the number goes up and the scan starts over from the first
                // entry, so a new candidate is checked against every template. Example: if
                // Template1 and Template2 are taken, the loop ends at Template3.
                for (int x = 0; x < collection.Count; x++)
                {
                    if (collection[x].TemplateID == newID ||
                        collection[x].ID == newControlID)
                    {
                        templateNumber++;
                        newID = "Template" + templateNumber.ToString();
                        newControlID = _dataTree.ID + newID;
                        isNameTaken = true;
                        break;
                    }
                }
            } while (isNameTaken);

            // Both names are set before the item is added, so the collection never holds an
            // unnamed template.
            item.TemplateID = newID;
            item.ID = newControlID;
            collection.Add(item);
            return item;
        }

        /// <summary>
        /// The item is removed from the tree's Templates collection as a plain control.
        /// </summary>
        void IProvideCollectionInfo.RemoveItem(object item)
        {
            System.Web.UI.Control con = item as System.Web.UI.Control;
            _dataTree.Templates.Remove(con);
        }

        /// <summary>
        /// Strips every space before storing the name, so "My Template" becomes "MyTemplate"; a
        /// single Replace removes all spaces, so the loop runs at most once.
        /// </summary>
        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            while (text.IndexOf(" ") >= 0)
                text = text.Replace(" ", "");

            ((ItemTemplate)item).TemplateID = text;
        }

        /// <summary>
        /// The tree's Templates collection is the single root collection this editor shows.
        /// </summary>
        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return _dataTree.Templates;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
            return 1;
        }

        ArrayList IProvideCollectionInfo.GetCollections()
        {
            ArrayList arr = new ArrayList(1);
            arr.Add(((IProvideCollectionInfo)this).GetRootItems());
            return arr;
        }
        /// <summary>
        /// no errors?
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }
        /// <summary>
        /// The text of the node
        /// </summary>
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "Text";
        }
    }

    /// <summary>
    /// Designer for WebDataMenu that follows the tree designer above but works on menu items. It
    /// has no drag-drop smart-tag toggle, builds one fixed template, skips separators in the
    /// per-item groups, and refreshes the preview after each move.
    /// </summary>
    public class DataMenuDesigner : HierararchicalDataBoundControlMainDesigner, IProvideHierarchicalCollectionInfo, IProvideCollectionInfo, IProvideDataBindingInfo, IProvideDesignerUIInfo
    {
        WebDataMenu _dataMenu;
        System.Web.UI.Design.TemplateGroupCollection _templateGroups;

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // Typed reference that the interface members below depend on; it is set here after the
            // base initialization.
            _dataMenu = (WebDataMenu)component;
            SetViewFlags(System.Web.UI.Design.ViewFlags.TemplateEditing, true);
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection list = new DesignerActionListCollection();

                list.AddRange(base.ActionLists);

                list.Add(new DataMenuDesignerActionList(this));
                return list;
            }
        }

        /// <summary>
        /// Smart-tag panel for the menu; its method names must match the public methods below,
        /// because the action items bind to them by name.
        /// </summary>
        internal class DataMenuDesignerActionList : DesignerActionList
        {
            DataMenuDesigner _designer = null;
            public DataMenuDesignerActionList(DataMenuDesigner designer)
                : base(designer.Component)
            {
                _designer = designer;
            }

            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection col = new DesignerActionItemCollection();
                col.Add(new DesignerActionMethodItem(this, "OnEditItemsClick", Infragistics.Web.UI.Design.Resources.DataMenuStrings.EditItems, "Description Text", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Data));
                col.Add(new DesignerActionMethodItem(this, "OnEditDataBindingsClick", Infragistics.Web.UI.Design.Resources.DataMenuStrings.EditDataBindings, "Description Text", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Data));
                col.Add(new DesignerActionMethodItem(this, "OnEditTemplatesClick", SR.GetString("EditTemplates"), "Description Text", Infragistics.Web.UI.Design.Resources.DesignerStrings.SmartTag_Category_Data));
                col.Add(new DesignerActionMethodItem(this, "ShowAboutBox", SR.GetString("AboutBox"), "Description Text"));

                return col;
            }

            /// <summary>
            /// The menu's Edit Items link reuses the designer's node-editing handler.
            /// </summary>
            public void OnEditItemsClick()
            {
                _designer.OnEditNodesClick(this, null);
            }

            public void OnEditDataBindingsClick()
            {
                _designer.OnEditDataBindingsClick(this, null);
            }

            public void OnEditTemplatesClick()
            {
                _designer.OnEditTemplatesClick();
            }

            public void ShowAboutBox()
            {
                _designer.ShowAboutBox(this, null);
            }
        }

        internal void OnEditTemplatesClick()
        {
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditTemplateCollection);
            editor.EditComponent(Component);
        }

        /// <summary>
        /// Same rebind rule as the tree: items are cleared and rebound only when a data source is
        /// set or the menu has no items.
        /// </summary>
        protected override void DataBind(BaseDataBoundControl dataBoundControl)
        {
            WebDataMenu ctl = ViewControl as WebDataMenu;

            if (
                (ctl.DataSourceID != null && ctl.DataSourceID.Length > 0) ||
                (
                    ctl.DataSource != null ||
                    ctl.Items.Count == 0
                )
                )
            {
                ctl.Items.Clear();
                base.DataBind(ctl);
            }
        }

        /// <summary>
        /// Builds a single-template ItemTemplate group, the Templates collection group and a
        /// per-item group, replacing the inherited groups.
        /// </summary>
        public override System.Web.UI.Design.TemplateGroupCollection TemplateGroups
        {
            get
            {
                System.Web.UI.Design.TemplateGroupCollection collection = base.TemplateGroups;
                collection.Clear();

                _templateGroups = new System.Web.UI.Design.TemplateGroupCollection();

                System.Web.UI.Design.TemplateGroup group = new System.Web.UI.Design.TemplateGroup(SR.GetString("MenuItemTemplate"));

                System.Web.UI.Design.TemplateDefinition template = new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("ItemTemplate"), Component, "ItemTemplate");
                template.SupportsDataBinding = true;
                group.AddTemplateDefinition(template);

                _templateGroups.Add(group);

                group = new System.Web.UI.Design.TemplateGroup(SR.GetString("TemplateCollection"));

                foreach (ItemTemplate item in _dataMenu.Templates)
                {
                    System.Web.UI.Design.TemplateDefinition templateCollectionTemplate = new System.Web.UI.Design.TemplateDefinition(this, item.ID, item, "Template");
                    templateCollectionTemplate.SupportsDataBinding = true;
                    group.AddTemplateDefinition(templateCollectionTemplate);
                }

                _templateGroups.Add(group);

                group = new System.Web.UI.Design.TemplateGroup(SR.GetString("ItemTemplates"));
                foreach (DataMenuItem menuItem in _dataMenu.AllItems)
                {
                    // Separator items get no template entry; an item with empty or null Text is
                    // listed as "Item Template".
                    if (!menuItem.IsSeparator)
                    {
                        string name = menuItem.Text;
                        if (string.IsNullOrEmpty(name))
                            name = "Item Template";
                        System.Web.UI.Design.TemplateDefinition itemTemplate = new System.Web.UI.Design.TemplateDefinition(this, name, menuItem, "Template");
                        itemTemplate.SupportsDataBinding = true;
                        group.AddTemplateDefinition(itemTemplate);
                    }
                }

                _templateGroups.Add(group);

                collection.AddRange(_templateGroups);

                return collection;
            }
        }

        string IProvideCollectionInfo.GetItemText(object item)
        {
            return ((DataMenuItem)item).Text;
        }

        /// <summary>
        /// Compares by reference with the menu's root Items to choose between the root-item and
        /// child-item default labels.
        /// </summary>
        object IProvideCollectionInfo.AddItem(object items)
        {
            DataMenuItem addedItem = null;
            if (items == _dataMenu.Items)
            {
                addedItem = ((DataMenuItemCollection)items).Add(SR.GetString("RootItem"));
            }
            else
            {
                addedItem = ((DataMenuItemCollection)items).Add(SR.GetString("ChildItem"));
            }
            return addedItem;
        }

        /// <summary>
        /// Removes the item through its owning collection and refreshes the preview even when the
        /// argument is not a menu item.
        /// </summary>
        void IProvideCollectionInfo.RemoveItem(object item)
        {
            DataMenuItem treeNode = item as DataMenuItem;
            if (treeNode != null)
            {
                treeNode.Owner.Remove(treeNode);
            }
            UpdateDesignTimeHtml();
        }

        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            ((DataMenuItem)item).Text = text;
            UpdateDesignTimeHtml();
        }

        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return _dataMenu.Items;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
            return 1;
        }

        ArrayList IProvideCollectionInfo.GetCollections()
        {
            ArrayList arr = new ArrayList(1);
            arr.Add(((IProvideCollectionInfo)this).GetRootItems());
            return arr;
        }
        /// <summary>
        /// no errors?
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }
        /// <summary>
        /// The text of the item
        /// </summary>
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "Text";
        }

        /// <summary>
        /// Adds a new item with the child label under the given item and returns it.
        /// </summary>
        object IProvideHierarchicalCollectionInfo.AddChildItem(object item)
        {
            DataMenuItem node = item as DataMenuItem;
            node = node.Items.Add(SR.GetString("ChildItem"));
            return node;
        }

        /// <summary>
        /// Returns null when the item has no children, so callers must test for null before
        /// iterating.
        /// </summary>
        IEnumerable IProvideHierarchicalCollectionInfo.GetChildItems(object item)
        {
            DataMenuItem node = item as DataMenuItem;
            if (node.HasChildren)
            {
                return node.Items;
            }
            return null;
        }

        /// <summary>
        /// The same swap as the tree's MoveUp, for example [A, B, C] becomes [A, C, B] when C moves
        /// up, followed by a preview refresh whether or not anything moved.
        /// </summary>
        void IProvideHierarchicalCollectionInfo.MoveUp(object item)
        {
            DataMenuItem node = item as DataMenuItem;
            DataMenuItemCollection collection = _dataMenu.Items;
            if (node.ParentItem != null)
                collection = node.ParentItem.Items;

            DataMenuItem prev = node.PreviousItem as DataMenuItem;
            if (prev != null)
            {
                node.Remove();
                collection.Insert(prev.Index, node);
            }

            UpdateDesignTimeHtml();
        }

        /// <summary>
        /// The same swap as the tree's MoveDown, for example [A, B, C] becomes [B, A, C] when A
        /// moves down, followed by a preview refresh.
        /// </summary>
        void IProvideHierarchicalCollectionInfo.MoveDown(object item)
        {
            DataMenuItem node = item as DataMenuItem;
            DataMenuItemCollection collection = _dataMenu.Items;
            if (node.ParentItem != null)
                collection = node.ParentItem.Items;

            DataMenuItem next = node.NextItem as DataMenuItem;
            if (next != null)
            {
                node.Remove();
                collection.Insert(next.Index + 1, node);
            }

            UpdateDesignTimeHtml();
        }

        Infragistics.Web.UI.Framework.Data.DataBindingCollection IProvideDataBindingInfo.GetDataBindings()
        {
            return _dataMenu.DataBindings;
        }

        /// <summary>
        /// The items argument is not used; a new empty menu-item binding is appended and returned.
        /// </summary>
        Infragistics.Web.UI.Framework.Data.DataBinding IProvideDataBindingInfo.AddDataBinding(IList items)
        {
            DataMenuItemBinding item = new DataMenuItemBinding();
            _dataMenu.DataBindings.Add(item);
            return item;
        }

        void IProvideDataBindingInfo.RemoveDataBinding(Infragistics.Web.UI.Framework.Data.DataBinding dataBinding)
        {
            if (dataBinding != null)
                _dataMenu.DataBindings.Remove(dataBinding as DataMenuItemBinding);
        }

        public string Key
        {
            get { return ""; }
        }

        public System.Drawing.Size Size
        {
            get { return System.Drawing.Size.Empty; }
        }

        public System.Drawing.Point Location
        {
            get { return System.Drawing.Point.Empty; }
        }

        public string Caption
        {
            get { return SR.GetString("EditDataMenuItems"); }
        }

        public string ComponentName
        {
            get { return SR.GetString("WebDataMenuCaption"); }
        }

        /// <summary>
        /// Handles only the template-collection command and labels entries by TemplateID; any other
        /// command gets null.
        /// </summary>
        public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            if (command == ComponentEditorCommand.EditTemplateCollection)
                return new ItemCollectionEditor(new DataMenuTemplateCollectionEditor(_dataMenu)) { TextLabelProperty = "TemplateID" };
            return null;
        }
    }

    /// <summary>
    /// Collection-editor adapter for the menu's Templates collection. New templates get the same
    /// value for their control ID and TemplateID, with no menu ID in front.
    /// </summary>
    internal class DataMenuTemplateCollectionEditor : IProvideCollectionInfo
    {
        WebDataMenu _dataMenu;

        internal DataMenuTemplateCollectionEditor(WebDataMenu dataMenu)
        {
            _dataMenu = dataMenu;
        }

        string IProvideCollectionInfo.GetItemText(object item)
        {
            return ((ItemTemplate)item).TemplateID;
        }
        object IProvideCollectionInfo.AddItem(object items)
        {
            ItemTemplate item = new ItemTemplate();
            // The editor must pass a ControlCollection, because the cast fails for any other type.
            ControlCollection col = (ControlCollection)items;
            // The number starts from the current count and climbs until neither the TemplateID
            // nor the control ID is already used in the collection.
            int templateNumber = col.Count;
            bool isNameTaken;
            do
            {
                isNameTaken = false;
                string candidate = "Template" + templateNumber.ToString();
                foreach (System.Web.UI.Control existing in col)
                {
                    ItemTemplate existingTemplate = existing as ItemTemplate;
                    // Entries that are not ItemTemplate are compared by control ID only.
                    if (existing.ID == candidate ||
                        (existingTemplate != null && existingTemplate.TemplateID == candidate))
                    {
                        templateNumber++;
                        isNameTaken = true;
                        break;
                    }
                }
            } while (isNameTaken);
            // Example: with two templates whose IDs are Template2 and Template3, the count gives
            // 2, the scan moves up through 3 to 4, and both names become Template4.
            item.TemplateID = "Template" + templateNumber.ToString();
            item.ID = "Template" + templateNumber.ToString();
            col.Add(item);
            return item;
        }

        void IProvideCollectionInfo.RemoveItem(object item)
        {
            System.Web.UI.Control con = item as System.Web.UI.Control;
            _dataMenu.Templates.Remove(con);
        }

        /// <summary>
        /// Removes all spaces before storing the TemplateID, so "Menu Item" is stored as
        /// "MenuItem".
        /// </summary>
        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            while (text.IndexOf(" ") >= 0)
                text = text.Replace(" ", "");

            ((ItemTemplate)item).TemplateID = text;
        }

        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return _dataMenu.Templates;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
            return 1;
        }

        ArrayList IProvideCollectionInfo.GetCollections()
        {
            ArrayList arr = new ArrayList(1);
            arr.Add(((IProvideCollectionInfo)this).GetRootItems());
            return arr;
        }
        /// <summary>
        /// no errors?
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        /// <summary>
        /// Tells the editor to label entries by their TemplateID property, which matches
        /// GetItemText above.
        /// </summary>
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "TemplateID";
        }
    }
}
