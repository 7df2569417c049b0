/*
 * Builds an options panel that changes how a sample UltraGrid looks and behaves, and stores each
 * choice in the shared CanvasBase.CanvasOptions. Assigning the Grid property first stamps enum
 * data values onto three option sets, may reset the saved grid section, and then ResetProperties
 * copies each stored option into the check boxes and option sets. Those assignments, like user
 * clicks, raise the change handlers when a value actually changes. Each handler pushes one setting
 * onto the grid's DisplayLayout and writes it back to CanvasOptions. The handlers use the grid
 * field directly, so Grid must be set before anyone uses the panel.
 */
#region Using directives

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.SupportDialogs.FilterUIProvider;


#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Hosts two tabs of editors, Appearance and Functionality, inside panel1, plus a button that
	/// restores the stored defaults.
	/// </summary>
	internal class GridOptions : System.Windows.Forms.UserControl
	{
		#region Member Variables

		private UltraGroupBox ultraGroupBox1;
		/// <summary>
		/// Holds the components created with this container, including ultraGridFilterUIProvider1,
		/// so disposing it in Dispose also disposes that provider.
		/// </summary>
		private System.ComponentModel.IContainer components; 

		/// <summary>
		/// Key of the CanvasOptions section that holds every grid option; ResetLayout and the Grid
		/// setter pass it to ResetSection.
		/// </summary>
		private const string		GRID_SECTION_NAME= "GridCanvas";
		private UltraGroupBox ultraGroupBox2;
		private UltraTabControl ultraTabControl1;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraGroupBox ultraGroupBox3;
		private UltraGroupBox ultraGroupBox4;
		private UltraOptionSet optView;
		private UltraCheckEditor chkShowEmptyRows;
		private UltraCheckEditor chkAllowFiltering;
		private UltraOptionSet optFiltering;
		private UltraCheckEditor chkAllowSummaries;
		private UltraOptionSet optSummaries;
		private UltraCheckEditor chkShowErrors;
		private UltraGroupBox ultraGroupBox5;
		private UltraCheckEditor chkShowGroupByBox;
		private UltraCheckEditor chkShowFixedHeaders;
		private UltraOptionSet optAddRow;
		private UltraCheckEditor chkAllowAddNew;
		private UltraCheckEditor chkShowSummaryIcon;
		private UltraCheckEditor chkShowAddNewBox;
		private UltraCheckEditor chkShowPrompts;
		private UltraCheckEditor chkShowRowScrollRegion;
		private UltraCheckEditor chkShowColScrollRegion;
		private UltraGrid grid;
		private System.Windows.Forms.Panel panel1;
		private UltraCheckEditor chkAutoSizeColumns;
		private UltraButton btnLoadDefaults;
		private UltraCheckEditor chkUseFilterProvider;
		/// <summary>
		/// Filter UI provider that is attached to the grid's Override.FilterUIProvider while
		/// chkUseFilterProvider is checked, and detached by setting null when it is not.
		/// </summary>
		private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraCheckEditor chkShowHeaderCheckBoxes;
        private UltraCheckEditor chkShowGroupHeader;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        /// <param name="disposing">bool value</param>
		protected override void Dispose( bool disposing )
		{
			// Only managed resources are released here, and only when called from Dispose rather
			// than a finalizer; child controls are left to base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridOptions));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optView = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkShowGroupHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowHeaderCheckBoxes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowEmptyRows = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowErrors = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowGroupByBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowFixedHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowPrompts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowRowScrollRegion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowColScrollRegion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoSizeColumns = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkUseFilterProvider = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAllowFiltering = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optFiltering = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkAllowSummaries = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optSummaries = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkShowSummaryIcon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkShowAddNewBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAllowAddNew = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optAddRow = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLoadDefaults = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optFiltering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optSummaries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.optView);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // optView
            // 
            resources.ApplyResources(this.optView, "optView");
            this.optView.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "CardView";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "Flat";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = "Hierarchical";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "OutlookGroupBy";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.optView.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.optView.ItemSpacingVertical = 5;
            this.optView.Name = "optView";
            this.optView.UseAppStyling = false;
            this.optView.ValueChanged += new System.EventHandler(this.optView_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ultraGroupBox2.Appearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.chkShowGroupHeader);
            this.ultraGroupBox2.Controls.Add(this.chkShowHeaderCheckBoxes);
            this.ultraGroupBox2.Controls.Add(this.chkShowEmptyRows);
            this.ultraGroupBox2.Controls.Add(this.chkShowErrors);
            this.ultraGroupBox2.Controls.Add(this.chkShowGroupByBox);
            this.ultraGroupBox2.Controls.Add(this.chkShowFixedHeaders);
            this.ultraGroupBox2.Controls.Add(this.chkShowPrompts);
            this.ultraGroupBox2.Controls.Add(this.chkShowRowScrollRegion);
            this.ultraGroupBox2.Controls.Add(this.chkShowColScrollRegion);
            this.ultraGroupBox2.Controls.Add(this.chkAutoSizeColumns);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // chkShowGroupHeader
            // 
            resources.ApplyResources(this.chkShowGroupHeader, "chkShowGroupHeader");
            this.chkShowGroupHeader.Name = "chkShowGroupHeader";
            this.chkShowGroupHeader.UseAppStyling = false;
            this.chkShowGroupHeader.CheckedChanged += new System.EventHandler(this.chkShowGroupHeader_CheckedChanged);
            // 
            // chkShowHeaderCheckBoxes
            // 
            resources.ApplyResources(this.chkShowHeaderCheckBoxes, "chkShowHeaderCheckBoxes");
            this.chkShowHeaderCheckBoxes.Name = "chkShowHeaderCheckBoxes";
            this.chkShowHeaderCheckBoxes.UseAppStyling = false;
            this.chkShowHeaderCheckBoxes.CheckedChanged += new System.EventHandler(this.chkShowHeaderCheckBoxes_CheckedChanged);
            // 
            // chkShowEmptyRows
            // 
            resources.ApplyResources(this.chkShowEmptyRows, "chkShowEmptyRows");
            this.chkShowEmptyRows.Name = "chkShowEmptyRows";
            this.chkShowEmptyRows.UseAppStyling = false;
            this.chkShowEmptyRows.CheckedChanged += new System.EventHandler(this.chkShowEmptyRows_CheckedChanged);
            // 
            // chkShowErrors
            // 
            resources.ApplyResources(this.chkShowErrors, "chkShowErrors");
            this.chkShowErrors.Name = "chkShowErrors";
            this.chkShowErrors.UseAppStyling = false;
            this.chkShowErrors.CheckedChanged += new System.EventHandler(this.chkShowErrors_CheckedChanged);
            // 
            // chkShowGroupByBox
            // 
            resources.ApplyResources(this.chkShowGroupByBox, "chkShowGroupByBox");
            this.chkShowGroupByBox.Name = "chkShowGroupByBox";
            this.chkShowGroupByBox.UseAppStyling = false;
            this.chkShowGroupByBox.CheckedChanged += new System.EventHandler(this.chkShowGroupByBox_CheckedChanged);
            // 
            // chkShowFixedHeaders
            // 
            resources.ApplyResources(this.chkShowFixedHeaders, "chkShowFixedHeaders");
            this.chkShowFixedHeaders.Name = "chkShowFixedHeaders";
            this.chkShowFixedHeaders.UseAppStyling = false;
            this.chkShowFixedHeaders.CheckedChanged += new System.EventHandler(this.chkShowFixedHeaders_CheckedChanged);
            // 
            // chkShowPrompts
            // 
            resources.ApplyResources(this.chkShowPrompts, "chkShowPrompts");
            this.chkShowPrompts.Name = "chkShowPrompts";
            this.chkShowPrompts.UseAppStyling = false;
            this.chkShowPrompts.CheckedChanged += new System.EventHandler(this.chkShowPrompts_CheckedChanged);
            // 
            // chkShowRowScrollRegion
            // 
            resources.ApplyResources(this.chkShowRowScrollRegion, "chkShowRowScrollRegion");
            this.chkShowRowScrollRegion.Name = "chkShowRowScrollRegion";
            this.chkShowRowScrollRegion.UseAppStyling = false;
            this.chkShowRowScrollRegion.CheckedChanged += new System.EventHandler(this.chkShowRowScrollRegion_CheckedChanged);
            // 
            // chkShowColScrollRegion
            // 
            resources.ApplyResources(this.chkShowColScrollRegion, "chkShowColScrollRegion");
            this.chkShowColScrollRegion.Name = "chkShowColScrollRegion";
            this.chkShowColScrollRegion.UseAppStyling = false;
            this.chkShowColScrollRegion.CheckedChanged += new System.EventHandler(this.chkShowColScrollRegion_CheckedChanged);
            // 
            // chkAutoSizeColumns
            // 
            resources.ApplyResources(this.chkAutoSizeColumns, "chkAutoSizeColumns");
            this.chkAutoSizeColumns.Name = "chkAutoSizeColumns";
            this.chkAutoSizeColumns.UseAppStyling = false;
            this.chkAutoSizeColumns.CheckedChanged += new System.EventHandler(this.chkAutoSizeColumns_CheckedChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraGroupBox3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ultraGroupBox3.Appearance = appearance3;
            this.ultraGroupBox3.Controls.Add(this.chkUseFilterProvider);
            this.ultraGroupBox3.Controls.Add(this.chkAllowFiltering);
            this.ultraGroupBox3.Controls.Add(this.optFiltering);
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.UseAppStyling = false;
            // 
            // chkUseFilterProvider
            // 
            this.chkUseFilterProvider.Checked = true;
            this.chkUseFilterProvider.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkUseFilterProvider, "chkUseFilterProvider");
            this.chkUseFilterProvider.Name = "chkUseFilterProvider";
            this.chkUseFilterProvider.UseAppStyling = false;
            this.chkUseFilterProvider.CheckedChanged += new System.EventHandler(this.chkUseFilterProvider_CheckedChanged);
            // 
            // chkAllowFiltering
            // 
            this.chkAllowFiltering.Checked = true;
            this.chkAllowFiltering.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkAllowFiltering, "chkAllowFiltering");
            this.chkAllowFiltering.Name = "chkAllowFiltering";
            this.chkAllowFiltering.UseAppStyling = false;
            this.chkAllowFiltering.CheckedChanged += new System.EventHandler(this.chkAllowFiltering_CheckedChanged);
            // 
            // optFiltering
            // 
            this.optFiltering.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem5.DataValue = "FilterRow";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = "HeaderIcons";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.optFiltering.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.optFiltering.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optFiltering, "optFiltering");
            this.optFiltering.Name = "optFiltering";
            this.optFiltering.UseAppStyling = false;
            this.optFiltering.ValueChanged += new System.EventHandler(this.optFiltering_ValueChanged);
            // 
            // ultraGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.ultraGroupBox4.Appearance = appearance4;
            this.ultraGroupBox4.Controls.Add(this.chkAllowSummaries);
            this.ultraGroupBox4.Controls.Add(this.optSummaries);
            this.ultraGroupBox4.Controls.Add(this.chkShowSummaryIcon);
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // chkAllowSummaries
            // 
            this.chkAllowSummaries.Checked = true;
            this.chkAllowSummaries.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkAllowSummaries, "chkAllowSummaries");
            this.chkAllowSummaries.Name = "chkAllowSummaries";
            this.chkAllowSummaries.UseAppStyling = false;
            this.chkAllowSummaries.CheckedChanged += new System.EventHandler(this.chkAllowSummaries_CheckedChanged);
            // 
            // optSummaries
            // 
            this.optSummaries.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem7.DataValue = "Top";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = "Bottom";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = "InGroupByRows";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            this.optSummaries.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.optSummaries.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optSummaries, "optSummaries");
            this.optSummaries.Name = "optSummaries";
            this.optSummaries.UseAppStyling = false;
            this.optSummaries.ValueChanged += new System.EventHandler(this.optSummaries_ValueChanged);
            // 
            // chkShowSummaryIcon
            // 
            resources.ApplyResources(this.chkShowSummaryIcon, "chkShowSummaryIcon");
            this.chkShowSummaryIcon.Name = "chkShowSummaryIcon";
            this.chkShowSummaryIcon.UseAppStyling = false;
            this.chkShowSummaryIcon.CheckedChanged += new System.EventHandler(this.chkShowSummaryIcon_CheckedChanged);
            // 
            // ultraGroupBox5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.ultraGroupBox5.Appearance = appearance5;
            this.ultraGroupBox5.Controls.Add(this.chkShowAddNewBox);
            this.ultraGroupBox5.Controls.Add(this.chkAllowAddNew);
            this.ultraGroupBox5.Controls.Add(this.optAddRow);
            resources.ApplyResources(this.ultraGroupBox5, "ultraGroupBox5");
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.UseAppStyling = false;
            // 
            // chkShowAddNewBox
            // 
            resources.ApplyResources(this.chkShowAddNewBox, "chkShowAddNewBox");
            this.chkShowAddNewBox.Name = "chkShowAddNewBox";
            this.chkShowAddNewBox.UseAppStyling = false;
            this.chkShowAddNewBox.CheckedChanged += new System.EventHandler(this.chkShowAddNewBox_CheckedChanged);
            // 
            // chkAllowAddNew
            // 
            this.chkAllowAddNew.Checked = true;
            this.chkAllowAddNew.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkAllowAddNew, "chkAllowAddNew");
            this.chkAllowAddNew.Name = "chkAllowAddNew";
            this.chkAllowAddNew.UseAppStyling = false;
            this.chkAllowAddNew.CheckedChanged += new System.EventHandler(this.chkAllowAddNew_CheckedChanged);
            // 
            // optAddRow
            // 
            this.optAddRow.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem10.DataValue = "HideAddRow";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            valueListItem11.DataValue = "FixedAddRow";
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.ForceApplyResources = "";
            valueListItem12.DataValue = "TemplateAddRow";
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem12.ForceApplyResources = "";
            this.optAddRow.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.optAddRow.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optAddRow, "optAddRow");
            this.optAddRow.Name = "optAddRow";
            this.optAddRow.UseAppStyling = false;
            this.optAddRow.ValueChanged += new System.EventHandler(this.optAddRow_ValueChanged);
            // 
            // ultraTabControl1
            // 
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "Appearance";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "Functionality";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.UseAppStyling = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnLoadDefaults);
            this.panel1.Controls.Add(this.ultraTabControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnLoadDefaults
            // 
            resources.ApplyResources(this.btnLoadDefaults, "btnLoadDefaults");
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
            appearance6.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.btnLoadDefaults.Appearance = appearance6;
            this.btnLoadDefaults.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            appearance7.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.btnLoadDefaults.HotTrackAppearance = appearance7;
            this.btnLoadDefaults.Name = "btnLoadDefaults";
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.btnLoadDefaults.PressedAppearance = appearance8;
            this.btnLoadDefaults.ShowFocusRect = false;
            this.btnLoadDefaults.ShowOutline = false;
            this.btnLoadDefaults.UseAppStyling = false;
            this.btnLoadDefaults.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnLoadDefaults.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnLoadDefaults.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnLoadDefaults.Click += new System.EventHandler(this.btnLoadDefaults_Click);
            // 
            // GridOptions
            // 
            this.Controls.Add(this.panel1);
            this.Name = "GridOptions";
            resources.ApplyResources(this, "$this");
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optFiltering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optSummaries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optAddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		#endregion


		#endregion // Member Variables
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="GridOptions"/> class.
		/// </summary>
		public GridOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must run after InitializeComponent, because it indexes option set items by position
			// and tabs by the keys "Appearance" and "Functionality" created there; renaming a tab
			// key there breaks the lookup here.
			LocalizeStrings();
		}
		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The grid whose DisplayLayout every handler edits; until it is set, any handler that runs
		/// dereferences a null grid.
		/// </summary>
		public Infragistics.Win.UltraWinGrid.UltraGrid Grid
		{
			get
			{ 
				return this.grid; 
			}
			set
			{ 
				// The field is stored before anything else, because ResetProperties and the
				// handlers it triggers all read this.grid.
				this.grid = value;

				//Make sure the option set's valuelistitem.datavalue properties are set
				ResetOptionDataValues();

				// The behavioral properties of the grid should match those saved in the options file.
				//
				if ( CanvasBase.ShouldUseDefaults )
					CanvasBase.CanvasOptions.ResetSection( GridOptions.GRID_SECTION_NAME );

				// Runs last, so the option sets already carry enum data values when the handlers
				// that cast CheckedItem.DataValue to FilterUIType or AllowAddNew fire.
				this.ResetProperties( );
			}
		}
		#endregion

		#region Methods

        #region ResetLayout
        /// <summary>
        /// Resets the stored grid section unconditionally, unlike the Grid setter which does so
        /// only when ShouldUseDefaults is true, then pushes the stored values back through the
        /// editors.
        /// </summary>
        public void ResetLayout()
		{
			CanvasBase.CanvasOptions.ResetSection(GRID_SECTION_NAME);
			this.ResetProperties();
		}
		#endregion // ResetLayout

		#region ResetOptionDataValues
		/// <summary>
		/// Sets the datavalues of the option set items
		/// </summary>
		private void ResetOptionDataValues()
		{

			//Filtering option set
			this.optFiltering.Items[0].DataValue = FilterUIType.FilterRow;
			// The designer gives these items string data values such as "FilterRow"; replacing
			// them with enum values is what makes the unboxing casts in optFiltering_ValueChanged,
			// optSummaries_ValueChanged and optAddRow_ValueChanged succeed. Item order must match
			// the CheckedIndex values used in ResetProperties.
			this.optFiltering.Items[1].DataValue = FilterUIType.HeaderIcons;

			//Summaries option set
			this.optSummaries.Items[0].DataValue = SummaryDisplayAreas.Top;
			this.optSummaries.Items[1].DataValue = SummaryDisplayAreas.Bottom;
			// Index 2 maps to InGroupByRows; ResetProperties relies on this order when it turns a
			// stored SummaryDisplayAreas into a CheckedIndex.
			this.optSummaries.Items[2].DataValue = SummaryDisplayAreas.InGroupByRows;

			//AddRow option set
			this.optAddRow.Items[0].DataValue = AllowAddNew.Yes;
			this.optAddRow.Items[1].DataValue = AllowAddNew.FixedAddRowOnTop;
			// The first item, labelled as hiding the add row, maps to AllowAddNew.Yes, which
			// optAddRow_ValueChanged applies through its default branch.
			this.optAddRow.Items[2].DataValue = AllowAddNew.TemplateOnTop;

		}
		#endregion // ResetOptionDataValues

		#region ShouldEnablePrompts
		/// <summary>
		/// Prompts make sense only with a template add row or a filter row. The comparisons use the
		/// enum names that ToString returns, so they depend on ResetOptionDataValues having run.
		/// For example, with add-new checked and the template item selected, the value ToString is
		/// "TemplateOnTop" and the result is true, whatever the filtering state.
		/// </summary>
		private bool ShouldEnablePrompts()
		{
			//If either AddRow as a Template OR Filtering Provider = FilterRow
			//then we should enable prompting
			return  (	( chkAllowAddNew.Checked && 
							this.optAddRow.CheckedItem != null && 
							this.optAddRow.CheckedItem.DataValue.ToString() == "TemplateOnTop") ||

						( chkAllowFiltering.Checked && 
							this.optFiltering.CheckedItem != null &&
							this.optFiltering.CheckedItem.DataValue.ToString() == "FilterRow"));

		}
		#endregion // ShouldEnablePrompts

		#region ResetProperties
		/// <summary>
		/// Copies every stored grid option into its editor. Each assignment that changes a value
		/// fires that editor's handler, which updates the grid and writes the same value back to
		/// CanvasOptions. Does nothing while no grid is assigned.
		/// </summary>
		private void ResetProperties( )
		{
			if ( this.grid != null )
			{
                // The row edit template of the active row, if one is resolved, is closed before
                // the layout underneath it is changed.
                UltraGridRowEditTemplate template = this.Grid.ActiveRow != null ? this.Grid.ActiveRow.RowEditTemplateResolved : null;
                if (template != null)
                {
                    template.Close(false);
                }
                
				// get grid viewstyle setting
                switch (CanvasBase.CanvasOptions.Grid_View)
                {
                    case "CardView":
                        this.optView.CheckedIndex = 0;
                        break;
                    case "Flat":
                    // Any stored view string other than the four known names, including null,
                    // selects the Flat item at index 1.
                    default:
                        this.optView.CheckedIndex = 1;
                        break;
                    case "Hierarchical":
                        this.optView.CheckedIndex = 2;
                        break;
                    case "OutlookGroupBy":
                        this.optView.CheckedIndex = 3;
                        break;
                }

				// get grid filter setting
				bool filtering = CanvasBase.CanvasOptions.Grid_AllowFiltering;
				if (filtering)
				{
					this.chkAllowFiltering.Checked = true;
					this.optFiltering.Enabled = true;
                    chkUseFilterProvider.Enabled = true;
                    // Only an exact FilterRow selects index 0; any other stored filter type
                    // selects HeaderIcons at index 1.
                    if (CanvasBase.CanvasOptions.Grid_FilterType == FilterUIType.FilterRow)
						this.optFiltering.CheckedIndex = 0;
					else
						this.optFiltering.CheckedIndex = 1;
				}
				else
				{
					this.chkAllowFiltering.Checked = false;
					this.optFiltering.Enabled = false;
					// With filtering off, the option set is disabled and parked on FilterRow, so
					// the stored filter type is not shown.
					this.optFiltering.CheckedIndex = 0;
                    chkUseFilterProvider.Enabled = false;
				}

                // Only the checked case attaches the provider here; when the stored value is
                // false, removal happens only if this assignment changes the check state and its
                // handler sets the provider to null.
                this.chkUseFilterProvider.Checked = (CanvasBase.CanvasOptions.Grid_UseFilterProvider);
                if (chkUseFilterProvider.Checked)
                {
                    this.grid.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
                }

				// get grid summaries setting
				bool summaries = CanvasBase.CanvasOptions.Grid_AllowSummaries;
				Infragistics.Win.UltraWinGrid.SummaryDisplayAreas summaryType = CanvasBase.CanvasOptions.Grid_SummaryType;
				if (summaries)
				{
					this.chkAllowSummaries.Checked = true;
					this.optSummaries.Enabled=true;
					this.chkShowSummaryIcon.Enabled = true;

				}
				else
				{
					this.chkAllowSummaries.Checked = false;
					this.optSummaries.Enabled=false;
					this.chkShowSummaryIcon.Checked = false;
					// This index is overwritten by the switch below, which runs whether or not
					// summaries are enabled.
					this.optSummaries.CheckedIndex = 0; 
				}

				// Folds the stored area onto the three items: Bottom and BottomFixed give index 1,
				// InGroupByRows gives 2, and anything else, Top included, gives 0.
				switch (summaryType)
				{
					case Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom:
					case Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed:
						this.optSummaries.CheckedIndex=1;
						break;
					case Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows:
						this.optSummaries.CheckedIndex=2;
						break;					
					default:
						this.optSummaries.CheckedIndex=0;
						break;
				}



				// get grid AddRow setting
				bool addNew = CanvasBase.CanvasOptions.Grid_AllowAddRow;
				AllowAddNew addRowType = CanvasBase.CanvasOptions.Grid_AddRowType;
				if (addNew)
				{
					this.chkAllowAddNew.Checked = true;
					this.optAddRow.Enabled=true;
				}
				else
				{
					this.chkAllowAddNew.Checked = false;
					this.optAddRow.Enabled=false;
				}
				// Folds the stored add-row type onto the three items: either fixed-add-row value
				// gives 1, any template value gives 2, and every other value, for example Yes or
				// No, gives 0.
				switch( addRowType )
				{
					case AllowAddNew.FixedAddRowOnTop:
					case AllowAddNew.FixedAddRowOnBottom:
						this.optAddRow.CheckedIndex = 1;
						break;
					case AllowAddNew.TemplateOnTop:
					case AllowAddNew.TemplateOnTopWithTabRepeat:
					case AllowAddNew.TemplateOnBottom:
						this.optAddRow.CheckedIndex = 2;
						break;
					default:
						this.optAddRow.CheckedIndex = 0;
						break;
				}

				// get additional options
				this.chkShowEmptyRows.Checked = CanvasBase.CanvasOptions.Grid_ShowEmptyRows;
				this.chkShowGroupByBox.Checked = CanvasBase.CanvasOptions.Grid_ShowGroupByBox;
				this.chkShowFixedHeaders.Checked = CanvasBase.CanvasOptions.Grid_ShowFixedHeaders;
				// Assigned after the summaries block, so this stored value replaces the false set
				// there when summaries are off.
				this.chkShowSummaryIcon.Checked = CanvasBase.CanvasOptions.Grid_ShowSummaryIcon;
				this.chkShowAddNewBox.Checked = CanvasBase.CanvasOptions.Grid_ShowAddNewBox;
				bool errors = CanvasBase.CanvasOptions.Grid_ShowErrors;
				// Error samples are shown when the saved option asks for them.
				if (errors)
				{
					// The sample errors need a DataSet source whose first table has at least two
					// rows and at least two columns, since row 0 column 1 gets a cell error and
					// row 1 gets a row error.
					DataSet ds = this.grid.DataSource as DataSet;
					if (ds != null)
					{
						ds.Tables[0].Rows[0].SetColumnError(1, Infragistics.Shared.SR.GetString("Canvases_Grid_CellError"));
						ds.Tables[0].Rows[1].RowError = Infragistics.Shared.SR.GetString("Canvases_Grid_RowError");
					}

					chkShowErrors.Checked = true;
				}
				else
				{
					DataSet ds = this.grid.DataSource as DataSet;
					if (ds != null)
					{
						// Clearing both rows removes the sample errors whether or not they were
						// set earlier.
						ds.Tables[0].Rows[0].ClearErrors();
						ds.Tables[0].Rows[1].ClearErrors();
					}
					chkShowErrors.Checked = false;
				}

				// get prompt setting
				chkShowPrompts.Checked = CanvasBase.CanvasOptions.Grid_ShowRowPrompts;

                chkShowColScrollRegion.Checked = CanvasBase.CanvasOptions.Grid_ShowColScrollRegion;
                chkShowRowScrollRegion.Checked = CanvasBase.CanvasOptions.Grid_ShowRowScrollRegion;
                chkAutoSizeColumns.Checked = CanvasBase.CanvasOptions.Grid_StretchColumnsToFill;
                chkShowGroupHeader.Checked = CanvasBase.CanvasOptions.Grid_ShowGroupHeader;

                // Only the stored value Always checks the box; any other visibility leaves it
                // unchecked, and its handler then saves Default.
                this.chkShowHeaderCheckBoxes.Checked = CanvasBase.CanvasOptions.Grid_HeaderCheckBoxVisibility == HeaderCheckBoxVisibility.Always;

			}
		}
		#endregion // ResetProperties		

		#region LocalizeStrings
		private void LocalizeStrings()
		{
			// Captions come from the shared resource strings, so every key used here must exist in
			// that resource set.
			btnLoadDefaults.Text = Infragistics.Shared.SR.GetString("Canvases_ResetButton");

			this.ultraTabControl1.Tabs["Appearance"].Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_AppearanceTab_Caption");
			this.ultraTabControl1.Tabs["Functionality"].Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_FunctionalityTab_Caption");

			this.ultraGroupBox1.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_ViewGroup_Caption");

			this.optView.Items[0].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_View_CardView");
			this.optView.Items[1].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_View_Flat");
			this.optView.Items[2].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_View_Hierarchical");
			this.optView.Items[3].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_View_OutlookGroupBy");

			this.ultraGroupBox2.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_MiscGroup_Caption");

			this.chkShowEmptyRows.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowEmptyRows");
			this.chkShowErrors.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowErrors");
			this.chkShowGroupByBox.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowGroupBox");
			this.chkShowFixedHeaders.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowFixedHeaders");
			this.chkShowPrompts.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowRowPrompts");
			this.chkShowColScrollRegion.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowColScrollRegion");
			this.chkShowRowScrollRegion.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_ShowRowScrollRegion");
			this.chkAutoSizeColumns.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_StretchColumnsToFill");
           
			this.ultraGroupBox3.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_FilteringGroup_Caption");

			this.chkAllowFiltering.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Filtering_AllowFiltering");
			this.optFiltering.Items[0].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_FilterRow");
			this.optFiltering.Items[1].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Misc_HeaderIcons");

			this.ultraGroupBox4.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_SummariesGroup_Caption");

			this.chkAllowSummaries.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Summaries_AllowSummaries");
			this.optSummaries.Items[0].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Summaries_Top");
			this.optSummaries.Items[1].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Summaries_Bottom");
			this.optSummaries.Items[2].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Summaries_InGroupByRows");
			this.chkShowSummaryIcon.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Summaries_ShowSummaryIcon");

			this.ultraGroupBox5.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_NewRowsGroup_Caption");

			this.chkAllowAddNew.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_NewRows_AllowAddRow");
			this.optAddRow.Items[0].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_NewRows_HideAddRow");
			this.optAddRow.Items[1].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_NewRows_FixedAddRow");
			this.optAddRow.Items[2].DisplayText = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_NewRows_TemplateAddRow");
			this.chkShowAddNewBox.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_NewRows_ShowAddNewBox");

            this.chkUseFilterProvider.Text = Infragistics.Shared.SR.GetString("CanvasOptions_Grid_Filtering_UseFilterProvider");
		}
		#endregion // LocalizeStrings

		#endregion // Methods

		#region Events

		#region chkAllowFiltering_CheckedChanged
		/// <summary>
		/// Toggles row filtering on the grid and enables the filter choices that depend on it.
		/// Prompt availability is recomputed because turning filtering off removes the filter-row
		/// reason for prompts.
		/// </summary>
		private void chkAllowFiltering_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkAllowFiltering.Checked)
			{
				this.optFiltering.Enabled = true;
                this.chkUseFilterProvider.Enabled = true;
				this.grid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			}
			else
			{
				this.optFiltering.Enabled = false;
                this.chkUseFilterProvider.Enabled = false;
				this.grid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			}

			// Must follow the Checked change above, since ShouldEnablePrompts reads
			// chkAllowFiltering.Checked.
			this.chkShowPrompts.Enabled = ShouldEnablePrompts();
			// Save option
			CanvasBase.CanvasOptions.Grid_AllowFiltering = chkAllowFiltering.Checked;
		}
		#endregion // chkAllowFiltering_CheckedChanged

		#region chkAllowSummaries_CheckedChanged
		private void chkAllowSummaries_CheckedChanged(object sender, System.EventArgs e)
		{
			// A single chained assignment keeps the area choices and the summary icon enabled
			// exactly while summaries are allowed.
			this.optSummaries.Enabled = this.chkShowSummaryIcon.Enabled = this.chkAllowSummaries.Checked;
			if (this.chkAllowSummaries.Checked)
			{
                UltraGridBand band = this.grid.DisplayLayout.Bands[0];
                // Adds the sample Sum and Average summaries only when the band has none, so
                // toggling summaries on again after they were cleared recreates them once without
                // duplicates. The band needs columns keyed "Int32 1" and "Decimal 1".
                if (band.Summaries.Count == 0)
                {
                    band.Summaries.Add(SummaryType.Sum, band.Columns["Int32 1"]);
                    band.Summaries.Add(SummaryType.Average, band.Columns["Decimal 1"]);
                }

                // Calls the area handler directly so the currently selected area is applied and
                // saved now that summaries are allowed again.
                this.optSummaries_ValueChanged(this.optSummaries, System.EventArgs.Empty);
			}
			else
			{
				// Removes every summary from band 0, including any added elsewhere; the saved area
				// is left untouched.
				this.grid.DisplayLayout.Bands[0].Summaries.Clear();
			}


			// Save option
			CanvasBase.CanvasOptions.Grid_AllowSummaries = chkAllowSummaries.Checked;
		}
		#endregion // chkAllowSummaries_CheckedChanged

		#region chkAllowAddNew_CheckedChanged
		/// <summary>
		/// Enables or disables the add-row choices and pushes the matching AllowAddNew value onto
		/// the grid. Prompt availability is then recomputed, since a template add row is one reason
		/// for prompts.
		/// </summary>
		private void chkAllowAddNew_CheckedChanged(object sender, System.EventArgs e)
		{
			this.optAddRow.Enabled = this.chkAllowAddNew.Checked;
			this.chkShowAddNewBox.Enabled = this.chkAllowAddNew.Checked;
			if (this.chkAllowAddNew.Checked)
			{
				// Selecting index 0 when nothing is checked raises optAddRow_ValueChanged itself;
				// otherwise the handler is called directly so the current choice is reapplied.
				if( this.optAddRow.CheckedItem == null )
					this.optAddRow.CheckedIndex = 0;
				else
					this.optAddRow_ValueChanged(this.optAddRow, System.EventArgs.Empty);
			}
			else
			{
				// Turning add-new off also unchecks and hides the add-new box, so the box is never
				// shown without the ability to add rows.
				this.grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
				chkShowAddNewBox.Checked = false;
				this.grid.DisplayLayout.AddNewBox.Hidden = true;
			}

			this.chkShowPrompts.Enabled = ShouldEnablePrompts();
			// Save option
			CanvasBase.CanvasOptions.Grid_AllowAddRow = chkAllowAddNew.Checked;
		}
		#endregion // chkAllowAddNew_CheckedChanged

		#region optView_ValueChanged
		/// <summary>
		/// Switches the grid between card, flat, hierarchical and Outlook group-by views and saves
		/// the view name as a string. These items keep their designer string values, because
		/// ResetOptionDataValues does not touch optView.
		/// </summary>
		private void optView_ValueChanged(object sender, System.EventArgs e)
		{

			// The group-by-box check is enabled only in the OutlookGroupBy view.
			if (this.optView.CheckedItem.DataValue.ToString() == "OutlookGroupBy")
				this.chkShowGroupByBox.Enabled = true;
			else
				this.chkShowGroupByBox.Enabled = false;


			// Card view and Flat are both single band and differ only in band 0's CardView flag;
			// Hierarchical and OutlookGroupBy are multi-band and differ in ViewStyleBand.
			switch (this.optView.CheckedItem.DataValue.ToString())
			{
				case "CardView":
					this.grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
					this.grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
					this.grid.DisplayLayout.Bands[0].CardView = true;
					break;
				case "Flat":
					this.grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
					this.grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
					this.grid.DisplayLayout.Bands[0].CardView = false;
					break;
				case "Hierarchical":
					this.grid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
					this.grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
					this.grid.DisplayLayout.Bands[0].CardView = false;
					break;
				case "OutlookGroupBy":
					this.grid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
					this.grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
					this.grid.DisplayLayout.Bands[0].CardView = false;
					break;
			}

			// Save option
			CanvasBase.CanvasOptions.Grid_View = this.optView.CheckedItem.DataValue.ToString();

		}
		#endregion // optView_ValueChanged

		#region optFiltering_ValueChanged
		/// <summary>
		/// Selects filter row or header icons as the grid's filter UI; any value other than
		/// FilterRow falls to HeaderIcons.
		/// </summary>
		private void optFiltering_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.optFiltering.CheckedItem.DataValue.ToString() == "FilterRow")
			{
				this.grid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;

			}
			else
			{
				this.grid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
			}

			// Recomputed after the grid update because the filter-row choice is one of the two
			// conditions in ShouldEnablePrompts.
			this.chkShowPrompts.Enabled = ShouldEnablePrompts();
			// Save option
			CanvasBase.CanvasOptions.Grid_FilterType = (FilterUIType)this.optFiltering.CheckedItem.DataValue;
		}
		#endregion // optFiltering_ValueChanged

		#region optSummaries_ValueChanged
		/// <summary>
		/// Applies the chosen summary area only while summaries are allowed, so a change made while
		/// they are off is neither applied nor saved.
		/// </summary>
		private void optSummaries_ValueChanged(object sender, System.EventArgs e)
		{

			if (chkAllowSummaries.Checked)
			{

				// Matches on the enum name produced by ToString; an unmatched value leaves the
				// grid's area unchanged.
				switch (this.optSummaries.CheckedItem.DataValue.ToString())
				{
					case "Top":
						this.grid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Top;
						break;
					case "Bottom":
						this.grid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
						break;
					case "InGroupByRows":
						this.grid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
						break;
				}


				// Save option
				CanvasBase.CanvasOptions.Grid_SummaryType = (SummaryDisplayAreas)this.optSummaries.CheckedItem.DataValue;
			}


		}
		#endregion // optSummaries_ValueChanged

		#region chkShowSummaryIcon_CheckedChanged
		/// <summary>
		/// The summary icon maps directly to AllowRowSummaries True or False.
		/// </summary>
		private void chkShowSummaryIcon_CheckedChanged(object sender, System.EventArgs e)
		{
			this.grid.DisplayLayout.Override.AllowRowSummaries = this.chkShowSummaryIcon.Checked ? Infragistics.Win.UltraWinGrid.AllowRowSummaries.True : Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;

			// Save option
			CanvasBase.CanvasOptions.Grid_ShowSummaryIcon = chkShowSummaryIcon.Checked;
		}
		#endregion // chkShowSummaryIcon_CheckedChanged

		#region optAddRow_ValueChanged
		/// <summary>
		/// Normalises each add-row choice to one grid value: any template variant becomes
		/// TemplateOnTop, any fixed variant becomes FixedAddRowOnTop, and everything else becomes
		/// Yes. The grid is changed only while add-new is allowed, but the choice is saved either
		/// way.
		/// </summary>
		private void optAddRow_ValueChanged(object sender, System.EventArgs e)
		{
			if ( this.chkAllowAddNew.Checked )
			{
				switch ((AllowAddNew)this.optAddRow.CheckedItem.DataValue)
				{
					case AllowAddNew.TemplateOnTop:
					case AllowAddNew.TemplateOnTopWithTabRepeat:
					case AllowAddNew.TemplateOnBottom:
						this.grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTop;
						break;
					case AllowAddNew.FixedAddRowOnTop:
					case AllowAddNew.FixedAddRowOnBottom:
						this.grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
						break;
					default:
						this.grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
						break;
				}
			}

			// The add-row choice is saved even while add-new is off, so it is restored when
			// add-new is enabled again.
			this.chkShowPrompts.Enabled = ShouldEnablePrompts();
			// Save option
			CanvasBase.CanvasOptions.Grid_AddRowType = (Infragistics.Win.UltraWinGrid.AllowAddNew)this.optAddRow.CheckedItem.DataValue;
		}
		#endregion // optAddRow_ValueChanged

		#region chkShowAddNewBox_CheckedChanged
		private void chkShowAddNewBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The check box shows the add-new box, while the grid property hides it, hence the
			// negation.
			this.grid.DisplayLayout.AddNewBox.Hidden = !this.chkShowAddNewBox.Checked;
			// Save option
			CanvasBase.CanvasOptions.Grid_ShowAddNewBox = chkShowAddNewBox.Checked ;
		}
		#endregion // chkShowAddNewBox_CheckedChanged

		#region chkShowEmptyRows_CheckedChanged
		private void chkShowEmptyRows_CheckedChanged(object sender, System.EventArgs e)
		{
			// The grid's empty-row setting follows the check box directly.
			this.grid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = chkShowEmptyRows.Checked;
			// Save option
			CanvasBase.CanvasOptions.Grid_ShowEmptyRows = chkShowEmptyRows.Checked;
		}
		#endregion // chkShowEmptyRows_CheckedChanged

		#region chkShowGroupByBox_CheckedChanged
		private void chkShowGroupByBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only enabled in the OutlookGroupBy view, but the saved value is written whenever the
			// state changes.
			this.grid.DisplayLayout.GroupByBox.Hidden = !this.chkShowGroupByBox.Checked;

			// Save option
			CanvasBase.CanvasOptions.Grid_ShowGroupByBox = this.chkShowGroupByBox.Checked;
		}
		#endregion // chkShowGroupByBox_CheckedChanged

		#region chkShowFixedHeaders_CheckedChanged
		private void chkShowFixedHeaders_CheckedChanged(object sender, System.EventArgs e)
		{
			// Fixed headers on the grid follow the check box directly.
			this.grid.DisplayLayout.UseFixedHeaders = chkShowFixedHeaders.Checked;
			// Save option
			CanvasBase.CanvasOptions.Grid_ShowFixedHeaders = chkShowFixedHeaders.Checked;
		}
		#endregion // chkShowFixedHeaders_CheckedChanged

		#region chkShowColScrollRegion_CheckedChanged
		/// <summary>
		/// Splitting needs horizontal scrolling, so auto-fit is turned off first. At most four
		/// column regions are allowed, and region 0 is split into two. Unchecking clears the
		/// regions and restores ResizeAllColumns.
		/// </summary>
		private void chkShowColScrollRegion_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkShowColScrollRegion.Checked)
			{
				this.grid.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
				this.grid.DisplayLayout.MaxColScrollRegions = 4;
                this.grid.DisplayLayout.ColScrollRegions[0].Split();
            }
			else
			{
				this.grid.DisplayLayout.ColScrollRegions.Clear();
                this.grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			}
			// Repaints the rows so the new region layout shows at once.
			this.grid.Rows.Refresh(RefreshRow.RefreshDisplay);

			// Save option
			CanvasBase.CanvasOptions.Grid_ShowColScrollRegion = chkShowColScrollRegion.Checked;
		}
		#endregion // chkShowColScrollRegion_CheckedChanged

		#region chkShowErrors_CheckedChanged
		/// <summary>
		/// Adds or removes the same sample cell and row errors that ResetProperties sets, then
		/// repaints. The grid is refreshed only when the source is a DataSet, but the option is
		/// saved either way.
		/// </summary>
		private void chkShowErrors_CheckedChanged(object sender, System.EventArgs e)
		{
			// Show any existing row errors
			DataSet ds = this.grid.DataSource as DataSet;
			if (ds != null)
			{
				if (this.chkShowErrors.Checked)
				{
					ds.Tables[0].Rows[0].SetColumnError(1, Infragistics.Shared.SR.GetString("Canvases_Grid_CellError"));
					ds.Tables[0].Rows[1].RowError = Infragistics.Shared.SR.GetString("Canvases_Grid_RowError");
				}
				else
				{
					ds.Tables[0].Rows[0].ClearErrors();
					ds.Tables[0].Rows[1].ClearErrors();
				}
				this.grid.Rows.Refresh(RefreshRow.RefreshDisplay);
			}
			// Save option
			CanvasBase.CanvasOptions.Grid_ShowErrors = chkShowErrors.Checked;
		}
		#endregion // chkShowErrors_CheckedChanged

		#region chkShowRowScrollRegion_CheckedChanged
		/// <summary>
		/// Checking splits row region 0 into two; unchecking clears the regions. Rows are then
		/// repainted.
		/// </summary>
		private void chkShowRowScrollRegion_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkShowRowScrollRegion.Checked)
			{
                this.grid.DisplayLayout.RowScrollRegions[0].Split();
			}
			else
			{
				this.grid.DisplayLayout.RowScrollRegions.Clear();
			}
			this.grid.Rows.Refresh(RefreshRow.RefreshDisplay);

			// Save option
			CanvasBase.CanvasOptions.Grid_ShowRowScrollRegion = chkShowRowScrollRegion.Checked;
		}
		#endregion // chkShowRowScrollRegion_CheckedChanged

		#region chkShowPrompts_CheckedChanged
		/// <summary>
		/// Prompts are a column keyed "PromptColumn" in band 0, which must exist; it is hidden
		/// whenever the box is unchecked.
		/// </summary>
		private void chkShowPrompts_CheckedChanged(object sender, System.EventArgs e)
		{
			UltraGridColumn col = this.grid.DisplayLayout.Bands[0].Columns["PromptColumn"];
			col.Hidden = !this.chkShowPrompts.Checked;

			// Save option
			CanvasBase.CanvasOptions.Grid_ShowRowPrompts = chkShowPrompts.Checked;
		}
		#endregion // chkShowPrompts_CheckedChanged

		#region chkAutoSizeColumns_CheckedChanged
		/// <summary>
		/// Checked stretches all columns to fill the grid. Unchecked turns auto-fit off and sizes
		/// each column to its content instead.
		/// </summary>
		private void chkAutoSizeColumns_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkAutoSizeColumns.Checked)
			{
                this.grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			}
			else
			{
				this.grid.DisplayLayout.AutoFitStyle = AutoFitStyle.None;

				// Resize the columns to what we believe AutoFit should resize them to
				foreach (UltraGridColumn col in this.grid.DisplayLayout.Bands[0].Columns)
				{
					// Chaptered columns and the prompt column are skipped, so only ordinary data
					// columns are resized.
					if (!col.IsChaptered && col.Key != "PromptColumn")
						col.PerformAutoResize();
				}
			}

			// Save option
			CanvasBase.CanvasOptions.Grid_StretchColumnsToFill = chkAutoSizeColumns.Checked;
		}
		#endregion // chkAutoSizeColumns_CheckedChanged

		#region btnLoadDefaults_Click
		/// <summary>
		/// Restores the stored grid defaults and reapplies them to the grid and editors.
		/// </summary>
		private void btnLoadDefaults_Click(object sender, System.EventArgs e)
		{
			this.ResetLayout();
		}
		#endregion // btnLoadDefaults_Click
        #region chkShowHeaderCheckBoxes_CheckedChanged

        /// <summary>
        /// Maps the check box to HeaderCheckBoxVisibility Always or Default.
        /// </summary>
        private void chkShowHeaderCheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
			if (this.chkShowHeaderCheckBoxes.Checked)
			{
				this.grid.DisplayLayout.Override.HeaderCheckBoxVisibility = HeaderCheckBoxVisibility.Always;
			}
			else
			{
				this.grid.DisplayLayout.Override.HeaderCheckBoxVisibility = HeaderCheckBoxVisibility.Default;
			}
            // Saves the value read back from the grid rather than the check state, so the stored
            // option is exactly Always or Default.
            CanvasBase.CanvasOptions.Grid_HeaderCheckBoxVisibility = this.grid.DisplayLayout.Override.HeaderCheckBoxVisibility;
        }

        #endregion chkShowHeaderCheckBoxes_CheckedChanged
        #region chkUseFilterProvider_CheckedChanged
        /// <summary>
        /// Attaches the panel's filter provider when checked and removes any provider by setting
        /// null when unchecked.
        /// </summary>
        private void chkUseFilterProvider_CheckedChanged(object sender, EventArgs e)
        {
            bool useFilterProvider = this.chkUseFilterProvider.Checked;

            this.grid.DisplayLayout.Override.FilterUIProvider = useFilterProvider ?  this.ultraGridFilterUIProvider1 : null;
            // Save option
            CanvasBase.CanvasOptions.Grid_UseFilterProvider = useFilterProvider;
        }
        #endregion // chkUseFilterProvider_CheckedChanged
        #region chkShowGroupHeader_CheckedChanged
        /// <summary>
        /// Checking adds a group keyed "Group Header" to band 0 and moves every band column into
        /// it; unchecking clears every group in the band.
        /// </summary>
        private void chkShowGroupHeader_CheckedChanged(object sender, EventArgs e)
        {
            UltraGridBand band = this.grid.DisplayLayout.Bands[0];
            bool showGroupHeader = this.chkShowGroupHeader.Checked;

            if (showGroupHeader)
            {
                UltraGridGroup group = band.Groups.Add("Group Header");
                foreach (UltraGridColumn column in band.Columns)
                {
                    column.Group = group;
                }
            }
            else
            {
                band.Groups.Clear();
            }
            
            // Saved in both branches, so the stored option matches the check state after each
            // change.
            CanvasBase.CanvasOptions.Grid_ShowGroupHeader = showGroupHeader;
        }

	  #endregion // chkShowGroupHeader_CheckedChanged

		#endregion // Events
	}
}
