/*
 * Wraps the Infragistics WebDataGrid for the ISupportAppStylist contract and renders a
 * configurable preview grid. The constructor builds a held grid with a fixed set of behaviors and
 * creates one WebDataGridCanvasOptions panel, which CanvasOptions hands out. Each call to
 * AddControlsToFormForRender builds a fresh grid on the given form. It reads the panel's current
 * checkbox values, binds the grid to a generated 100-row table, and then adds the sample filter,
 * sort, fixing and summary settings for the options that are on. DefaultImageInfo describes 16
 * images, with localized labels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Data;

using Infragistics.Web.UI;

using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;

using Unit = System.Web.UI.WebControls.Unit;


namespace Infragistics.Web.AppStylist
{
    public class WebDataGrid : BaseControl, ISupportAppStylist
    {
        private Infragistics.Web.UI.GridControls.WebDataGrid grid;
        /// <summary>
        /// There is one panel per instance, and it is read on every render call. Changes the user
        /// makes in the panel therefore take effect the next time a grid is built.
        /// </summary>
        private WebDataGridCanvasOptions canvasOptions;
        /// <summary>
        /// The constructor of the appstylist control
        /// </summary>
        public WebDataGrid()
        {
            grid = new Infragistics.Web.UI.GridControls.WebDataGrid();
            grid.Behaviors.CreateBehavior<RowSelectors>();
            grid.Behaviors.CreateBehavior<Selection>();
            grid.Behaviors.CreateBehavior<Activation>();
            grid.Behaviors.CreateBehavior<Paging>();
            grid.Behaviors.CreateBehavior<Sorting>();
            grid.Behaviors.CreateBehavior<EditingCore>();
            grid.Behaviors.EditingCore.Behaviors.CreateBehavior<CellEditing>();
            grid.Behaviors.EditingCore.Behaviors.CreateBehavior<RowAdding>();
            grid.Behaviors.CreateBehavior<Filtering>();

            grid.Behaviors.CreateBehavior<ColumnResizing>();
            grid.Behaviors.CreateBehavior<ColumnFixing>();
            grid.Behaviors.CreateBehavior<VirtualScrolling>();
            grid.Behaviors.CreateBehavior<ColumnMoving>();
            grid.Behaviors.CreateBehavior<SummaryRow>();

            canvasOptions = new WebDataGridCanvasOptions();
            this.SetupControl(grid);
        }

        /// <summary>
        /// Builds four columns named "Column 1" to "Column 4", of types int, DateTime, string (the
        /// default when no type is given) and bool, and fills them with 100 rows. Row i holds i,
        /// today plus i days, "Test i" and whether i is even. For example, row 3 holds 3, today+3,
        /// "Test 3" and false. The render method refers to these exact column names for bound
        /// fields, filtering, sorting, fixing and summaries.
        /// </summary>
        private DataTable GetDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Column 1", typeof(int));
            dt.Columns.Add("Column 2", typeof(DateTime));
            dt.Columns.Add("Column 3");
            dt.Columns.Add("Column 4", typeof(bool));

            for (int i = 0; i < 100; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = i;
                row[1] = DateTime.Today.AddDays(i);
                row[2] = "Test " + i.ToString();
                row[3] = (i % 2 == 0);
                dt.Rows.Add(row);
            }

            return dt;
        }
        #region ISupportAppStylist members

        Infragistics.Web.UI.Framework.AppStyling.AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return this.StyleInfo; }
        }


        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            System.Web.UI.ScriptManager sm = new System.Web.UI.ScriptManager();
            form.Controls.Add(sm);

            Infragistics.Web.UI.GridControls.WebDataGrid instanceToPresent =
                new Infragistics.Web.UI.GridControls.WebDataGrid();
            instanceToPresent.ID = "WebDataGrid1";
            instanceToPresent.ClientEvents.Initialize = "WebDataGrid1_Init";
            instanceToPresent.EnableAjax = false;

            if (canvasOptions.ColumnFixingEnabled)
            {
                instanceToPresent.AutoGenerateColumns = false;

                for (int i = 1; i < 5; i++)
                {

                    BoundDataField column = new BoundDataField();
                    column.Key = "Column " + i.ToString();
                    instanceToPresent.Columns.Add(column);
                    // Index i - 1 addresses the column just added; for example, i = 1 sets
                    // Columns[0]. Four columns at 150 pixels total 600, which is wider than the
                    // 500-pixel grid width set below.
                    instanceToPresent.Columns[i - 1].Width = Unit.Pixel(150);
                    instanceToPresent.Columns[i - 1].Header.Text = "Column " + i.ToString();
                    instanceToPresent.Columns[i - 1].Footer.Text = "Column " + i.ToString();
                }
            }

            form.Controls.Add(instanceToPresent);

            // CreateBehavior returns the new behavior, so Enabled is set inline. Every behavior is
            // created even when its option is off; it is only disabled.
            instanceToPresent.Behaviors.CreateBehavior<RowSelectors>().Enabled = canvasOptions.RowSelectorsEnabled;
            instanceToPresent.Behaviors.RowSelectors.RowNumbering = true;

            instanceToPresent.Height = Unit.Pixel(400);
            instanceToPresent.Width = Unit.Pixel(500);

            // Selection and activation are always enabled, whatever the panel says. Cells, rows
            // and columns all allow multiple selection.
            instanceToPresent.Behaviors.CreateBehavior<Selection>().Enabled = true;
            instanceToPresent.Behaviors.Selection.CellSelectType = SelectType.Multiple;
            instanceToPresent.Behaviors.Selection.CellClickAction = CellClickAction.Cell;
            instanceToPresent.Behaviors.Selection.RowSelectType = SelectType.Multiple;
            instanceToPresent.Behaviors.Selection.ColumnSelectType = SelectType.Multiple;


            instanceToPresent.Behaviors.CreateBehavior<Paging>().Enabled = canvasOptions.PagerVisible;
            // With 100 rows, a page size of 10 gives 10 pages when paging is on.
            instanceToPresent.Behaviors.Paging.PageSize = 10;
            instanceToPresent.Behaviors.CreateBehavior<Sorting>().Enabled = canvasOptions.SortingEnabled;

            instanceToPresent.Behaviors.CreateBehavior<EditingCore>().Enabled = true;
            // Cell editing and row adding share the same two client function names, so one pair of
            // script handlers serves both.
            instanceToPresent.Behaviors.EditingCore.Behaviors.CreateBehavior<CellEditing>().CellEditingClientEvents.EnteringEditMode = "WebDataGrid1_EnteringEditMode";
            instanceToPresent.Behaviors.EditingCore.Behaviors.CellEditing.CellEditingClientEvents.ExitedEditMode = "WebDataGrid1_ExitedEditMode";
            instanceToPresent.Behaviors.CreateBehavior<Activation>().Enabled = true;
            instanceToPresent.Behaviors.EditingCore.Behaviors.CreateBehavior<RowAdding>().Enabled = canvasOptions.AddNewRowEnabled;
            // The add-new-row client handlers are wired only when row adding is enabled. The
            // behavior itself is created in either case.
            if (canvasOptions.AddNewRowEnabled)
            {
                instanceToPresent.Behaviors.EditingCore.Behaviors.RowAdding.AddNewRowClientEvents.EnteringEditMode = "WebDataGrid1_EnteringEditMode";
                instanceToPresent.Behaviors.EditingCore.Behaviors.RowAdding.AddNewRowClientEvents.ExitedEditMode = "WebDataGrid1_ExitedEditMode";
            }
            instanceToPresent.Behaviors.CreateBehavior<ColumnMoving>().Enabled = canvasOptions.ColumnMovingEnabled;
            instanceToPresent.Behaviors.CreateBehavior<Filtering>().Enabled = canvasOptions.FilteringEnabled;

            instanceToPresent.Behaviors.CreateBehavior<ColumnFixing>().Enabled = canvasOptions.ColumnFixingEnabled;
            instanceToPresent.Behaviors.CreateBehavior<VirtualScrolling>().Enabled = canvasOptions.VirtualScrollingEnabled;
            // The deferred scrolling mode is set even when virtual scrolling is disabled.
            instanceToPresent.Behaviors.VirtualScrolling.ScrollingMode = ScrollingMode.Deferred;

            instanceToPresent.Behaviors.CreateBehavior<SummaryRow>().Enabled = canvasOptions.SummaryRowEnabled;

            instanceToPresent.ShowFooter = canvasOptions.Footer;

            // The data source is bound after all behaviors are configured. The sample filter,
            // sort, fixing and summary entries below are added after DataBind.
            instanceToPresent.DataSource = GetDataTable();
            instanceToPresent.DataBind();

            if (canvasOptions.FilteringEnabled)
            {
                // Filters "Column 1" for values greater than 10. Over the generated values 0 to
                // 99, this keeps 89 rows (11 to 99).
                ColumnFilter cf = new ColumnFilter(instanceToPresent, "Column 1");

                RuleNumberNode nd = new RuleNumberNode(NumericFilterRules.GreaterThan, 10);
                cf.Condition = nd;

                instanceToPresent.Behaviors.Filtering.ColumnFilters.Add(cf);

                // The top radio button selects the Top alignment; otherwise, Bottom is used.
                instanceToPresent.Behaviors.Filtering.Alignment = canvasOptions.FilterAlignmentTop ? FilteringAlignment.Top : FilteringAlignment.Bottom;
            }

            if (canvasOptions.SortingEnabled)
            {
                // "Column 1" holds distinct values 0 to 99, so the secondary descending key on
                // "Column 3" never decides the order.
                instanceToPresent.Behaviors.Sorting.SortedColumns.Add("Column 1", SortDirection.Ascending);
                instanceToPresent.Behaviors.Sorting.SortedColumns.Add("Column 3", SortDirection.Descending);
            }

            if (canvasOptions.ColumnFixingEnabled)
            {
                instanceToPresent.Behaviors.ColumnFixing.AutoAdjustCells = true;
                // These fixed-column keys match the bound fields declared in the earlier
                // column-fixing branch, which runs under the same condition.
                instanceToPresent.Behaviors.ColumnFixing.FixedColumns.Add("Column 1", FixLocation.Right);
                instanceToPresent.Behaviors.ColumnFixing.FixedColumns.Add("Column 2", FixLocation.Left);
            }

            if (canvasOptions.SummaryRowEnabled)
            {
                // Over the full generated table, the count for "Column 1" would be 100 and its
                // maximum 99. The minimum of "Column 2" would be today's date.
                instanceToPresent.Behaviors.SummaryRow.ColumnSummaries.Add("Column 1");
                instanceToPresent.Behaviors.SummaryRow.ColumnSummaries["Column 1"].Summaries.Add(SummaryType.Count);
                instanceToPresent.Behaviors.SummaryRow.ColumnSummaries["Column 1"].Summaries.Add(SummaryType.Maximum);

                instanceToPresent.Behaviors.SummaryRow.ColumnSummaries.Add("Column 2");
                instanceToPresent.Behaviors.SummaryRow.ColumnSummaries["Column 2"].Summaries.Add(SummaryType.Minimum);
            }
        }

        string ISupportAppStylist.CategoryName
        {
            get { return this.CategoryName; }
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return EmbeddedCssFileDir; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get { return new string[] { }; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return EmbeddedBGImagesDir; }
        }

        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // Each triplet holds a localized label, an image file name and a localized group
                // name. All of them are looked up by key through this resource manager.
                // ResourceManager.GetString returns null for a key the resources do not contain.
                ComponentResourceManager crm = new ComponentResourceManager(typeof(strings));

                // The 16 entries come in groups: sort (2), filter (2), fix pin (3), unfix pin (3),
                // summary button (3) and checkbox (3). Entries in the same group share a group
                // key; for example, entries 0 and 1 both use WebDataGrid_Sorting.
                Triplet[] ret = new Triplet[16];

                ret[0] = new Triplet(crm.GetString("WebDataGrid_Asc"), "igg_sortAsc.gif", crm.GetString("WebDataGrid_Sorting"));
                ret[1] = new Triplet(crm.GetString("WebDataGrid_Desc"), "igg_sortDesc.gif", crm.GetString("WebDataGrid_Sorting"));
                ret[2] = new Triplet(crm.GetString("WebDataGrid_Filter"), "igg_Filter.gif", crm.GetString("WebDataGrid_Filtering"));
                ret[3] = new Triplet(crm.GetString("WebDataGrid_FilterApplied"), "igg_FilterApplied.gif", crm.GetString("WebDataGrid_Filtering"));
                ret[4] = new Triplet(crm.GetString("WebDataGrid_FixPin"), "igg_Fix.gif", crm.GetString("WebDataGrid_FixPin"));
                ret[5] = new Triplet(crm.GetString("WebDataGrid_FixHoverPin"), "igg_FixHover.gif", crm.GetString("WebDataGrid_FixHoverPin"));
                ret[6] = new Triplet(crm.GetString("WebDataGrid_FixPressedPin"), "igg_FixPressed.gif", crm.GetString("WebDataGrid_FixPressedPin"));
                ret[7] = new Triplet(crm.GetString("WebDataGrid_UnfixPin"), "igg_Unfix.gif", crm.GetString("WebDataGrid_UnfixPin"));
                ret[8] = new Triplet(crm.GetString("WebDataGrid_UnfixHoverPin"), "igg_UnfixHover.gif", crm.GetString("WebDataGrid_UnfixHoverPin"));
                ret[9] = new Triplet(crm.GetString("WebDataGrid_UnfixPressedPin"), "igg_UnfixPressed.gif", crm.GetString("WebDataGrid_UnfixPressedPin"));
                ret[10] = new Triplet(crm.GetString("WebDataGrid_SumBtnNormal"), "igg_Sum.gif", crm.GetString("WebDataGrid_SumBtn"));
                ret[11] = new Triplet(crm.GetString("WebDataGrid_SumBtnHover"), "igg_SumHover.gif", crm.GetString("WebDataGrid_SumBtn"));
                ret[12] = new Triplet(crm.GetString("WebDataGrid_SumBtnPressed"), "igg_SumPressed.gif", crm.GetString("WebDataGrid_SumBtn"));
                ret[13] = new Triplet(crm.GetString("WebDataGrid_Checkbox_On"), "ig_checkbox_on.gif", crm.GetString("WebDataGrid_Checkbox"));
                ret[14] = new Triplet(crm.GetString("WebDataGrid_Checkbox_Off"), "ig_checkbox_off.gif", crm.GetString("WebDataGrid_Checkbox"));
                ret[15] = new Triplet(crm.GetString("WebDataGrid_Checkbox_Patial"), "ig_checkbox_partial.gif", crm.GetString("WebDataGrid_Checkbox"));

                return ret;
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return DefaultImageEmbeddedDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return ShortcutScriptFilePath; }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                List<Type> ret = new List<Type>();
                // Reports the held grid's runtime type as the single control type.
                ret.Add(grid.GetType());
                return ret;
            }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // Returns the same panel instance that AddControlsToFormForRender reads, so settings
            // made in the panel shape the next preview.
            get { return canvasOptions; }
        }

        #endregion




    }
}
