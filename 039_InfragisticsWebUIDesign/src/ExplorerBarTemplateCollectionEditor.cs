using System;
using System.Collections;

using Infragistics.Web.UI.Design;
using Infragistics.Web.UI;
using System.Web.UI;
using Infragistics.Web.UI.NavigationControls;
using ItemTemplate = Infragistics.Web.UI.Framework.ItemTemplate;
using ItemTemplateCollection = Infragistics.Web.UI.Framework.ItemTemplateCollection;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Collection editor adapter for the control's ItemTemplate collection, with text shown and
    /// edited through TemplateID.
    /// </summary>
    internal class ExplorerBarTemplateCollectionEditor : IProvideCollectionInfo
    {
        private WebExplorerBar _explorerBar;

        internal ExplorerBarTemplateCollectionEditor(WebExplorerBar dataTree)
        {
            this._explorerBar = dataTree;
        }

        string IProvideCollectionInfo.GetItemText(object item)
        {
            return (item as ItemTemplate).TemplateID;
        }

        /// <summary>
        /// A new template gets the first suffix not already in use, checked against both its
        /// TemplateID and its ID. For example, with an ID of "Bar1" and Template1 taken, the new
        /// template gets "Template2" and "Bar1Template2".
        /// </summary>
        object IProvideCollectionInfo.AddItem(object items)
        {
            ItemTemplate newItem = new ItemTemplate();

            int i = 1;
            bool found = false;
            string id = "Template" + i.ToString();
            string templateID = _explorerBar.ID + id;

            ItemTemplateCollection its = (ItemTemplateCollection)items;

            // Repeat the following until there is no item in the treeview 
            // that is named the same as the new item text.
            do
            {
                found = false;
                // A match restarts the scan from the beginning with the next number, so the loop
                // ends only after one full pass finds no clash.
                for (int itemIndex = 0; itemIndex < its.Count; itemIndex++)
                {
                    if ((its[itemIndex]).TemplateID == id ||
                        (its[itemIndex]).ID == templateID)
                    {
                        // The template name is taken, add 1 to the default text suffix and try again.
                        i++;
                        id = "Template" + i.ToString();
                        templateID = _explorerBar.ID + id;
                        found = true;
                        break;
                    }
                }
            } while (found == true);

            // Found an unused template name, use it.
            newItem.TemplateID = id;
            newItem.ID = templateID;

            its.Add(newItem);

            return newItem;
        }

        void IProvideCollectionInfo.RemoveItem(object item)
        {
            Control itemControl = item as Control;
            
            _explorerBar.Templates.Remove(itemControl);
        }

        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
            //Get rid of whitespace.
            while (text.IndexOf(" ") >= 0)
                text = text.Replace(" ", "");

            (item as ItemTemplate).TemplateID = text;
        }

        System.Collections.IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return _explorerBar.Templates;
        }

        int IProvideCollectionInfo.GetCollectionCount()
        {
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
            return "Text";
        }
    }
}
