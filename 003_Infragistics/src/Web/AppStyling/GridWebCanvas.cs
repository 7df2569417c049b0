/*
 * Builds the preview page for the grid, combo and navigation-bar style roles. The constructor
 * creates the sample data set, registers each role's client scripts and image entries, and
 * subscribes to the options panel. When AddWebControlsToForm runs, it creates a new grid, nav bar
 * and combo from the current GridCanvasOptions values and adds only the roles whose component role
 * info is enabled. The grid gets fresh related sample tables from its InitializeDataSource handler
 * each time it binds, while the combo binds to the data set built once in the constructor. The
 * names array is handed to DummyDataCreator before each data build and also fills the drop-down
 * list on the grid's second column.
 */
#region Using directives

using Infragistics.WebUI.Misc;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebCombo;
using Infragistics.WebUI.WebNavBar;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebDateChooser;
using Infragistics.WebUI.UltraWebListbar;
using Infragistics.WebUI.UltraWebTab;
using Infragistics.WebUI.UltraWebToolbar;

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.IO;
using Infragistics.WebUI.Shared;
using Infragistics.Web.Designer;
using Infragistics.Web.AppStylingSupport;
using WebAppStylist.AppStylistService;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared.AppStyling;
using System.Text;
using Infragistics.WebUI.WebDataInput;
using System.Windows.Forms;
using Infragistics.WebUI.WebSpellChecker;
using SR = Infragistics.Shared.SR;

