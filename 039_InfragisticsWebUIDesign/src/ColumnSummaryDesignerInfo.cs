/*
 * Adapts a grid's column summary collection to the collection-editor interface so a designer can
 * list, add, remove and validate summaries. Items are labeled by ColumnKey, or by a localized
 * placeholder when it is empty. Validate runs in two ordered passes. It first counts summaries
 * with empty or placeholder keys, and only if there are none does it look up each key in the
 * columns from the virtual GetColumns. The hierarchical subclass swaps those columns for a band's
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;


namespace Infragistics.Web.UI.Design
{
    public class ColumnSummaryDesignerInfo : IProvideCollectionInfo
    {
        ColumnSummaryInfoCollection _columnSummaries;
        WebDataGrid _grid;
        WebDataGridDesigner _designer;

        /// <summary>
        /// The grid becomes the collection's owner only when none is set, so an existing owner is
        /// kept.
        /// </summary>
        public ColumnSummaryDesignerInfo(WebDataGrid grid, ColumnSummaryInfoCollection columnSummaries, WebDataGridDesigner designer)
        {
            this._columnSummaries = columnSummaries;

            if (this._columnSummaries.Grid == null)
                this._columnSummaries.Grid = grid;

            this._grid = grid;
            this._designer = designer;
        }

        #region IProvideCollectionInfo Members
        public System.Collections.IEnumerable GetRootItems()
        {
            return this._columnSummaries;
        }
        /// <summary>
        /// A non-summary item or an empty key yields the placeholder text, which Validate counts as
        /// an unset key.
        /// </summary>
        public string GetItemText(object item)
        {
            ColumnSummaryInfo summary = item as ColumnSummaryInfo;
            if (summary != null && !String.IsNullOrEmpty(summary.ColumnKey))
                return summary.ColumnKey;

            return SR.GetString("ColumnSummary");
        }
        /// <summary>
        /// Does nothing; the label always comes from ColumnKey.
        /// </summary>
        public void SetItemText(object item, string text)
        {
        }
        /// <summary>
        /// The items argument is ignored; a new summary is created with no grid argument and
        /// appended.
        /// </summary>
        public object AddItem(object items)
        {
            ColumnSummaryInfo columnSummary = new ColumnSummaryInfo();
            _columnSummaries.Add(columnSummary);
            return columnSummary;
        }

        /// <summary>
        /// The refresh runs whenever a designer was supplied, even if the item was not a summary.
        /// </summary>
        public void RemoveItem(object item)
        {
            ColumnSummaryInfo columnSummary = item as ColumnSummaryInfo;
            if (columnSummary != null)
            {
                _columnSummaries.Remove(columnSummary);
            }

            //Make Parent Dirty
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
        /// Virtual so that a subclass can validate against another column set; the base uses the
        /// grid's columns.
        /// </summary>
        protected virtual GridFieldCollection GetColumns()
        {
            return this._grid.Columns;
        }
        /// <summary>
        /// Returns false only if the user answers No to a warning; with no problems, or after Yes,
        /// it returns true.
        /// </summary>
        bool IProvideCollectionInfo.Validate()
        {
            int invalidColumns = 0;
            // get the number of invalid columns setting
            foreach (ColumnSummaryInfo setting in _columnSummaries)
            {
                if (String.IsNullOrEmpty(setting.ColumnKey) ||
                    setting.ColumnKey == SR.GetString("ColumnSummary"))
                {
                    invalidColumns++;
                }
            }
            // Answering Yes accepts the unset keys and returns at once, so the column lookup never
            // runs.
            if (invalidColumns > 0)
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreColumnSummaryColumnKeysNull", invalidColumns), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == System.Windows.Forms.DialogResult.No)
                    return false;
                if (result == System.Windows.Forms.DialogResult.Yes)
                    return true;
            }
            else
            {
                invalidColumns = 0;
                string columnSummaryEntries = "";
                foreach (ColumnSummaryInfo columnSummary in this._columnSummaries)
                {
                    bool found = false;
                    // Stops at the first field whose Key equals the summary's key exactly.
                    foreach (GridField field in this.GetColumns())
                    {
                        if (field.Key == columnSummary.ColumnKey)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // Each missing key adds a space, the key and a comma; missing keys A and B
                        // give " A, B,".
                        columnSummaryEntries = columnSummaryEntries + " " + columnSummary.ColumnKey + ",";
                        invalidColumns++;
                    }
                }
                if (invalidColumns > 0)
                {
                    // remove the last comma from the string
                    int pos = columnSummaryEntries.LastIndexOf(',');
                    // Cuts at the last comma, giving " A, B"; at least one entry was appended, so
                    // the comma is present.
                    columnSummaryEntries = columnSummaryEntries.Substring(0, pos);
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(String.Format(SR.GetString("OneOrMoreColumnSummaryColumnKeysInvalid", invalidColumns, columnSummaryEntries), new object[] { }), null, System.Windows.Forms.MessageBoxButtons.YesNo);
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

    #region Hierarchical datagrid Column Summary types
    public class WHDGColumnSummaryDesignerInfo : ColumnSummaryDesignerInfo
    {
        ColumnSummaryInfoCollection _columnSummaries;
        IBand _band;
        WebHierarchicalDataGridDesigner _designer;

        /// <summary>
        /// Passes no grid or designer to the base and makes the band the collection's owner when
        /// none is set.
        /// </summary>
        public WHDGColumnSummaryDesignerInfo(IBand band, ColumnSummaryInfoCollection columnSummarys, WebHierarchicalDataGridDesigner designer)
            : base(null, columnSummarys, null)
        {
            this._columnSummaries = columnSummarys;
            this._band = band;

            if (this._columnSummaries.Band == null)
                this._columnSummaries.Band = band;

            this._designer = designer;

        }
        /// <summary>
        /// Makes the second validation pass check keys against the band's columns.
        /// </summary>
        protected override GridFieldCollection GetColumns()
        {
            return _band.Columns;
        }
    }
    #endregion
}
