/*
 * Provides design-time support for WebDropDown. It builds the template groups offered for editing
 * and adds smart-tag actions for items, templates and the About box. It also implements the
 * collection, data-binding and designer-UI contracts that the shared editor dialogs call back
 * into. Item editing works directly on the drop-down's Items collection. Template-collection
 * editing swaps in DropDownTemplateCollectionEditor, which manages the control's Templates and
 * generates unique template IDs. Initialize must run first, because the other members read the
 * cached WebDropDown. Design-time binding clears the preview's items before rebinding whenever a
 * data source is set or there are no items.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design;

using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.Framework.Data;
using ItemTemplate = Infragistics.Web.UI.Framework.ItemTemplate;
using ItemTemplateCollection = Infragistics.Web.UI.Framework.ItemTemplateCollection;

namespace Infragistics.Web.UI.Design
{
    public class DropDownDesigner : ListDesigner, IProvideCollectionInfo, IProvideDesignerUIInfo, IProvideDataBindingInfo
    {
        #region Variables

        /// <summary>
        /// Set in Initialize and read by the template, binding and collection members, which all
        /// assume it is non-null.
        /// </summary>
        private WebDropDown _dropDown;
        /// <summary>
        /// Replaced by a new collection on every read of TemplateGroups, so it only reflects the
        /// most recent call.
        /// </summary>
        private TemplateGroupCollection _templateGroups;

        #endregion

        #region Properties

        #region Designer Actions

        // DesignerActionList derived class which contains the actual actions on the
        // control and decides the order they appear in
        internal class DropDownDesignerActionList : DesignerActionList
        {
            /// <summary>
            /// Keeps the owning designer so the smart-tag methods can forward to its protected
            /// handlers.
            /// </summary>
            private DropDownDesigner _designer;

            public DropDownDesignerActionList(DropDownDesigner designer)
                : base(designer.Component)
            {
                this._designer = designer;
            }

            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();

                // Each method name passed here must match a method on this action list, because
                // the panel finds the method by name.
                items.Add(new DesignerActionMethodItem(this, "OnEditItemsClick",
                                                              SR.GetString("EditItems"), "Description Text",
                                                              SR.GetString("DropDown_EditItems_Category")));
                items.Add(new DesignerActionMethodItem(this, "OnEditTemplatesClick",
                                                              SR.GetString("EditTemplates"), "Description Text",
                                                              DesignerStrings.SmartTag_Category_Data));
                items.Add(new DesignerActionMethodItem(this, "ShowAboutBox",
                                                              SR.GetString("AboutBox"), "Description Text"));

                return items;
            }

            public void OnEditItemsClick()
            {
                // Forwards to the inherited item-collection handler, which opens the component
                // editor and does not use the sender or event arguments.
                _designer.OnEditItemsClick(this, null);
            }

            public void OnEditDataBindingsClick()
            {
                _designer.OnEditDataBindingsClick(this, null);
            }

            protected void ShowAboutBox()
            {
                _designer.ShowAboutBox(this, null);
            }

            internal void OnEditTemplatesClick()
            {
                // Opens the component editor with the template-collection command, the same
                // command InstantiateEditor below answers with an ItemCollectionEditor over the
                // control's Templates.
                ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditTemplateCollection);
                editor.EditComponent(this.Component);
            }
        }

        #endregion

        #region TemplateGroups Override

        public override TemplateGroupCollection TemplateGroups
        {
            get
            {
                // Grab the original Template Collection (should be empty)
                TemplateGroupCollection collection = base.TemplateGroups;
                // The base collection is emptied on every read, so groups built by an earlier call
                // are not added a second time.
                collection.Clear();

                _templateGroups = new TemplateGroupCollection();

                // Create and collect all Template Groups
                TemplateGroup templateGroup;

                #region Named (individual) Templates

                // The first group holds the four fixed templates that belong to the control
                // itself; each definition edits the named template property on the component.
                templateGroup = new TemplateGroup(SR.GetString("DropDownTemplates"));//_(!Text:DropDownTemplates)

                System.Web.UI.Design.TemplateDefinition itemTemplateDefinition =
                    new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("ItemTemplate"), this.Component, "ItemTemplate");  // Don't reference a control or control has to be on page
                // Only the item template accepts data-binding expressions; the loading, footer and
                // header templates below are marked as not supporting them.
                itemTemplateDefinition.SupportsDataBinding = true;
                templateGroup.AddTemplateDefinition(itemTemplateDefinition);

                System.Web.UI.Design.TemplateDefinition dataLoadTemplateDefinition =
                    new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("DataLoadingTemplate"), this.Component, "DataLoadingTemplate");  // Don't reference a control or control has to be on page
                dataLoadTemplateDefinition.SupportsDataBinding = false;
                templateGroup.AddTemplateDefinition(dataLoadTemplateDefinition);

                System.Web.UI.Design.TemplateDefinition footerTemplateDefinition =
                    new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("FooterTemplate"), this.Component, "FooterTemplate");  // Don't reference a control or control has to be on page
                footerTemplateDefinition.SupportsDataBinding = false;
                templateGroup.AddTemplateDefinition(footerTemplateDefinition);

                System.Web.UI.Design.TemplateDefinition headerTemplateDefinition =
                    new System.Web.UI.Design.TemplateDefinition(this, SR.GetString("HeaderTemplate"), this.Component, "HeaderTemplate");  // Don't reference a control or control has to be on page
                headerTemplateDefinition.SupportsDataBinding = false;
                templateGroup.AddTemplateDefinition(headerTemplateDefinition);

                // Added first, so the named templates come before the collection and item groups
                // in the editor.
                _templateGroups.Add(templateGroup);

                #endregion

                #region Collection Templates

                templateGroup = new TemplateGroup(SR.GetString("TemplateCollection"));//_(!Text:TemplateCollection)

                // The second group has one definition per entry in the control's Templates
                // collection, titled by the entry's ID and editing that entry's "Template"
                // property.
                foreach (ItemTemplate template in (ItemTemplateCollection)_dropDown.Templates)
                {
                    System.Web.UI.Design.TemplateDefinition definition =
                        new System.Web.UI.Design.TemplateDefinition(this, template.ID, template, "Template");
                    definition.SupportsDataBinding = true;
                    templateGroup.AddTemplateDefinition(definition);
                }

                _templateGroups.Add(templateGroup);

                #endregion

                #region Item Templates

                templateGroup = new TemplateGroup(SR.GetString("ItemTemplates"));//_(!Text:ItemTemplates)

                // The third group has one definition per drop-down item, so each item can carry
                // its own template edited through its "Template" property.
                foreach (DropDownItem item in (DropDownItemCollection)_dropDown.Items)
                {
                    // Name it by the primary caption
                    string templateName = item.Text;
                    // Items with null or empty text all receive the same fallback title, so
                    // several definitions can share a name.
                    if (string.IsNullOrEmpty(templateName))
                        templateName = "Item Template";

                    System.Web.UI.Design.TemplateDefinition definition =
                        new System.Web.UI.Design.TemplateDefinition(this, templateName, item, "Template");
                    definition.SupportsDataBinding = true;
                    templateGroup.AddTemplateDefinition(definition);
                }

                _templateGroups.Add(templateGroup);
                #endregion


                // return them
                collection.AddRange(_templateGroups);

                // Returns the base collection object refilled with the three groups, not the
                // cached field itself.
                return collection;
            }
        }
        #endregion
        #endregion // Properties

        #region Methods

        #region Overrides

        public override void Initialize(IComponent component)
        {
            // Caches the component as a WebDropDown before base initialization; any other
            // component type throws with a localized message.
            _dropDown = component as WebDropDown;
            if (_dropDown == null)
            {
                throw new ArgumentException(SR.GetString("ControlNotDropDown"), "component");
            }

            base.Initialize(component);

            // Prevent the Control from rendering its own template content in DataBind mode
            SetViewFlags(ViewFlags.TemplateEditing, true);

        }

        public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection actionLists = new DesignerActionListCollection();
                // Inherited actions come first, and the drop-down panel is appended after them; a
                // new collection is built on every read.
                actionLists.AddRange(base.ActionLists);
                actionLists.Add(new DropDownDesignerActionList(this));
                return actionLists;
            }
        }

        protected override void DataBind(System.Web.UI.WebControls.BaseDataBoundControl dataBoundControl)
        {
            // Because the base designer uses a preview control, ViewControl is the preview copy,
            // so clearing its items does not touch the component's own item list.
            WebDropDown control = (WebDropDown)this.ViewControl;
            // Since && binds tighter than ||, binding runs when a non-empty DataSourceID or a
            // DataSource is set, or when Items exists and is empty. For example, a control with no
            // source and three static items is left alone and not bound.
            if (control.DataSourceID != null && control.DataSourceID.Length > 0 || control.DataSource != null ||
                (control.Items != null && control.Items.Count == 0))
            {
                // Clear out static items and columns
                control.Items.Clear();

                // Rebind to new DataSource
                base.DataBind(control);
            }
        }

        #endregion // Overrides

        #region IProvideDataBindingInfo Members

        DataBindingCollection IProvideDataBindingInfo.GetDataBindings()
        {
            // Hands out the binding manager's live collection, so changes made in the dialog apply
            // to the control directly.
            return _dropDown.DataBindingManager.DataBindings;
        }

        DataBinding IProvideDataBindingInfo.AddDataBinding(IList items)
        {
            // The items argument is not used; each call creates one new item binding tied to this
            // drop-down and appends it to the manager's bindings.
            DropDownItemBinding dropDownItemBinding = new DropDownItemBinding(this._dropDown);
            _dropDown.DataBindingManager.DataBindings.Add(dropDownItemBinding);
            return dropDownItemBinding;
        }

        void IProvideDataBindingInfo.RemoveDataBinding(DataBinding dataBinding)
        {
            if (dataBinding != null)
            {
                // A binding that is not a DropDownItemBinding becomes null through the "as" cast
                // before Remove is called.
                _dropDown.DataBindingManager.DataBindings.Remove((dataBinding as DropDownItemBinding));
            }
        }


        #endregion // IProvideDataBindingInfo Members

        #region IProvideCollectionInfo Members

        string IProvideCollectionInfo.GetItemText(object item)
        {
            // Only an exactly empty string gets the localized placeholder; a null Text does not
            // equal string.Empty and is returned as it is.
            if (((DropDownItem)item).Text == string.Empty)
            {
                return SR.GetString("DropDownItemText");//_(!Text:DropDownItemText)
            }
            else
            {
                return ((DropDownItem)item).Text;
            }
        }

        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            // Returns the live Items collection, so the editor adds and removes items in place.
            return this._dropDown.Items;
        }

        object IProvideCollectionInfo.AddItem(object items)
        {
            // A new item starts with the localized default caption, is appended to the passed
            // collection, and the surface is then refreshed so it shows the addition.
            DropDownItem newItem = new DropDownItem();
            newItem.Text = SR.GetString("DropDownItemText");//_(!Text:DropDownItemText)
            ((DropDownItemCollection)items).Add(newItem);

            UpdateDesignTimeHtml();

            return newItem;
        }

        void IProvideCollectionInfo.RemoveItem(object item)
        {
            DropDownItem dropDownItem = item as DropDownItem;

            if (dropDownItem != null)
            {
                // And always remove from the top collection
                ((IList)_dropDown.Items).Remove(dropDownItem);
            }
            // The refresh runs even when the argument was not a DropDownItem and nothing was
            // removed.
            UpdateDesignTimeHtml();
        }

        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            ((DropDownItem)item).Text = text;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
            // Exactly one collection, the Items list, which GetCollections wraps in a one-element
            // list.
            return 1;
        }

        System.Collections.ArrayList IProvideCollectionInfo.GetCollections()
        {
            return new ArrayList(1) { ((IProvideCollectionInfo)this).GetRootItems() };
        }

        bool IProvideCollectionInfo.Validate()
        {
            // No validation is performed, so the dialog's contents are always accepted.
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            // Items are labelled by their Text property, which is also the property SetItemText
            // writes.
            return "Text";
        }

        #endregion

        #region IProvideDesignerUIInfo Members

        /// <summary>
        /// The key, size and location are all empty values; the captions and InstantiateEditor are
        /// the members that supply real content.
        /// </summary>
        public string Key{get { return ""; }}

        public Size Size{get { return Size.Empty; }}

        public Point Location{get { return Point.Empty; }}


        public string Caption
        {
            get { return SR.GetString("EditDropDownItems");}//_(!Text:EditDropDownItems)
        }
        public string ComponentName { get { return SR.GetString("DropDownComponentName"); } }//_(!Text:DropDown)

        public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            // Only template-collection editing gets a custom editor; every other command returns
            // null.
            if (command == ComponentEditorCommand.EditTemplateCollection)
            {
                //If editing template collection we want to create an ItemCollectionEditor using DropDownTemplateCollectionEditor
                //as the IProvideCollectionInfo implementation (since the DD template collection is super basic... we just set 
                //the Display Text to the templateid).
                ItemCollectionEditor editor = new ItemCollectionEditor(new DropDownTemplateCollectionEditor(this._dropDown));
                // Labels the text field as the ID, since the template editor's GetItemText shows
                // each template's TemplateID.
                editor.TextLabelProperty = "(ID)";
                return editor;
            }
            return null;
        }

        #endregion // IProvideDesignerUIInfo
        #endregion // Methods
    }

    /// <summary>
    /// Implements the collection contract over the drop-down's Templates, using each template's
    /// TemplateID as its display text. This lets the shared item-collection editor add, rename and
    /// remove templates.
    /// </summary>
    internal class DropDownTemplateCollectionEditor : IProvideCollectionInfo
    {
        WebDropDown _dropDown;

        internal DropDownTemplateCollectionEditor(WebDropDown dropDown)
        {
            this._dropDown = dropDown;
        }

        #region IProvideCollectionInfo Members

        string IProvideCollectionInfo.GetItemText(object item)
        {
            // Display text is the TemplateID, not the template's control ID.
            return ((ItemTemplate)item).TemplateID;
        }

        object IProvideCollectionInfo.AddItem(object items)
        {
            // The new template starts empty; only its TemplateID and ID are assigned before it is
            // appended.
            ItemTemplate newTemplate = new ItemTemplate();

            // Numbering starts at 1 and rises until neither the TemplateID nor the control ID
            // (drop-down ID plus TemplateID) is already in use.
            int templateCount = 1;

            bool idExists = false;
            string templateID = "Template" + templateCount.ToString();
            string newID = this._dropDown.ID + templateID;

            //Update the new template ID's if they already exist
            ItemTemplateCollection collection = (ItemTemplateCollection)items;
            // The whole collection is rescanned after every bump, because the new candidate may
            // collide with an entry already passed. For example, with drop-down ID "DD1" and
            // existing Template1 and Template2, the scans yield "Template3" and "DD1Template3".
            do
            {
                idExists = false;
                for (int i = 0; i < collection.Count; i++)
                {
                    // A match on either the TemplateID or the control ID counts as a collision.
                    if (collection[i].TemplateID == templateID || collection[i].ID == newID)
                    {
                        templateCount++;
                        templateID = "Template" + templateCount.ToString();
                        newID = this._dropDown.ID + templateID;
                        idExists = true;
                        break;
                    }
                }
            } while (idExists);

            // Assign IDs
            newTemplate.TemplateID = templateID;
            newTemplate.ID = newID;

            // Add the template to the collection
            collection.Add(newTemplate);


            return newTemplate;
        }

        void IProvideCollectionInfo.RemoveItem(object item)
        {
            System.Web.UI.Control control = item as System.Web.UI.Control;
            ((System.Web.UI.ControlCollection)this._dropDown.Templates).Remove(control);
        }

        /// <summary>
        /// Every space is removed from the entered text before it becomes the TemplateID; for
        /// example, "My Template" becomes "MyTemplate".
        /// </summary>
        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            //Remove spaces... these would mess up the designer.
            for (; (text.IndexOf(" ") >= 0); text = text.Replace(" ", ""));

            ((ItemTemplate)item).TemplateID = text;
        }


        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            // Returns the drop-down's live Templates collection, the same one AddItem and
            // RemoveItem change.
            return this._dropDown.Templates;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
            return 1;
        }

        System.Collections.ArrayList IProvideCollectionInfo.GetCollections()
        {
            return new ArrayList(1) { ((IProvideCollectionInfo)this).GetRootItems() };
        }

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "Text";
        }

        #endregion
    }


}