#endregion

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// Provides the canvas that previews the grid, combo and navigation bar.
    /// </summary>
    public class GridWebCanvas : WebCanvasBase
    {
        #region Members

        /// <summary>
        /// Disposed in Dispose only when it is not null; nothing shown here assigns it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Options panel whose values are read by every Create method, so a changed option shows up
        /// in the next set of controls built by AddWebControlsToForm.
        /// </summary>
        private GridCanvasOptions canvasOptions;
        /// <summary>
        /// Built once in the constructor and used only by the combo, both as its DataSource and for
        /// the name of its text column.
        /// </summary>
        private DataSet dsGrid;

        /// <summary>
        /// Role info for each previewed control; AddWebControlsToForm checks each one's Enabled
        /// flag to decide whether that control is rendered.
        /// </summary>
        private ComponentRoleInfo gridCRI;
        private ComponentRoleInfo comboCRI;
        private ComponentRoleInfo navBarCRI;
        

        /// <summary>
        /// Its 27 entries are passed to DummyDataCreator.UpdateStringTypeArray before each data
        /// build, and grid_InitializeLayout adds every entry as a drop-down item on the grid's
        /// second column.
        /// </summary>
        private string[] names = new string[27] { "Aslan", "Biff", "Cecilia", "Destiny", "Edalene", "Flynn", "Gustavo", "Habib", "Ishmael", "Julie", "Kratos", "Lucy", "Maxwell", "Nikita", "Orestes", "Phillipe", "Qiao", "Rand", "Samson", "Thelma", "Umeko", "Venya", "Wycliff", "Xavier", "Yanka", "Zentavious" ,""};
        /// <summary>
        /// Passed to DummyDataCreator.GetData as the column types for each sample table; its six
        /// entries give the tables enough columns for the Columns[1] lookups below.
        /// </summary>
        private Type[] columnTypes = new Type[] { typeof(string), typeof(bool), typeof(int), typeof(double), typeof(decimal), typeof(DateTime) };

        #endregion //Members

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public GridWebCanvas(AppStylistSupport appStylistSupport, bool debug)
            : base(appStylistSupport, debug)
        {
            // Sizes the panels from the base form before any data or roles are set up.
            InitializeComponent();

            DummyDataCreator.UpdateStringTypeArray(this.names);

            // Parent and child tables hold the same rows, because the child is a Copy of the
            // parent taken after GetData has filled it.
            this.dsGrid = new DataSet();
            DataTable dt = DummyDataCreator.GetData(30, this.columnTypes);
            dt.TableName = "Parent Table";
            DataTable dtWebCombo = dt.Copy();
            dtWebCombo.TableName = "Child Table";
            this.dsGrid.Tables.Add(dt);
            this.dsGrid.Tables.Add(dtWebCombo);
            // Links each parent row to the child row with the same column-0 value. Creating the
            // relation adds constraints by default, so duplicate column-0 values in the parent
            // would make this call throw.
            this.dsGrid.Relations.Add(dt.Columns[0], dtWebCombo.Columns[0]);

            // Must be set before the Register calls, which pass Category to GetComponentRoleInfo.
            Category = "Grid";

            //create Web Combo
            RegisterCombo();

            //create Grid
            RegisterGrid();

            //create NavBar
            RegisterNavBar();

            // ScriptFileName is where the grid behaviors come from
            this.PostScriptFile = "GridSetup.js";
            // Created after registration but before any Create method can run, because those
            // methods read its values.
            this.canvasOptions = new GridCanvasOptions();

            // Register the options control so we can get at it's events
            this.OptionsControl = this.canvasOptions;
            // ValueChanged is raised by the options panel. CanvasOptionsValue_Changed is defined
            // on the base canvas.
            this.canvasOptions.ValueChanged += new EventHandler(this.CanvasOptionsValue_Changed);
            // Help topic opened for this canvas.
            this.HelpKeyWord = "WebAppStylist_Grid.html";
        }

        /// <summary>
        /// Registers the style components for the UltraWebGrid
        /// </summary>
        private void RegisterGrid()
        {
            // Client scripts the grid needs in the preview page; they are added to the same
            // ScriptFiles list as the combo and nav bar scripts.
            this.ScriptFiles.Add("ig_WebGrid_dom.js");
            this.ScriptFiles.Add("ig_WebGrid_cb.js");
            this.ScriptFiles.Add("ig_WebGrid_kb.js");
            this.ScriptFiles.Add("ig_WebGrid_an.js");
            this.ScriptFiles.Add("ig_WebGrid_gb.js");
            this.ScriptFiles.Add("ig_WebGrid_kb.js");
            this.ScriptFiles.Add("ig_WebGrid_xml.js");
            this.ScriptFiles.Add("ig_WebGrid.js");

			// Collects one RegisterImages entry per image; each entry takes a display name, the
			// image file name and the caption of the group it belongs to.
			ArrayList images = new ArrayList();

			// One caption string is shared by the related images that follow, so they appear
			// together under one heading.
			string fixedDesc = SR.GetString("WGC_Fixed_Caption");
            images.Add(this.RegisterImages(SR.GetString("WGC_Fixed_Off"), "ig_tblFixedOff.gif", fixedDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Fixed_On"), "ig_tblFixedOn.gif", fixedDesc));

			string hierDesc = SR.GetString("WGC_Hierarchical_Caption");
            images.Add(this.RegisterImages(SR.GetString("WGC_Hierarchical_Collapse"), "ig_tblMinus.gif", hierDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Hierarchical_Expand"), "ig_tblPlus.gif", hierDesc));

			string moveDesc = SR.GetString("WGC_MoveColumn_Caption");
            images.Add(this.RegisterImages(SR.GetString("WGC_MoveColumn_DownArrow"), "ig_tblPimgDn.gif", moveDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_MoveColumn_UpArrow"), "ig_tblPimgUp.gif", moveDesc));

            string sortDesc = SR.GetString("WGC_Sorting_Caption");
            images.Add(this.RegisterImages(SR.GetString("WGC_Sorting_Ascending"), "ig_tblSortAsc.gif", sortDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Sorting_Descending"), "ig_tblSortDesc.gif", sortDesc));

            string miscDesc = SR.GetString("WGC_Misc_Caption");
            images.Add(this.RegisterImages(SR.GetString("WGC_Misc_ProgressIndicator"), "ig_progressIndicator.gif", miscDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Misc_Selection Triangle"), "ig_tblTri.gif", miscDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Misc_Blank"), "ig_tblBlank.gif", miscDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Misc_GroupBy"), "ig_tblGroupBy.gif", miscDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Misc_Add"), "ig_tblNewrow.gif", miscDesc));

            string filterDesc = SR.GetString("WGC_Filtering_Caption");
            images.Add(this.RegisterImages(SR.GetString("WGC_Filtering_Filter"), "ig_tblFilter.gif", filterDesc));
            images.Add(this.RegisterImages(SR.GetString("WGC_Filtering_Applied"), "ig_tblFilterApplied.gif", filterDesc));

			string FilterRowDoesNotDesc = SR.GetString("WGC_FilterRowDoesNot_Caption");
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRowDoesNot_Contain"), "ig_tblFilterDoesNotContain.png", FilterRowDoesNotDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRowDoesNot_EndWith"), "ig_tblFilterDoesNotEndWith.png", FilterRowDoesNotDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRowDoesNot_Match2"), "ig_tblFilterDoesNotMatch2.png", FilterRowDoesNotDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRowDoesNot_Match"), "ig_tblFilterDoesNotMatch.png", FilterRowDoesNotDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRowDoesNot_StartWith"), "ig_tblFilterDoesNotStartWith.png", FilterRowDoesNotDesc));

			string OperandsDesc = SR.GetString("WGC_Operands_Caption");
			// Operand images use literal comparison symbols as display names instead of localized
			// strings.
			images.Add(this.RegisterImages("!=", "ig_tblFilterNotEqual.png", OperandsDesc));
			images.Add(this.RegisterImages("=", "ig_tblFilterEqual.png", OperandsDesc));
			images.Add(this.RegisterImages(">", "ig_tblFilterGreaterThan.png", OperandsDesc));
			images.Add(this.RegisterImages(">=", "ig_tblFilterGreaterThanOrEqualTo.png", OperandsDesc));
			images.Add(this.RegisterImages("<", "ig_tblFilterLessThan.png", OperandsDesc));
			images.Add(this.RegisterImages("<=", "ig_tblFilterLessThanOrEqualTo.png", OperandsDesc));

			string FilterRowDesc = SR.GetString("WGC_FilterRow_Caption");
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_Contains"), "ig_tblFilterContains.png", FilterRowDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_EndsWith"), "ig_tblFilterEndsWith.png", FilterRowDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_Like"), "ig_tblFilterLike.png", FilterRowDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_Match2"), "ig_tblFilterMatch2.png", FilterRowDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_Match"), "ig_tblFilterMatch.png", FilterRowDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_NotLike"), "ig_tblFilterNotLike.png", FilterRowDesc));
			images.Add(this.RegisterImages(SR.GetString("WGC_FilterRow_StartsWith"), "ig_tblFilterStartsWith.png", FilterRowDesc));

            // The collected images become part of the grid's role info, which is kept in gridCRI
            // for the Enabled check and added to ComponentRoles.
            this.gridCRI = this.GetComponentRoleInfo(StyleInfoNames.WebGrid, typeof(UltraWebGrid), Category, images);
            this.ComponentRoles.Add(this.gridCRI);
        }

        /// <summary>
        /// Creates a UltraWebGrid instance.
        /// </summary>
        private UltraWebGrid CreateWebGrid()
        {
            // A new grid is built on every call, so each call applies the current option values
            // from scratch.
            UltraWebGrid grid = new UltraWebGrid();
            grid.ID = "UltraWebGrid";
            // View state is off, so the grid keeps no state between requests and is rebuilt from
            // the options each time.
            grid.EnableViewState = false;
            // Both handlers must be attached before DataBind below, because the data source and
            // the column setup come from them.
            grid.InitializeDataSource += new InitializeDataSourceEventHandler(this.grid_InitializeDataSource);
            grid.InitializeLayout +=new InitializeLayoutEventHandler(this.grid_InitializeLayout);

            // Runs before the option-driven settings, so those settings are applied on top of
            // whatever this call sets.
            this.SetupAppStylingProperties(grid);

            grid.DisplayLayout.AllowUpdateDefault = AllowUpdate.Yes;

            // Alternate-row styling is only switched off here; when the option is on, the grid's
            // default is left unchanged.
            if (this.canvasOptions.AlternateRows == false)
            {
                grid.DisplayLayout.RowAlternateStylingDefault = DefaultableBoolean.False;
            }

            grid.DisplayLayout.StationaryMargins = StationaryMargins.Outlook;
            grid.DisplayLayout.StationaryMarginsOutlookGroupBy = true;
            // For example, BorderCollapse set to true gives BorderCollapse.Collapse, and false
            // gives Separate.
            grid.DisplayLayout.BorderCollapseDefault = this.canvasOptions.BorderCollapse
                ? BorderCollapse.Collapse : BorderCollapse.Separate;

            // Turn off the selection of cells and rows to allow 
            // us to display the hover effect
            grid.DisplayLayout.SelectTypeCellDefault = SelectType.None;
            grid.DisplayLayout.SelectTypeRowDefault = SelectType.None;

            // Turns off encryption on the css class names. We need this for
            // AppStylist to parse the names
            grid.DisplayLayout.OptimizeCSSClassNamesOutput = DefaultableBoolean.False;

            // Apply the view type setting
            grid.DisplayLayout.ViewType = this.canvasOptions.ViewType;

            // Fixed headers are turned on only when FixedColumn is set; otherwise the grid's
            // default applies.
            if (this.canvasOptions.FixedColumn)
            {
                grid.DisplayLayout.UseFixedHeaders = true;
                grid.DisplayLayout.FixedHeaderIndicatorDefault = FixedHeaderIndicator.Default;
            }

            // Client-side row filtering; the FilterRow option has an effect only when
            // EnableFiltering is also on.
            if (this.canvasOptions.EnableFiltering)
            {
                grid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering = RowFiltering.OnClient;

                if (this.canvasOptions.FilterRow)
                {
                    grid.DisplayLayout.FilterOptionsDefault.FilterUIType = FilterUIType.FilterRow;
                }
            }

            // Each visibility option maps true to Yes and false to No, so turning an option off
            // explicitly hides the element.
            grid.DisplayLayout.RowSelectorsDefault = this.canvasOptions.RowSelectors
                ? RowSelectors.Yes : RowSelectors.No;

            grid.DisplayLayout.ColHeadersVisibleDefault = this.canvasOptions.Header
                ? ShowMarginInfo.Yes : ShowMarginInfo.No;
            grid.DisplayLayout.ColFootersVisibleDefault = this.canvasOptions.Footer
                ? ShowMarginInfo.Yes : ShowMarginInfo.No;

            // The pager style mode from the options is applied only when paging is enabled.
            if (this.canvasOptions.Paging)
            {
                grid.DisplayLayout.Pager.AllowPaging = true;
                grid.DisplayLayout.Pager.StyleMode = this.canvasOptions.PagerStyleMode;
            }

            // Turns on add-new and makes the add-new box visible; the add-new row below is
            // controlled by a separate option.
            if (this.canvasOptions.AddNewBox)
            {
                grid.DisplayLayout.AllowAddNewDefault = AllowAddNew.Yes;
                grid.DisplayLayout.AddNewBox.Hidden = false;
            }

            grid.DisplayLayout.AddNewRowDefault.Visible = canvasOptions.AddNewRow ? AddNewRowVisible.Yes : AddNewRowVisible.No;

            // Names a client-side function that must be defined in one of the scripts loaded into
            // the preview page.
            grid.DisplayLayout.ClientSideEvents.BeforeFilterDroppedDown = "grid_beforeFilterDropDown";

            // Binds after every layout default is set. No DataSource is assigned here, so the rows
            // come from grid_InitializeDataSource.
            grid.DataBind();
            // The grid is given a fixed pixel size, a fixed table layout and a 20-pixel row
            // height, so the preview keeps the same footprint whatever the options are.
            grid.Width = new Unit(755);
            grid.Height = new Unit(315);
            grid.DisplayLayout.TableLayout = TableLayout.Fixed;
            grid.DisplayLayout.RowHeightDefault = new Unit(20);

            // The scripts and images are in the same folder; so use the same 
            // names as 'defaults' so that the script won't try to load the files
            // from another folder
            grid.DisplayLayout.JavaScriptFileName = "file:\\\\\\";
            // The common script path is set the same way as the grid script path, for the reason
            // given above.
            grid.DisplayLayout.JavaScriptFileNameCommon = "file:\\\\\\";

            return grid;
        }

        /// <summary>
        /// Called when [initialize layout].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Infragistics.WebUI.UltraWebGrid.LayoutEventArgs"/> instance containing the event data.</param>
        private void grid_InitializeLayout(object sender, Infragistics.WebUI.UltraWebGrid.LayoutEventArgs e)
        {
            // Second column of the top band. This needs at least two columns, which the six
            // entries in columnTypes provide.
            UltraGridColumn column = e.Layout.Bands[0].Columns[1];

            // Every entry in names, all 27 of them, becomes a list item, in array order.
            foreach (string name in this.names)
            {
                column.ValueList.ValueListItems.Add(name);
            }
            // The column becomes a drop-down list whose button appears when the mouse enters a
            // cell.
            column.CellButtonDisplay = CellButtonDisplay.OnMouseEnter;
            column.Type = ColumnType.DropDownList;
        }

        /// <summary>
        /// Called when [initialize data source].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Infragistics.WebUI.UltraWebGrid.UltraGridEventArgs"/> instance containing the event data.</param>
        private void grid_InitializeDataSource(object sender, UltraGridEventArgs e)
        {
            // Repeats the constructor's data build, but makes a new data set for each bind instead
            // of reusing dsGrid.
            DummyDataCreator.UpdateStringTypeArray(this.names);

            //Creating a dataset with two tables
            DataSet ds = new DataSet();
            // 30 sample rows of the six column types.
            DataTable dt = DummyDataCreator.GetData(30, this.columnTypes);
            // Copy keeps the source table's name, so renaming both tables after the copy still
            // gives them distinct names.
            DataTable dtWebCombo = dt.Copy();
            dt.TableName = "Parent Table";
            dtWebCombo.TableName = "Child Table";
            ds.Tables.Add(dt);
            ds.Tables.Add(dtWebCombo);

            //creaing a relationship
            ds.Relations.Add(dt.Columns[0], dtWebCombo.Columns[0]);

            ((UltraWebGrid)sender).DataSource = ds;

        }

        /// <summary>
        /// Registers the style components for the WebCombo
        /// </summary>
        private void RegisterCombo()
        {
            // Client script for the combo, added to the shared script list.
            this.ScriptFiles.Add("ig_webcombo3_1.js");

			ArrayList images = new ArrayList();
			
			// The same localized arrow names are registered under two group captions, one for the
			// standard images and one for the XP images.
			string standardDescription = SR.GetString("WCC_Standard");
            images.Add(this.RegisterImages(SR.GetString("WCC_Arrow"),      "ig_cmboDown1.png", standardDescription));
            images.Add(this.RegisterImages(SR.GetString("WCC_ArrowPressed"),"ig_cmboDown2.png", standardDescription));

			string XPDescription = SR.GetString("WCC_XP");
			images.Add(this.RegisterImages(SR.GetString("WCC_Arrow"),      "ig_cmboDownXP1.png", XPDescription));
            images.Add(this.RegisterImages(SR.GetString("WCC_ArrowPressed"),"ig_cmboDownXP2.png", XPDescription));

            // Stored in comboCRI for the Enabled check in AddWebControlsToForm.
            this.comboCRI = this.GetComponentRoleInfo(StyleInfoNames.WebCombo, typeof(WebCombo), Category, images);
            this.ComponentRoles.Add(this.comboCRI);
        }

        /// <summary>
        /// Creates a WebCombo instance
        /// </summary>
        private WebCombo CreateWebCombo()
        {
            // A new combo is built on every call, so its drop-down reflects the current combo
            // options.
            WebCombo combo = new WebCombo();
            combo.DropDownLayout.RowSelectors = this.canvasOptions.ComboRowSelectors
                ? RowSelectors.Yes : RowSelectors.No;

            combo.DropDownLayout.ColHeadersVisible = this.canvasOptions.ComboHeader
                ? ShowMarginInfo.Yes : ShowMarginInfo.No;

            combo.DropDownLayout.ColFootersVisible = this.canvasOptions.ComboFooter
                ? ShowMarginInfo.Yes : ShowMarginInfo.No;

            combo.ID = "WebCombo";
            // Shows the name of the second column of the parent table, the same column the grid
            // turns into a drop-down.
            combo.DataTextField = this.dsGrid.Tables[0].Columns[1].ColumnName;
            combo.DropDownLayout.RowHeightDefault = new Unit(20);

            // The combo and its drop-down layout get the same script path value as the grid.
            combo.JavaScriptFileName = "file:\\\\\\"; // See above comments on File Name
            combo.JavaScriptFileNameCommon = "file:\\\\\\"; // See above comments on File Name
            combo.DropDownLayout.JavaScriptFileName = "file:\\\\\\"; // See above comments on File Name

            // Called after the script paths are set and before binding.
            this.SetupAppStylingProperties(combo);            
            
            // Binds to the data set built in the constructor, not to the one created by the grid's
            // handler.
            combo.DataSource = this.dsGrid;
            combo.DataBind();
            // Selects the first row. This needs at least one row, which the 30 generated rows
            // provide.
            combo.SelectedRow = combo.Rows[0];

            // As with the grid, alternate styling is only switched off, never explicitly switched
            // on.
            if (this.canvasOptions.ComboAlternateRows == false)
            {
                combo.DropDownLayout.RowAlternateStyling = DefaultableBoolean.False;
            }

            return combo;
        }

        /// <summary>
        /// Registers the style components for the WebNavBar
        /// </summary>
        private void RegisterNavBar()
        {
            // Scripts for the nav bar, plus a toolbar script that is loaded with it.
            this.ScriptFiles.Add("ig_WebNavBar.js");
            this.ScriptFiles.Add("ig_webtoolbar2_2.js");

            // The four state captions are reused as display names for each button group below.
            string UpDesc = SR.GetString("WNBC_Up");
            string DownDesc = SR.GetString("WNBC_Down");
            string HoverDesc = SR.GetString("WNBC_Hover");
            string DisabledDesc = SR.GetString("WNBC_Disabled");

			// Captions for the nine button groups; each group registers its up, down, hover and
			// disabled images.
			string AddDesc = SR.GetString("WNBC_Add");
			string DeleteDesc = SR.GetString("WNBC_Delete");
			string SubmitDesc = SR.GetString("WNBC_Submit");

			string StartDesc = SR.GetString("WNBC_Start");
			string RewindDesc = SR.GetString("WNBC_Rewind");
			string PreviousDesc = SR.GetString("WNBC_Previous");
			string NextDesc = SR.GetString("WNBC_Next");
			string FastForwardDesc = SR.GetString("WNBC_FastForward");
			string EndDesc = SR.GetString("WNBC_End");	

			// Nine groups times four states gives 36 image entries.
			ArrayList images = new ArrayList();

            images.Add(this.RegisterImages(UpDesc, "add_up.gif", AddDesc));
            images.Add(this.RegisterImages(DownDesc, "add_down.gif", AddDesc));
            images.Add(this.RegisterImages(HoverDesc, "add_hover.gif", AddDesc));
            images.Add(this.RegisterImages(DisabledDesc, "add_disabled.gif", AddDesc));

            images.Add(this.RegisterImages(UpDesc, "del_up.gif", DeleteDesc));
            images.Add(this.RegisterImages(DownDesc, "del_down.gif", DeleteDesc));
            images.Add(this.RegisterImages(HoverDesc, "del_hover.gif", DeleteDesc));
            images.Add(this.RegisterImages(DisabledDesc, "del_disabled.gif", DeleteDesc));

            images.Add(this.RegisterImages(UpDesc, "submit_up.gif", SubmitDesc));
            images.Add(this.RegisterImages(DownDesc, "submit_down.gif", SubmitDesc));
            images.Add(this.RegisterImages(HoverDesc, "submit_hover.gif", SubmitDesc));
            images.Add(this.RegisterImages(DisabledDesc, "submit_disabled.gif", SubmitDesc));

            images.Add(this.RegisterImages(UpDesc, "start_up.gif", StartDesc));
            images.Add(this.RegisterImages(DownDesc, "start_down.gif", StartDesc));
            images.Add(this.RegisterImages(HoverDesc, "start_hover.gif", StartDesc));
            images.Add(this.RegisterImages(DisabledDesc, "start_disabled.gif", StartDesc));

            images.Add(this.RegisterImages(UpDesc, "rew_up.gif", RewindDesc));
            images.Add(this.RegisterImages(DownDesc, "rew_down.gif", RewindDesc));
            images.Add(this.RegisterImages(HoverDesc, "rew_hover.gif", RewindDesc));
            images.Add(this.RegisterImages(DisabledDesc, "rew_disabled.gif", RewindDesc));

            images.Add(this.RegisterImages(UpDesc, "prev_up.gif", PreviousDesc));
            images.Add(this.RegisterImages(DownDesc, "prev_down.gif", PreviousDesc));
            images.Add(this.RegisterImages(HoverDesc, "prev_hover.gif", PreviousDesc));
            images.Add(this.RegisterImages(DisabledDesc, "prev_disabled.gif", PreviousDesc));

            images.Add(this.RegisterImages(UpDesc, "next_up.gif", NextDesc));
            images.Add(this.RegisterImages(DownDesc, "next_down.gif", NextDesc));
            images.Add(this.RegisterImages(HoverDesc, "next_hover.gif", NextDesc));
            images.Add(this.RegisterImages(DisabledDesc, "next_disabled.gif", NextDesc));

            images.Add(this.RegisterImages(UpDesc, "ff_up.gif", FastForwardDesc));
            images.Add(this.RegisterImages(DownDesc, "ff_down.gif", FastForwardDesc));
            images.Add(this.RegisterImages(HoverDesc, "ff_hover.gif", FastForwardDesc));
            images.Add(this.RegisterImages(DisabledDesc, "ff_disabled.gif", FastForwardDesc));

            images.Add(this.RegisterImages(UpDesc, "end_up.gif", EndDesc));
            images.Add(this.RegisterImages(DownDesc, "end_down.gif", EndDesc));
            images.Add(this.RegisterImages(HoverDesc, "end_hover.gif", EndDesc));
            images.Add(this.RegisterImages(DisabledDesc, "end_disabled.gif", EndDesc));

            // Stored in navBarCRI, which controls whether the nav bar section is rendered.
            this.navBarCRI = this.GetComponentRoleInfo(StyleInfoNames.WebNavBar, typeof(WebNavBar), Category, images);
            this.ComponentRoles.Add(this.navBarCRI);
        }

        /// <summary>
        /// Creates the web nav bar.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <returns></returns>
        private WebNavBar CreateWebNavBar(UltraWebGrid grid)
        {
            // A new nav bar, with view state off like the grid.
            WebNavBar navBar = new WebNavBar();
            navBar.ID = "WebNavBar1";
            navBar.Position = NavBarPosition.Top;
            navBar.Theme = NavBarTheme.Default;
            navBar.EnableViewState = false;
            
            //this changes the look of the webnavbar to appear more like the toolbar
            //it has to be called before touching any of the look properties b/c is resets them
            navBar.Initialize();
            // Called after Initialize, because Initialize resets the look properties.
            this.SetupAppStylingProperties(navBar);
            navBar.JavaScriptFileName = "file:\\\\\\";
            navBar.JavaScriptFileNameBar = "file:\\\\\\";
            navBar.JavaScriptFileNameCommon = "file:\\\\\\";
            // This is the final position. The Top value set earlier comes before Initialize.
            navBar.Position = NavBarPosition.Bottom;

            //explicitly set the images for each button up,down and hover states since they may not
            //have explicit images in the stylesheet
            navBar.Navigation.ResetStart();
            navBar.Navigation.ResetNext();
            navBar.Navigation.ResetPrev();
            navBar.Navigation.ResetFastForward();
            navBar.Navigation.ResetRewind();

            navBar.Extension.ResetInsert();
            navBar.Extension.ResetSubmit();
            navBar.Extension.ResetDelete();
            navBar.Navigation.ResetEnd();

            return navBar;
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        private string GetText(string text)
        {
            // For example, GetText("WebCombo") returns the word wrapped in a bold 11px Verdana
            // span that is 160px wide.
            return "<span style='width:160px; font-weight:bold; font-size:11px; font-family:verdana;'>"
                + text + "</span>";
        }

        /// <summary>
        /// Adds the web controls to form.
        /// </summary>
        /// <param name="form">The form.</param>
        protected override void AddWebControlsToForm(HtmlForm form)
        {
            // The base class content is added first, so the preview controls follow it in the
            // form.
            base.AddWebControlsToForm(form);

            // The grid is created whether or not its role is enabled; only adding it to the form
            // depends on gridCRI.
            UltraWebGrid grid = this.CreateWebGrid();
            HtmlTable table = new HtmlTable();
            if (this.gridCRI.Enabled)
            {
                form.Controls.Add(grid);
            }

            // The nav bar section comes before the combo section. Each section adds a 20px spacer
            // row, a caption row and the control row to the table.
            if (this.navBarCRI.Enabled)
            {
                // AddRow turns an array of controls into one table row.
                table.Rows.Add(this.AddRow(new System.Web.UI.Control[] { new LiteralControl("<div style='height:20px'>&nbsp;</div>") }));
                table.Rows.Add(this.AddRow(new System.Web.UI.Control[] { new LiteralControl(this.GetText("WebNavBar")) }));
                table.Rows.Add(this.AddRow(new System.Web.UI.Control[] { this.CreateWebNavBar(grid) }));
            }
            if (this.comboCRI.Enabled)
            {
                table.Rows.Add(this.AddRow(new System.Web.UI.Control[] { new LiteralControl("<div style='height:20px'>&nbsp;</div>") }));
                table.Rows.Add(this.AddRow(new System.Web.UI.Control[] { new LiteralControl(this.GetText("WebCombo")) }));
                table.Rows.Add(this.AddRow(new System.Web.UI.Control[] { this.CreateWebCombo() }));
            }

            // The table is added after the grid even when neither the nav bar nor the combo is
            // enabled.
            form.Controls.Add(table);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when disposing is true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Base disposal always runs, after this class's own cleanup.
            base.Dispose(disposing);
        }
        #endregion //Constructor

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Size = new System.Drawing.Size(584, 362);
            this.pnlMain.Visible = true;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Size = new System.Drawing.Size(582, 361);
            this.ultraGroupBox1.Visible = true;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Size = new System.Drawing.Size(580, 360);
            this.ultraGroupBox2.Visible = true;
            // 
            // AutoScaleBaseSize
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.pnlMain});
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "NavigationWebCanvas";
            this.Text = "NavigationWebCanvas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
