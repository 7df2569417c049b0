/*
 * Builds a fixed hierarchy for previewing the explorer bar at design time: three expanded groups,
 * each holding three items, named by resource format strings filled with their index.
 * ExplorerBarSampleDataSource enumerates wrappers, using ExplorerBarSampleGroup for groups and
 * ExplorerBarSampleItem for items. Each wrapper's GetChildren builds a new source over its
 * object's Items, so the tree is walked one level at a time. The wrappers report no parent and an
 * empty path.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.WebUI;
using Infragistics.Design.Html;
using Infragistics.Design;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.Design.Resources;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Stores wrappers in _list. GetHierarchyData only casts, because every entry is already an
    /// IHierarchyData.
    /// </summary>
    internal class ExplorerBarSampleDataSource : IHierarchicalEnumerable
    {
        System.Collections.ArrayList _list = new System.Collections.ArrayList();

        public ExplorerBarSampleDataSource()
        {
            
        // The group index i runs from 1 to 3 and fills the group name format, so the three names
        // differ only by that number. The item index j restarts at 1 in each group.
        for (int i = 1; i <= 3; i++)
            {
                ExplorerBarGroup group = new ExplorerBarGroup(string.Format(SR.GetString("SampleGroupName"), i));
                group.Expanded = true;

                for (int j = 1; j <= 3; j++)
                {

                    ExplorerBarItem item = new ExplorerBarItem(string.Format(SR.GetString("SampleItemName"), j));
                    group.Items.Add(item);
                }

                _list.Add(new ExplorerBarSampleGroup(group));
            }

        }

        /// <summary>
        /// Wraps each element of an item collection as an ExplorerBarSampleItem. An empty
        /// collection gives an empty source.
        /// </summary>
        public ExplorerBarSampleDataSource(ExplorerBarItemCollection coll)
        {
            foreach (ExplorerBarItem item in coll)
            {
                _list.Add(new ExplorerBarSampleItem(item));
            }
        }

        #region IHierarchicalEnumerable Members

        public IHierarchyData GetHierarchyData(object enumeratedItem)
        {
            return (IHierarchyData)enumeratedItem;
        }

        #endregion //IHierarchicalEnumerable Members

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion
    }

    internal class ExplorerBarSampleGroup : IHierarchyData
    {
        ExplorerBarGroup _group;

        public ExplorerBarSampleGroup(ExplorerBarGroup group)
        {
            this._group = group;
        }

        public override string ToString()
        {
            return _group.Text;
        }

        #region IHierarchyData Members

        public IHierarchicalEnumerable GetChildren()
        {
            // Each call creates a new source and new wrappers over the group's Items, so repeated
            // calls return different objects.
            return new ExplorerBarSampleDataSource(_group.Items);
        }

        public IHierarchyData GetParent()
        {
            return null;
        }

        public bool HasChildren
        {
            get { return _group.HasChildren; }
        }

        public object Item
        {
            get { return _group; }
        }

        public string Path
        {
            get { return string.Empty; }
        }

        public string Type
        {
            // Fixed type names tell group wrappers apart from item wrappers.
            get { return "ExplorerBarGroup"; }
        }

        #endregion //IHierarchyData Members
    }

    internal class ExplorerBarSampleItem : IHierarchyData
    {
        ExplorerBarItem _item;

        public ExplorerBarSampleItem(ExplorerBarItem item)
        {
            this._item = item;
        }

        public override string ToString()
        {
            return _item.Text;
        }

        #region IHierarchyData Members

        public IHierarchicalEnumerable GetChildren()
        {
            // Same pattern as for groups: a new source over this item's Items, which is empty for
            // a leaf.
            return new ExplorerBarSampleDataSource(_item.Items);
        }

        public IHierarchyData GetParent()
        {
            return null;
        }

        public bool HasChildren
        {
            get { return _item.HasChildren; }
        }

        public object Item
        {
            get { return _item; }
        }

        public string Path
        {
            get { return string.Empty; }
        }

        public string Type
        {
            get { return "ExplorerBarItem"; }
        }

        #endregion //IHierarchyData Members
    }
}
