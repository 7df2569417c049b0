/*
 * Adapts a grouping settings' grouped-column collection to the collection-editor interface for a
 * hierarchical grid designer. Items are labeled by ColumnKey, or by a localized placeholder when
 * the key is empty. New items are appended, removals refresh the designer's design-time HTML, and
 * validation only warns about empty or placeholder keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Web.UI.GridControls;


namespace Infragistics.Web.UI.Design
{
    #region Hierarchical datagrid types
    public class GroupedColumnDesignerInfo : IProvideCollectionInfo
    {
        private GroupedColumns _groupedColumns;
        private GroupingSettings _groupingSettings;
        private WebHierarchicalDataGridDesigner _designer;

        /// <summary>
        /// The grouping settings become the collection's owner only when none is set, so an
        /// existing owner is kept.
        /// </summary>
        public GroupedColumnDesignerInfo(GroupingSettings groupingSettings, GroupedColumns groupedColumns, WebHierarchicalDataGridDesigner designer)
        {
            this._groupedColumns = groupedColumns;
            // Check if the settings columns owner is null (IC-50781)
            if (this._groupedColumns.Owner == null)
            {
                _groupedColumns.Owner = groupingSettings;
            }
            this._groupingSettings = groupingSettings;
            this._designer = designer;
        }

        #region IProvideCollectionInfo Members
        public System.Collections.IEnumerable GetRootItems()
        {
            return this._groupedColumns;
        }
        /// <summary>
        /// A non-grouped-column item or an empty key yields the placeholder, which Validate counts
        /// as unset.
        /// </summary>
        public string GetItemText(object item)
        {
            GroupedColumn setting = item as GroupedColumn;
            if (setting != null && !String.IsNullOrEmpty(setting.ColumnKey))
                return setting.ColumnKey;

            return SR.GetString("WHDG_Def_ColKey_GroupedCol");
        }
        /// <summary>
        /// Does nothing; the label always comes from ColumnKey.
        /// </summary>
        public void SetItemText(object item, string text)
        {
        }
        /// <summary>
        /// The items argument is ignored; a new grouped column is appended with no key.
        /// </summary>
        public object AddItem(object items)
        {
            GroupedColumn columnSetting = new GroupedColumn();
            _groupedColumns.Add(columnSetting);
            return columnSetting;
        }

        /// <summary>
        /// The designer is called without a null check, so removals need a designer; the refresh
        /// runs even if nothing was removed.
        /// </summary>
        public void RemoveItem(object item)
        {
            GroupedColumn setting = item as GroupedColumn;
            if (setting != null)
            {
                _groupedColumns.Remove(setting);
            }

            //Make Parent Dirty For Issue Fix
            _designer.UpdateDesignTimeHtml();
        }
        public int GetCollectionCount()
        {
            return 0;
        }
        public System.Collections.ArrayList GetCollections()
        {
            return new System.Collections.ArrayList(1) { ((IProvideCollectionInfo)this).GetRootItems() };
        }
        #endregion

        #region IProvideCollectionInfo Members

        /// <summary>
        /// Keys are not looked up in any column set; the only check is for empty or placeholder
        /// keys.
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {

            int invalidSettingColumnKeys = 0;
            // get the number of invalid columns setting
            foreach (GroupedColumn setting in _groupedColumns)
            {
                if (String.IsNullOrEmpty(setting.ColumnKey) ||
                    setting.ColumnKey == SR.GetString("WHDG_Def_ColKey_GroupedCol"))
                {
                    invalidSettingColumnKeys++;
                }
            }
            // Only No returns false; answering Yes, or having no unset keys, leads to true.
            if (invalidSettingColumnKeys > 0)
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreGroupedColumnsKeysNull", invalidSettingColumnKeys), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.No) return false;
            }

            //NOTE: Empty validation similar to webdatagrid groupby - different than other collection validation
            return true;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "ColumnKey";
        }
        #endregion
    }
    #endregion
}
