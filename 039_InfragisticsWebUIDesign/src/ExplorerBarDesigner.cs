/*
 * Gives design-time support to a WebExplorerBar. It adds smart-tag actions, rebuilds the template
 * groups used for template editing, and lets generic collection and hierarchy editors add, rename
 * and remove groups, items, data bindings and templates on the control. Initialize must run first,
 * because nearly every other member reads the _explorerBar field that it sets. The nested action
 * list forwards smart-tag clicks back to designer methods. InstantiateEditor answers the
 * EditTemplateCollection command that OnEditTemplatesClick issues. At design time, DataBind clears
 * the groups and rebinds them when a data source is set or no groups exist.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Design;
using Infragistics.Web;
using Infragistics.Web.UI;
using Infragistics.WebUI;
using Infragistics.Web.Design;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.Design;
using Infragistics.Win.Design;
using Infragistics.Design.Html;
using Infragistics.Web.UI.Framework.Data;
using System.Web.UI.WebControls.Expressions;
using System.Web.UI.Design.WebControls;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.IG_Shared;
using DataBinding = Infragistics.Web.UI.Framework.Data.DataBinding;
using DataBindingCollection = Infragistics.Web.UI.Framework.Data.DataBindingCollection;
using ItemTemplate = Infragistics.Web.UI.Framework.ItemTemplate;
using ItemTemplateCollection = Infragistics.Web.UI.Framework.ItemTemplateCollection;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Implements the collection, hierarchical collection, data binding and designer UI provider
	/// interfaces, so that shared editors can work on the explorer bar through this designer and
	/// never touch the control directly.
	/// </summary>
	public class ExplorerBarDesigner : HierararchicalDataBoundControlMainDesigner, IProvideHierarchicalCollectionInfo, IProvideCollectionInfo, IProvideDataBindingInfo, IProvideDesignerUIInfo
	{
        /// <summary>
        /// Holds the designed component cast to its concrete type. It is null until Initialize
        /// runs.
        /// </summary>
        private WebExplorerBar _explorerBar;
		/// <summary>
		/// Replaced on every read of TemplateGroups. It holds that read's three groups, which are
		/// also copied into the base collection.
		/// </summary>
		private TemplateGroupCollection _templateGroups;

        #region Initialization
        public override void Initialize(IComponent component) 
        {
			base.Initialize(component);

            // The cast throws InvalidCastException if this designer is attached to anything other
            // than a WebExplorerBar.
            _explorerBar = (WebExplorerBar)component;

			// Turns on template editing, which is what makes the groups built in TemplateGroups
			// reachable.
			this.SetViewFlags(ViewFlags.TemplateEditing, true);
		}
        #endregion //Initialization

        #region ActionLists
        public override DesignerActionListCollection ActionLists
		{
			get 
			{ 
				// A fresh collection is built on every read, with the base actions first and the
				// explorer bar actions appended after them.
				DesignerActionListCollection list = new DesignerActionListCollection();
				list.AddRange( base.ActionLists );
				
                list.Add(new ExplorerBarDesignerActionList(this));
								
				return list;
			}
		}
        #endregion // ActionLists

		#region ActionList Handlers

        internal void OnEditTemplatesClick()
        {
            // The editor is driven by the same command that InstantiateEditor checks for, so it
            // receives the template collection editor.
            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditTemplateCollection);
            editor.EditComponent(this.Component);
        }

		#endregion // ActionList Handlers

		#region Omitted code

        #region DataBinding

        /// <summary>
        /// Perform DataBinding
        /// </summary>
        protected override void DataBind(BaseDataBoundControl dataBoundControl)
        {
            // Works on ViewControl, the instance used for design-time rendering, rather than on
            // the dataBoundControl argument.
            WebExplorerBar webExplorerBar = (WebExplorerBar)ViewControl;
            // Rebinds when a DataSourceID or DataSource is set, or when the bar has no groups. A
            // bar with hand-made groups and no data source keeps them untouched.
            if ((!string.IsNullOrEmpty(webExplorerBar.DataSourceID) || webExplorerBar.DataSource != null) || webExplorerBar.Groups.Count == 0)
            {
                // Clearing first stops bound groups from being appended after the groups that
                // already exist.
                webExplorerBar.Groups.Clear();

                base.DataBind(webExplorerBar);
            }
        }

        #region IProvideDataBindingInfo Members

        DataBindingCollection IProvideDataBindingInfo.GetDataBindings()
        {
            return _explorerBar.DataBindings;
        }

        /// <summary>
        /// The items argument is not used. Each call appends one new ExplorerBarItemBinding to the
        /// control's DataBindings and returns it so the caller can configure it.
        /// </summary>
        DataBinding IProvideDataBindingInfo.AddDataBinding(IList items)
        {
            ExplorerBarItemBinding binding = new ExplorerBarItemBinding();
            _explorerBar.DataBindings.Add(binding);

            return binding;
        }

        void IProvideDataBindingInfo.RemoveDataBinding(DataBinding dataBinding)
        {
            // A null binding is ignored.
            if (dataBinding != null)
            {
                _explorerBar.DataBindings.Remove(dataBinding as ExplorerBarItemBinding);
            }
        }

        #endregion //IProvideDataBindingInfo Members

        #endregion //DataBinding

        /// <summary>
        /// Rebuilt on every read into three groups: the control's own ItemTemplate, one entry per
        /// template in Templates, and one entry for the Template property of each root group.
        /// </summary>
        public override TemplateGroupCollection TemplateGroups
        {
            get
            {
                TemplateGroupCollection tgc = base.TemplateGroups;
                // Clearing the base collection drops the groups from earlier reads, so they are
                // not listed twice.
                tgc.Clear();

                _templateGroups = new TemplateGroupCollection();

                TemplateGroup tg;

                TemplateDefinition td;

                // Group
                tg = new TemplateGroup(SR.GetString("GroupTemplate"));
                // Edits the ItemTemplate property of the control itself, under the group template
                // caption.
                td = new TemplateDefinition(
                    this,
                    SR.GetString("GroupTemplate"),
                    this.Component,
                    "ItemTemplate");
                td.SupportsDataBinding = true;
                tg.AddTemplateDefinition(td);
                _templateGroups.Add(tg);

                // TemplateCollection
                tg = new TemplateGroup(SR.GetString("TemplateCollection"));

                // Each definition is titled by the template's ID and edits that template's
                // Template property. An empty Templates collection still adds an empty group.
                foreach (ItemTemplate template in _explorerBar.Templates)
                {
                    td = new TemplateDefinition(
                        this,
                        template.ID,
                        template,
                        "Template");
                    td.SupportsDataBinding = true;
                    tg.AddTemplateDefinition(td);
                }
                _templateGroups.Add(tg);

                tg = new TemplateGroup(SR.GetString("WebExplorerBarTemplates"));
                string templateName;
                // Only root groups in Groups get entries. Nested items get none.
                foreach (ExplorerBarItemBase item in _explorerBar.Groups)
                {
                    templateName = item.Text;
                    // Every group with empty text gets the same fixed title, so several untitled
                    // groups appear under identical names.
                    if (string.IsNullOrEmpty(templateName))
                        templateName = "Group Template";
                    td = new TemplateDefinition(
                        this,
                        templateName,
                        item,
                        "Template");
                    td.SupportsDataBinding = true;
                    tg.AddTemplateDefinition(td);
                }

                _templateGroups.Add(tg);
                // Returns the cleared base collection refilled with this read's groups, so callers
                // always see the current templates.
                tgc.AddRange(_templateGroups);
                
                return tgc;

            }
        }        

        #region IProvideCollectionInfo Members

        string IProvideCollectionInfo.GetItemText(object item)
        {
            return (item as ExplorerBarItemBase).Text;
        }

        object IProvideCollectionInfo.AddItem(object items)
        {
            ExplorerBarItemBase retVal;

            // Compared by reference. The root Groups collection gets a new ExplorerBarGroup. Any
            // other collection is cast to ExplorerBarItemCollection and gets an ExplorerBarItem,
            // and that cast throws InvalidCastException for other types.
            if (items == _explorerBar.Groups)
            {
                // Add a group
                ExplorerBarGroup group = new ExplorerBarGroup();
                group.Text = SR.GetString("WebExplorerBarGroup");
                _explorerBar.Groups.Add(group);

                retVal = group;
            }
            else 
            {
                ExplorerBarItem item = new ExplorerBarItem();
                item.Text = SR.GetString("WebExplorerBarItem");
                ((ExplorerBarItemCollection)items).Add(item);

                retVal = item;
            }

            
            return retVal; 

        }

        void IProvideCollectionInfo.RemoveItem(object item)
        {
            // An item is removed through its owning collection. A group is also passed to
            // Groups.Remove. The design surface is redrawn afterwards.
            ExplorerBarItemBase itemBase = item as ExplorerBarItemBase;
            if (itemBase != null)
                itemBase.Owner.Remove(itemBase);

            if (item is ExplorerBarGroup)
                _explorerBar.Groups.Remove(item as ExplorerBarGroup);

            UpdateDesignTimeHtml();
        }

        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            (item as ExplorerBarItemBase).Text = text;
            // Redraws the design surface so that the new text shows at once.
            UpdateDesignTimeHtml();
        }

        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            // InitializeGroups runs on the group collection each time before it is handed out.
            _explorerBar.InitializeGroups(_explorerBar.Groups);
            return _explorerBar.Groups;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
            // Only one collection is exposed, the root Groups, which GetCollections wraps in a
            // one-element list.
            return 1;
        }

        ArrayList IProvideCollectionInfo.GetCollections()
        {
            ArrayList collections = new ArrayList(1);
            collections.Add(((IProvideCollectionInfo)this).GetRootItems());
            return collections;
        }

        /// <summary>
        /// Returns whether the actual collection is valid or not.
        /// </summary>
        /// <returns>True if valid, false if not valid</returns>
        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            // Tells editors to label items by their Text property.
            return "Text";
        }

        #endregion //IProvideCollectionInfo Members

        #region IProvideHierarchicalCollectionInfo Members

        /// <summary>
        /// Appends a new ExplorerBarItem, built around a new DataTreeNode, to the Items of the
        /// given group or item, and returns the new item.
        /// </summary>
        object IProvideHierarchicalCollectionInfo.AddChildItem(object item)
        {
            ExplorerBarItemBase nodeItem = item as ExplorerBarItemBase;
            DataTreeNode newNode = new DataTreeNode(SR.GetString("ChildNode"));

            ExplorerBarItem treeItem = new ExplorerBarItem(newNode);
            treeItem.Text = SR.GetString("WebExplorerBarItem");

            nodeItem.Items.Add(treeItem);
            return treeItem;
        }

        IEnumerable IProvideHierarchicalCollectionInfo.GetChildItems(object item)
        {
            ExplorerBarItemBase treeItem = item as ExplorerBarItemBase;
            // Leaves return null rather than an empty collection, so callers must check for null.
            if (treeItem.HasChildren)
                return treeItem.Items;
            else
                return null;
        }

        void IProvideHierarchicalCollectionInfo.MoveUp(object itemObject)
        {
        }

        void IProvideHierarchicalCollectionInfo.MoveDown(object itemObject)
        {
           
        }

        #endregion //IProvideHierarchicalCollectionInfo Members

        #region IProvideDataBindingInfo Members

        private DataBindingCollection GetDataBindings()
        {
            return _explorerBar.DataBindings;
        }

        private DataBinding AddDataBinding(IList items)
        {
            return null;
        }

        private void RemoveDataBinding(DataBinding dataBinding)
        {
        }

        #endregion //IProvideDataBindingInfo Members

        #region IProvideDesignerUIInfo Members

        public string Key
        {
            get
            {
                return string.Empty;
            }
        }

        public Size Size
        {
            get
            {
                return Size.Empty;
            }
        }

        public Point Location
        {
            get
            {
                return Point.Empty;
            }
        }

        /// <summary>
        /// Resource text used as the title of the item editor.
        /// </summary>
        public string Caption
        {
            get
            {
                return SR.GetString("EditWebExplorerBarItems");
            }
        }

        public string ComponentName
        {
            get
            {
                return SR.GetString("WebExplorerBarCaption");
            }
        }

        #endregion // IProvideDesignerUIInfo Members

        public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            // Only the template collection command produces an editor. Any other command returns
            // null.
            if (command != ComponentEditorCommand.EditTemplateCollection)
                return null;

            // Wraps an ExplorerBarTemplateCollectionEditor so that the generic
            // ItemCollectionEditor edits the control's Templates, labelling items with the
            // template ID resource text.
            return new ItemCollectionEditor(new ExplorerBarTemplateCollectionEditor(_explorerBar)) { TextLabelProperty = SR.GetString("TemplateID") };
        }

        protected override IHierarchicalEnumerable GetSampleDataSource()
        {
            // A new sample source is created on each call: three expanded groups with three items
            // each.
            return new ExplorerBarSampleDataSource();
        }

		#endregion // OMITTED CODE

		#region Nested classes
		/// <summary>
		/// The smart-tag menu. Each public method is named by a DesignerActionMethodItem and
		/// forwards the click to the designer.
		/// </summary>
		internal class ExplorerBarDesignerActionList : DesignerActionList
		{
            private ExplorerBarDesigner _designer;
            
            public ExplorerBarDesignerActionList(ExplorerBarDesigner designer)
                : base(designer.Component)
            {
                this._designer = designer;
            }
			
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection actionList = new DesignerActionItemCollection();

				// Methods are named by string and found by reflection, so renaming one of the
				// methods below breaks its menu entry.
				actionList.Add( new DesignerActionMethodItem( this, "OnEditGroupsClick", ExplorerBarStrings.EditGroups, "Description Text", DesignerStrings.SmartTag_Category_Data) );

				actionList.Add( new DesignerActionMethodItem( this, "OnEditDataBindingsClick", ExplorerBarStrings.EditDataBindings, "Description Text", DesignerStrings.SmartTag_Category_Data) );

                actionList.Add(new DesignerActionMethodItem(this, "OnEditTemplatesClick", SR.GetString("EditTemplates"),
                   "Description Text", DesignerStrings.SmartTag_Category_Data));

				// This is the only entry without a category; the other three are grouped under
				// data.
				actionList.Add( new DesignerActionMethodItem( this, "ShowAboutBox", SR.GetString("AboutBox"), "Description Text") );

				return actionList;
			}   
         
			public void OnEditGroupsClick()
			{
				// Passes this list as the sender and null as the event arguments.
				this._designer.OnEditNodesClick(this, null);
			}

            public void OnEditDataBindingsClick()
            {
                this._designer.OnEditDataBindingsClick(this, null);
            }

            public void OnEditTemplatesClick()
            {
                this._designer.OnEditTemplatesClick();
            }
			
			// Method to launch the About Box
			public void ShowAboutBox()
			{
				this._designer.ShowAboutBox(this, null);
			}
		} 
		#endregion //Nested classes
    }
}
