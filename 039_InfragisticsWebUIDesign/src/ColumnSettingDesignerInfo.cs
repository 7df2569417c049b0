/*
 * Adapts a column setting collection to the collection-editor interface so a designer can list,
 * add, remove and validate settings. Items are labeled by ColumnKey, or by a localized placeholder
 * when the key is empty. Validate first counts empty or placeholder keys and, only when there are
 * none, looks up each key through the virtual FindColumnKeyInColumns. Removal refreshes the design
 * surface through the virtual UpdateParentDesignTimeHtml. The hierarchical subclass overrides both
 * hooks to work against a band and its own designer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.Design
{
    public class ColumnSettingDesignerInfo : IProvideCollectionInfo
    {
        /// <summary>
        /// Protected so that the hierarchical subclass can set the collection's band owner itself.
        /// </summary>
        protected ColumnSettingCollection _settings;
        WebDataGrid _grid;
        WebDataGridDesigner _designer;
        string _itemText;

        /// <summary>
        /// The grid becomes the collection's owner only when none is set, so an existing owner is
        /// kept.
        /// </summary>
        public ColumnSettingDesignerInfo(WebDataGrid grid, ColumnSettingCollection settings, WebDataGridDesigner designer, string itemText)
        {
            this._settings = settings;
            // Check if the settings columns owner is null (IC-50781)
            if (this._settings.Grid == null)
            {
                _settings.Grid = grid;
            }
            this._grid = grid;
            this._designer = designer;
            this._itemText = itemText;
        }

        #region IProvideCollectionInfo Members
        public System.Collections.IEnumerable GetRootItems()
        {
            return this._settings;
        }
        /// <summary>
        /// A non-setting item or an empty key falls back to the placeholder text, which Validate
        /// then counts as unset.
        /// </summary>
        public string GetItemText(object item)
        {
            ColumnSetting setting = item as ColumnSetting;
            if (setting != null && !String.IsNullOrEmpty(setting.ColumnKey))
                return setting.ColumnKey;

            return SR.GetString("ColumnSetting");
        }
        /// <summary>
        /// Does nothing; the shown text always comes from ColumnKey.
        /// </summary>
        public void SetItemText(object item, string text)
        {
        }
        /// <summary>
        /// The items argument is ignored; the collection itself creates the object from an empty
        /// string, and the result is appended.
        /// </summary>
        public object AddItem(object items)
        {
            ColumnSetting columnSetting = _settings.CreateCollectionObject(String.Empty) as ColumnSetting;
            _settings.Add(columnSetting); 
            return columnSetting;
        }

        /// <summary>
        /// The refresh hook runs after every call, even when the item was not a setting and nothing
        /// was removed.
        /// </summary>
        public void RemoveItem(object item)
        {
            ColumnSetting setting = item as ColumnSetting;
            if (setting != null)
            {
                _settings.Remove(setting);
            }
            UpdateParentDesignTimeHtml();
        }

        /// <summary>
        /// Calls the designer given to the constructor directly, so the base class needs a non-null
        /// designer for removals.
        /// </summary>
        protected virtual void UpdateParentDesignTimeHtml()
        {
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
        /// Returns false only when the user answers No to a warning; otherwise it returns true.
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {

            int invalidSettingColumnKeys = 0;
            // get the number of invalid columns setting
            foreach (ColumnSetting setting in _settings)
            {
                if (String.IsNullOrEmpty(setting.ColumnKey) ||
                    setting.ColumnKey == SR.GetString("ColumnSetting"))
                {
                    invalidSettingColumnKeys++;
                }
            }
            if (invalidSettingColumnKeys > 0)
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreColumnKeysNull", invalidSettingColumnKeys), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
                // Answering Yes falls through to the final return true and skips the column
                // lookup.
                if (result == System.Windows.Forms.DialogResult.No) return false;
            }
            else
            {
                bool found;
                invalidSettingColumnKeys = 0;
                string settingEntries = "";

                foreach (ColumnSetting setting in _settings)
                {
                    // The per-key lookup is delegated so that the subclass can search a band
                    // instead of the grid.
                    found = FindColumnKeyInColumns(setting.ColumnKey);

                    if (!found)
                    {
                        // Missing keys are collected as " key," pieces; for keys A and B this
                        // gives " A, B,".
                        settingEntries = settingEntries + " " + setting.ColumnKey + ",";
                        invalidSettingColumnKeys++;
                    }
                }
                if (invalidSettingColumnKeys > 0)
                {
                    // remove the last comma from the string
                    int pos = settingEntries.LastIndexOf(',');
                    // Trims from the last comma, so " A, B," becomes " A, B"; a comma exists
                    // because at least one key was appended.
                    settingEntries = settingEntries.Substring(0, pos);
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreColumnSettingColumnKeysInvalid", invalidSettingColumnKeys, settingEntries), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.No) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Linear scan using an exact, case-sensitive match on each field's Key.
        /// </summary>
        protected virtual bool FindColumnKeyInColumns(string columnKey)
        {
            foreach (GridField field in this._grid.Columns)
            {
                if (field.Key == columnKey)
                    return true;
            }
            return false;
        }

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "ColumnKey";
        }
        #endregion
    }
    #region Hierarchical Datagrid ColumnSetting types
    public class WHDGColumnSettingDesignerInfo : ColumnSettingDesignerInfo
    {
        private IBand _band;
        private WebHierarchicalDataGridDesigner _designer;
        private string _itemText;

        /// <summary>
        /// The base receives a null grid and a null designer, so the two overrides below replace
        /// each place where the base would use them.
        /// </summary>
        public WHDGColumnSettingDesignerInfo(IBand band, ColumnSettingCollection settings, WebHierarchicalDataGridDesigner designer, string itemText)
            : base(null, settings, null, itemText)
        {
            this._band = band;
            this._designer = designer;
            // Check if the settings columns owner is null (IC-50781)
            if (this._settings.Band == null)
            {
                _settings.Band = band;
            }
        }

        /// <summary>
        /// Searches the band's columns, giving the same exact-match rule as the base.
        /// </summary>
        protected override bool FindColumnKeyInColumns(string columnKey)
        {
            foreach (GridField field in _band.Columns)
            {
                if (field.Key == columnKey)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes through the hierarchical grid designer passed to this constructor.
        /// </summary>
        protected override void UpdateParentDesignTimeHtml()
        {
            _designer.UpdateDesignTimeHtml();
        }
    }
    #endregion
}
