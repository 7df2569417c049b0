/*
 * Adapts a grid's column filter collection to the collection-editor interface so a designer can
 * list, add, remove and validate filters. Each filter is labeled by its ColumnKey, or by a
 * localized placeholder when the key is empty. Validate runs two passes in order. It first counts
 * filters with empty or placeholder keys, and only when there are none does it look up each key in
 * the columns that GetColumns returns. The hierarchical subclass reuses all of this but points
 * GetColumns at a band's columns instead of the grid's.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    public class ColumnFilterDesignerInfo: IProvideCollectionInfo
    {
        ColumnFilters _columnFilters;
        WebDataGrid _grid;
        WebDataGridDesigner _designer;

        /// <summary>
        /// The grid becomes the collection's owner only when it has none, so an owner that is
        /// already set is kept.
        /// </summary>
        public ColumnFilterDesignerInfo(WebDataGrid grid, ColumnFilters columnFilters, WebDataGridDesigner designer)
        {
            this._columnFilters = columnFilters;

            if (this._columnFilters.Grid == null)
                this._columnFilters.Grid = grid;

            this._grid = grid;
            this._designer = designer;
        }

        #region IProvideCollectionInfo Members
        public System.Collections.IEnumerable GetRootItems()
        {
            return this._columnFilters;
        }
        /// <summary>
        /// A non-filter item or a filter with no key gets the localized placeholder text, which
        /// Validate later counts as an unset key.
        /// </summary>
        public string GetItemText(object item)
        {
            ColumnFilter filter = item as ColumnFilter;
            if (filter != null && !String.IsNullOrEmpty(filter.ColumnKey))
                return filter.ColumnKey;

            return SR.GetString("ColumnFilter");
        }
        /// <summary>
        /// Does nothing, because GetItemText always derives the shown text from ColumnKey, so
        /// editing the label cannot change a filter.
        /// </summary>
        public void SetItemText(object item, string text)
        {
        }
        /// <summary>
        /// The items argument is ignored; the new filter is built against the stored grid and
        /// appended to the collection.
        /// </summary>
        public object AddItem(object items)
        {
            ColumnFilter columnFilter = new ColumnFilter(_grid);
            _columnFilters.Add(columnFilter);
            return columnFilter;
        }

        /// <summary>
        /// An item that is not a filter is left alone, but the designer refresh still runs whenever
        /// a designer was supplied.
        /// </summary>
        public void RemoveItem(object item)
        {
            ColumnFilter filter = item as ColumnFilter;
            if (filter != null)
            {
                _columnFilters.Remove(filter);
            }

            //Make Parent Dirty For Bug Fix
            if (_designer != null)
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
        /// Virtual so that a subclass can check keys against another column set; the base reads the
        /// grid's columns.
        /// </summary>
        protected virtual GridFieldCollection GetColumns()
        {
            return this._grid.Columns;
        }
        /// <summary>
        /// Returns false only when the user answers No to a warning; with no problems found, or
        /// after Yes, it returns true.
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            int invalidColumns = 0;
            // get the number of invalid columns setting
            foreach (ColumnFilter setting in _columnFilters)
            {
                if (String.IsNullOrEmpty(setting.ColumnKey) ||
                    setting.ColumnKey == SR.GetString("ColumnFilter"))
                {
                    invalidColumns++;
                }
            }
            // Answering Yes accepts the unset keys and skips the column lookup altogether.
            if (invalidColumns > 0)
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreColumnFilterColumnKeysNull", invalidColumns), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.No)
                    return false;
                if (result == System.Windows.Forms.DialogResult.Yes)
                    return true;
            }
            else
            {
                invalidColumns = 0;
                string columnFilterEntries = "";
                foreach (ColumnFilter columnFilter in this._columnFilters)
                {
                    bool found = false;
                    foreach (GridField field in this.GetColumns())
                    {
                        if (field.Key == columnFilter.ColumnKey)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // Each missing key is appended as a space, the key and a comma, so missing
                        // keys A and B build " A, B,".
                        columnFilterEntries = columnFilterEntries + " " + columnFilter.ColumnKey + ",";
                        invalidColumns++;
                    }
                }
                if (invalidColumns > 0)
                {
                    // remove the last comma from the string
                    int pos = columnFilterEntries.LastIndexOf(',');
                    // Cuts at the last comma, turning " A, B," into " A, B" for the message; at
                    // least one entry was appended, so a comma exists.
                    columnFilterEntries = columnFilterEntries.Substring(0, pos);
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreColumnFilterColumnKeysInvalid", invalidColumns, columnFilterEntries), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.No)
                        return false;
                }
            }

            return true;
        }
        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            return "ColumnKey";
        }
        #endregion
    }

    #region Hierarchical Datagrid ColumnFilter types
    /// <summary>
    /// Passes no grid or designer to the base; the band becomes the collection's owner when none is
    /// set.
    /// </summary>
    public class WHDGColumnFilterDesignerInfo : ColumnFilterDesignerInfo
    {
        ColumnFilters _columnFilters;
        IBand _band;
        WebHierarchicalDataGridDesigner _designer;

        public WHDGColumnFilterDesignerInfo(IBand band, ColumnFilters columnFilters, WebHierarchicalDataGridDesigner designer)
            : base(null, columnFilters, null)
        {
            this._columnFilters = columnFilters;
            this._band = band;

            if (this._columnFilters.Band == null)
                this._columnFilters.Band = band;

            this._designer = designer;

        }
        /// <summary>
        /// Points the second validation pass at the band's columns, so keys are checked against the
        /// band rather than a grid.
        /// </summary>
        protected override GridFieldCollection GetColumns()
        {
            return this._band.Columns;
        }
    }
    #endregion


}
