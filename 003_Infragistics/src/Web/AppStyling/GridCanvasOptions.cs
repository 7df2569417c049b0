/*
 * A user control that lets someone pick grid and combo display options and exposes each choice as
 * a read-only property. The constructor builds the layout, fills the view-type list from every
 * ViewType name and the pager list from four PagerStyleMode members, applies app styling to the
 * children, then overwrites the resource-loaded captions of the labels and most check boxes with
 * strings from Shared.SR. All sixteen check boxes and both combo editors are wired to
 * value_Changed, which raises the public ValueChanged event so a host can re-read the properties.
 * The properties read the controls at call time and cache nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	public class GridCanvasOptions : System.Windows.Forms.UserControl
	{
		#region Class members

        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor enableFiltering;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor fixedColumn;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor rowSelectors;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor enableFilterRow;
		/// <summary>
		/// Its "grid" tab shows ultraTabPageControl2 and its "combo" tab shows
		/// ultraTabPageControl1.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl gridTabs;
		private Infragistics.Win.Misc.UltraLabel gridViewLabel;
		private Infragistics.Win.Misc.UltraLabel pagerStyleModeLabel;
		/// <summary>
		/// Set to DropDownList style, so its Text can only be one of the ViewType names added in
		/// the constructor.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor gridView;
		/// <summary>
		/// Set to DropDown style, so the user can type any text; the PagerStyleMode property has to
		/// handle text that names no member.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor pagerStyleMode;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor header;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor addNewBox;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor paging;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor addNewRow;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor footer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor borderCollapse;
		/// <summary>
		/// Applies runtime app styling with the "optionsPanel" style set. It is created inside the
		/// components container, so Dispose releases it along with that container.
		/// </summary>
		private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor comboPaging;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor comboFooter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor comboHeader;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor comboRowSelector;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor comboAltRow;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor altRow;


		#endregion //Class members
		#region Constructor

		public GridCanvasOptions()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Each member name serves as both the item value and the display text, so the selected
			// text can later be parsed back into a ViewType.
			string[] viewTypes = Enum.GetNames(typeof(Infragistics.WebUI.UltraWebGrid.ViewType));

			foreach(string viewtype in viewTypes)
			{
				this.gridView.Items.Add(viewtype, viewtype.ToString());
			}
			// This text matches one of the items just added, so the control starts on the Default
			// view.
			this.gridView.Text = Infragistics.WebUI.UltraWebGrid.ViewType.Default.ToString();

			// These items are listed by hand rather than read from the enum, so offering another
			// pager mode needs another Items.Add line here.
			this.pagerStyleMode.Items.Add(Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Advanced, Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Advanced.ToString());
			this.pagerStyleMode.Items.Add(Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Default, Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Default.ToString());
			this.pagerStyleMode.Items.Add(Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Google, Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Google.ToString());
			this.pagerStyleMode.Items.Add(Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Numeric, Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Numeric.ToString());
			this.pagerStyleMode.Text = Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Default.ToString();

			// Synchronize the settings on the page controls using the app styling.
			Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this, true, "optionsPanel", true);

            // This runs after InitializeComponent, so these strings replace the Text values that
            // were loaded from resources.
            this.LocalizeStrings();
		}
		#region LocalizeStrings

		/// <summary>
		/// Each caption is looked up by key. The combo check boxes reuse the grid keys, so matching
		/// grid and combo options share the same wording.
		/// </summary>
		private void LocalizeStrings()
		{
			gridViewLabel.Text = Shared.SR.GetString("GridWebCanvas_ViewTypeLabel");
            pagerStyleModeLabel.Text = Shared.SR.GetString("GridWebCanvas_PagerStyleModeLabel");
			fixedColumn.Text = Shared.SR.GetString("GridWebCanvas_FixedColumn");
			paging.Text = Shared.SR.GetString("GridWebCanvas_Paging");
			rowSelectors.Text = Shared.SR.GetString("GridWebCanvas_RowSelectors");
			enableFilterRow.Text = Shared.SR.GetString("GridWebCanvas_FilterRow");
			addNewBox.Text = Shared.SR.GetString("GridWebCanvas_AddNewBox");
			addNewRow.Text = Shared.SR.GetString("GridWebCanvas_AddNewRow");
			enableFiltering.Text = Shared.SR.GetString("GridWebCanvas_Filtering");
			header.Text = Shared.SR.GetString("GridWebCanvas_Header");
			footer.Text = Shared.SR.GetString("GridWebCanvas_Footer");
			borderCollapse.Text = Shared.SR.GetString("GridWebCanvas_BorderCollapse");
			altRow.Text = Shared.SR.GetString("GridWebCanvas_AltRow");
			comboAltRow.Text = Shared.SR.GetString("GridWebCanvas_AltRow");
			comboFooter.Text = Shared.SR.GetString("GridWebCanvas_Footer");
			comboHeader.Text = Shared.SR.GetString("GridWebCanvas_Header");
			comboRowSelector.Text = Shared.SR.GetString("GridWebCanvas_RowSelectors");
		}
		#endregion //LocalizeStrings

		#endregion //Constructor
		#region Destructor

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit Dispose call. A call with
			// disposing set to false skips them.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion //Destructor

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GridCanvasOptions));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.borderCollapse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.addNewRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.addNewBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.paging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.footer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.header = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridViewLabel = new Infragistics.Win.Misc.UltraLabel();
            this.gridView = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pagerStyleMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pagerStyleModeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.enableFiltering = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fixedColumn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rowSelectors = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.enableFilterRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.altRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.comboPaging = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboFooter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboRowSelector = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comboAltRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.gridTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagerStyleMode)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTabs)).BeginInit();
            this.gridTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AccessibleDescription = resources.GetString("ultraTabPageControl2.AccessibleDescription");
            this.ultraTabPageControl2.AccessibleName = resources.GetString("ultraTabPageControl2.AccessibleName");
            this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
            this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
            this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
            this.ultraTabPageControl2.Controls.Add(this.borderCollapse);
            this.ultraTabPageControl2.Controls.Add(this.addNewRow);
            this.ultraTabPageControl2.Controls.Add(this.addNewBox);
            this.ultraTabPageControl2.Controls.Add(this.paging);
            this.ultraTabPageControl2.Controls.Add(this.footer);
            this.ultraTabPageControl2.Controls.Add(this.header);
            this.ultraTabPageControl2.Controls.Add(this.gridViewLabel);
            this.ultraTabPageControl2.Controls.Add(this.gridView);
            this.ultraTabPageControl2.Controls.Add(this.pagerStyleMode);
            this.ultraTabPageControl2.Controls.Add(this.pagerStyleModeLabel);
            this.ultraTabPageControl2.Controls.Add(this.enableFiltering);
            this.ultraTabPageControl2.Controls.Add(this.fixedColumn);
            this.ultraTabPageControl2.Controls.Add(this.rowSelectors);
            this.ultraTabPageControl2.Controls.Add(this.enableFilterRow);
            this.ultraTabPageControl2.Controls.Add(this.altRow);
            this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
            this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
            this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
            this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
            this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
            // 
            // borderCollapse
            // 
            this.borderCollapse.AccessibleDescription = resources.GetString("borderCollapse.AccessibleDescription");
            this.borderCollapse.AccessibleName = resources.GetString("borderCollapse.AccessibleName");
            this.borderCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("borderCollapse.Anchor")));
            this.borderCollapse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borderCollapse.BackgroundImage")));
            this.borderCollapse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("borderCollapse.Dock")));
            this.borderCollapse.Enabled = ((bool)(resources.GetObject("borderCollapse.Enabled")));
            this.borderCollapse.Font = ((System.Drawing.Font)(resources.GetObject("borderCollapse.Font")));
            this.borderCollapse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("borderCollapse.ImeMode")));
            this.borderCollapse.Location = ((System.Drawing.Point)(resources.GetObject("borderCollapse.Location")));
            this.borderCollapse.Name = "borderCollapse";
            this.borderCollapse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("borderCollapse.RightToLeft")));
            this.borderCollapse.Size = ((System.Drawing.Size)(resources.GetObject("borderCollapse.Size")));
            this.borderCollapse.TabIndex = ((int)(resources.GetObject("borderCollapse.TabIndex")));
            this.borderCollapse.Text = resources.GetString("borderCollapse.Text");
            this.borderCollapse.Visible = ((bool)(resources.GetObject("borderCollapse.Visible")));
            this.borderCollapse.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // addNewRow
            // 
            this.addNewRow.AccessibleDescription = resources.GetString("addNewRow.AccessibleDescription");
            this.addNewRow.AccessibleName = resources.GetString("addNewRow.AccessibleName");
            this.addNewRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addNewRow.Anchor")));
            this.addNewRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addNewRow.BackgroundImage")));
            this.addNewRow.Checked = true;
            this.addNewRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.addNewRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addNewRow.Dock")));
            this.addNewRow.Enabled = ((bool)(resources.GetObject("addNewRow.Enabled")));
            this.addNewRow.Font = ((System.Drawing.Font)(resources.GetObject("addNewRow.Font")));
            this.addNewRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addNewRow.ImeMode")));
            this.addNewRow.Location = ((System.Drawing.Point)(resources.GetObject("addNewRow.Location")));
            this.addNewRow.Name = "addNewRow";
            this.addNewRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addNewRow.RightToLeft")));
            this.addNewRow.Size = ((System.Drawing.Size)(resources.GetObject("addNewRow.Size")));
            this.addNewRow.TabIndex = ((int)(resources.GetObject("addNewRow.TabIndex")));
            this.addNewRow.Text = resources.GetString("addNewRow.Text");
            this.addNewRow.Visible = ((bool)(resources.GetObject("addNewRow.Visible")));
            this.addNewRow.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // addNewBox
            // 
            this.addNewBox.AccessibleDescription = resources.GetString("addNewBox.AccessibleDescription");
            this.addNewBox.AccessibleName = resources.GetString("addNewBox.AccessibleName");
            this.addNewBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addNewBox.Anchor")));
            this.addNewBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addNewBox.BackgroundImage")));
            this.addNewBox.Checked = true;
            this.addNewBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.addNewBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addNewBox.Dock")));
            this.addNewBox.Enabled = ((bool)(resources.GetObject("addNewBox.Enabled")));
            this.addNewBox.Font = ((System.Drawing.Font)(resources.GetObject("addNewBox.Font")));
            this.addNewBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addNewBox.ImeMode")));
            this.addNewBox.Location = ((System.Drawing.Point)(resources.GetObject("addNewBox.Location")));
            this.addNewBox.Name = "addNewBox";
            this.addNewBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addNewBox.RightToLeft")));
            this.addNewBox.Size = ((System.Drawing.Size)(resources.GetObject("addNewBox.Size")));
            this.addNewBox.TabIndex = ((int)(resources.GetObject("addNewBox.TabIndex")));
            this.addNewBox.Text = resources.GetString("addNewBox.Text");
            this.addNewBox.Visible = ((bool)(resources.GetObject("addNewBox.Visible")));
            this.addNewBox.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // paging
            // 
            this.paging.AccessibleDescription = resources.GetString("paging.AccessibleDescription");
            this.paging.AccessibleName = resources.GetString("paging.AccessibleName");
            this.paging.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("paging.Anchor")));
            this.paging.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paging.BackgroundImage")));
            this.paging.Checked = true;
            this.paging.CheckState = System.Windows.Forms.CheckState.Checked;
            this.paging.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("paging.Dock")));
            this.paging.Enabled = ((bool)(resources.GetObject("paging.Enabled")));
            this.paging.Font = ((System.Drawing.Font)(resources.GetObject("paging.Font")));
            this.paging.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("paging.ImeMode")));
            this.paging.Location = ((System.Drawing.Point)(resources.GetObject("paging.Location")));
            this.paging.Name = "paging";
            this.paging.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("paging.RightToLeft")));
            this.paging.Size = ((System.Drawing.Size)(resources.GetObject("paging.Size")));
            this.paging.TabIndex = ((int)(resources.GetObject("paging.TabIndex")));
            this.paging.Text = resources.GetString("paging.Text");
            this.paging.Visible = ((bool)(resources.GetObject("paging.Visible")));
            this.paging.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // footer
            // 
            this.footer.AccessibleDescription = resources.GetString("footer.AccessibleDescription");
            this.footer.AccessibleName = resources.GetString("footer.AccessibleName");
            this.footer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("footer.Anchor")));
            this.footer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("footer.BackgroundImage")));
            this.footer.Checked = true;
            this.footer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.footer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("footer.Dock")));
            this.footer.Enabled = ((bool)(resources.GetObject("footer.Enabled")));
            this.footer.Font = ((System.Drawing.Font)(resources.GetObject("footer.Font")));
            this.footer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("footer.ImeMode")));
            this.footer.Location = ((System.Drawing.Point)(resources.GetObject("footer.Location")));
            this.footer.Name = "footer";
            this.footer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("footer.RightToLeft")));
            this.footer.Size = ((System.Drawing.Size)(resources.GetObject("footer.Size")));
            this.footer.TabIndex = ((int)(resources.GetObject("footer.TabIndex")));
            this.footer.Text = resources.GetString("footer.Text");
            this.footer.Visible = ((bool)(resources.GetObject("footer.Visible")));
            this.footer.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // header
            // 
            this.header.AccessibleDescription = resources.GetString("header.AccessibleDescription");
            this.header.AccessibleName = resources.GetString("header.AccessibleName");
            this.header.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("header.Anchor")));
            this.header.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("header.BackgroundImage")));
            this.header.Checked = true;
            this.header.CheckState = System.Windows.Forms.CheckState.Checked;
            this.header.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("header.Dock")));
            this.header.Enabled = ((bool)(resources.GetObject("header.Enabled")));
            this.header.Font = ((System.Drawing.Font)(resources.GetObject("header.Font")));
            this.header.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("header.ImeMode")));
            this.header.Location = ((System.Drawing.Point)(resources.GetObject("header.Location")));
            this.header.Name = "header";
            this.header.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("header.RightToLeft")));
            this.header.Size = ((System.Drawing.Size)(resources.GetObject("header.Size")));
            this.header.TabIndex = ((int)(resources.GetObject("header.TabIndex")));
            this.header.Text = resources.GetString("header.Text");
            this.header.Visible = ((bool)(resources.GetObject("header.Visible")));
            this.header.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // gridViewLabel
            // 
            this.gridViewLabel.AccessibleDescription = resources.GetString("gridViewLabel.AccessibleDescription");
            this.gridViewLabel.AccessibleName = resources.GetString("gridViewLabel.AccessibleName");
            this.gridViewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridViewLabel.Anchor")));
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.gridViewLabel.Appearance = appearance1;
            this.gridViewLabel.AutoSize = ((bool)(resources.GetObject("gridViewLabel.AutoSize")));
            this.gridViewLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridViewLabel.BackgroundImage")));
            this.gridViewLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gridViewLabel.Dock")));
            this.gridViewLabel.Enabled = ((bool)(resources.GetObject("gridViewLabel.Enabled")));
            this.gridViewLabel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewLabel.Font")));
            this.gridViewLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridViewLabel.ImeMode")));
            this.gridViewLabel.Location = ((System.Drawing.Point)(resources.GetObject("gridViewLabel.Location")));
            this.gridViewLabel.Name = "gridViewLabel";
            this.gridViewLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gridViewLabel.RightToLeft")));
            this.gridViewLabel.Size = ((System.Drawing.Size)(resources.GetObject("gridViewLabel.Size")));
            this.gridViewLabel.TabIndex = ((int)(resources.GetObject("gridViewLabel.TabIndex")));
            this.gridViewLabel.Text = resources.GetString("gridViewLabel.Text");
            this.gridViewLabel.Visible = ((bool)(resources.GetObject("gridViewLabel.Visible")));
            // 
            // gridView
            // 
            this.gridView.AccessibleDescription = resources.GetString("gridView.AccessibleDescription");
            this.gridView.AccessibleName = resources.GetString("gridView.AccessibleName");
            this.gridView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridView.Anchor")));
            this.gridView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridView.BackgroundImage")));
            this.gridView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gridView.Dock")));
            this.gridView.DropDownStyle = Win.DropDownStyle.DropDownList;
            this.gridView.Enabled = ((bool)(resources.GetObject("gridView.Enabled")));
            this.gridView.Font = ((System.Drawing.Font)(resources.GetObject("gridView.Font")));
            this.gridView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridView.ImeMode")));
            this.gridView.Location = ((System.Drawing.Point)(resources.GetObject("gridView.Location")));
            this.gridView.Name = "gridView";
            this.gridView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gridView.RightToLeft")));
            this.gridView.Size = ((System.Drawing.Size)(resources.GetObject("gridView.Size")));
            this.gridView.TabIndex = ((int)(resources.GetObject("gridView.TabIndex")));
            this.gridView.Text = resources.GetString("gridView.Text");
            this.gridView.Visible = ((bool)(resources.GetObject("gridView.Visible")));
            this.gridView.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // pagerStyleMode
            // 
            this.pagerStyleMode.AccessibleDescription = resources.GetString("pagerStyleMode.AccessibleDescription");
            this.pagerStyleMode.AccessibleName = resources.GetString("pagerStyleMode.AccessibleName");
            this.pagerStyleMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pagerStyleMode.Anchor")));
            this.pagerStyleMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pagerStyleMode.BackgroundImage")));
            this.pagerStyleMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pagerStyleMode.Dock")));
            this.pagerStyleMode.DropDownStyle = Win.DropDownStyle.DropDown;
            this.pagerStyleMode.Enabled = ((bool)(resources.GetObject("pagerStyleMode.Enabled")));
            this.pagerStyleMode.Font = ((System.Drawing.Font)(resources.GetObject("pagerStyleMode.Font")));
            this.pagerStyleMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pagerStyleMode.ImeMode")));
            this.pagerStyleMode.Location = ((System.Drawing.Point)(resources.GetObject("pagerStyleMode.Location")));
            this.pagerStyleMode.Name = "pagerStyleMode";
            this.pagerStyleMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pagerStyleMode.RightToLeft")));
            this.pagerStyleMode.Size = ((System.Drawing.Size)(resources.GetObject("pagerStyleMode.Size")));
            this.pagerStyleMode.TabIndex = ((int)(resources.GetObject("pagerStyleMode.TabIndex")));
            this.pagerStyleMode.Text = resources.GetString("pagerStyleMode.Text");
            this.pagerStyleMode.Visible = ((bool)(resources.GetObject("pagerStyleMode.Visible")));
            this.pagerStyleMode.ValueChanged += new System.EventHandler(this.value_Changed);
            // 
            // pagerStyleModeLabel
            // 
            this.pagerStyleModeLabel.AccessibleDescription = resources.GetString("pagerStyleModeLabel.AccessibleDescription");
            this.pagerStyleModeLabel.AccessibleName = resources.GetString("pagerStyleModeLabel.AccessibleName");
            this.pagerStyleModeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pagerStyleModeLabel.Anchor")));
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString1");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString1");
            this.pagerStyleModeLabel.Appearance = appearance1;
            this.pagerStyleModeLabel.AutoSize = ((bool)(resources.GetObject("pagerStyleModeLabel.AutoSize")));
            this.pagerStyleModeLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pagerStyleModeLabel.BackgroundImage")));
            this.pagerStyleModeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pagerStyleModeLabel.Dock")));
            this.pagerStyleModeLabel.Enabled = ((bool)(resources.GetObject("pagerStyleModeLabel.Enabled")));
            this.pagerStyleModeLabel.Font = ((System.Drawing.Font)(resources.GetObject("pagerStyleModeLabel.Font")));
            this.pagerStyleModeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pagerStyleModeLabel.ImeMode")));
            this.pagerStyleModeLabel.Location = ((System.Drawing.Point)(resources.GetObject("pagerStyleModeLabel.Location")));
            this.pagerStyleModeLabel.Name = "pagerStyleModeLabel";
            this.pagerStyleModeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pagerStyleModeLabel.RightToLeft")));
            this.pagerStyleModeLabel.Size = ((System.Drawing.Size)(resources.GetObject("pagerStyleModeLabel.Size")));
            this.pagerStyleModeLabel.TabIndex = ((int)(resources.GetObject("pagerStyleModeLabel.TabIndex")));
            this.pagerStyleModeLabel.Text = resources.GetString("pagerStyleModeLabel.Text");
            this.pagerStyleModeLabel.Visible = ((bool)(resources.GetObject("pagerStyleModeLabel.Visible")));
            // 
            // enableFiltering
            // 
            this.enableFiltering.AccessibleDescription = resources.GetString("enableFiltering.AccessibleDescription");
            this.enableFiltering.AccessibleName = resources.GetString("enableFiltering.AccessibleName");
            this.enableFiltering.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("enableFiltering.Anchor")));
            this.enableFiltering.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("enableFiltering.BackgroundImage")));
            this.enableFiltering.Checked = true;
            this.enableFiltering.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableFiltering.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("enableFiltering.Dock")));
            this.enableFiltering.Enabled = ((bool)(resources.GetObject("enableFiltering.Enabled")));
            this.enableFiltering.Font = ((System.Drawing.Font)(resources.GetObject("enableFiltering.Font")));
            this.enableFiltering.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("enableFiltering.ImeMode")));
            this.enableFiltering.Location = ((System.Drawing.Point)(resources.GetObject("enableFiltering.Location")));
            this.enableFiltering.Name = "enableFiltering";
            this.enableFiltering.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("enableFiltering.RightToLeft")));
            this.enableFiltering.Size = ((System.Drawing.Size)(resources.GetObject("enableFiltering.Size")));
            this.enableFiltering.TabIndex = ((int)(resources.GetObject("enableFiltering.TabIndex")));
            this.enableFiltering.Text = resources.GetString("enableFiltering.Text");
            this.enableFiltering.Visible = ((bool)(resources.GetObject("enableFiltering.Visible")));
            this.enableFiltering.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // fixedColumn
            // 
            this.fixedColumn.AccessibleDescription = resources.GetString("fixedColumn.AccessibleDescription");
            this.fixedColumn.AccessibleName = resources.GetString("fixedColumn.AccessibleName");
            this.fixedColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fixedColumn.Anchor")));
            this.fixedColumn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fixedColumn.BackgroundImage")));
            this.fixedColumn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fixedColumn.Dock")));
            this.fixedColumn.Enabled = ((bool)(resources.GetObject("fixedColumn.Enabled")));
            this.fixedColumn.Font = ((System.Drawing.Font)(resources.GetObject("fixedColumn.Font")));
            this.fixedColumn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fixedColumn.ImeMode")));
            this.fixedColumn.Location = ((System.Drawing.Point)(resources.GetObject("fixedColumn.Location")));
            this.fixedColumn.Name = "fixedColumn";
            this.fixedColumn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fixedColumn.RightToLeft")));
            this.fixedColumn.Size = ((System.Drawing.Size)(resources.GetObject("fixedColumn.Size")));
            this.fixedColumn.TabIndex = ((int)(resources.GetObject("fixedColumn.TabIndex")));
            this.fixedColumn.Text = resources.GetString("fixedColumn.Text");
            this.fixedColumn.Visible = ((bool)(resources.GetObject("fixedColumn.Visible")));
            this.fixedColumn.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // rowSelectors
            // 
            this.rowSelectors.AccessibleDescription = resources.GetString("rowSelectors.AccessibleDescription");
            this.rowSelectors.AccessibleName = resources.GetString("rowSelectors.AccessibleName");
            this.rowSelectors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rowSelectors.Anchor")));
            this.rowSelectors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rowSelectors.BackgroundImage")));
            this.rowSelectors.Checked = true;
            this.rowSelectors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rowSelectors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rowSelectors.Dock")));
            this.rowSelectors.Enabled = ((bool)(resources.GetObject("rowSelectors.Enabled")));
            this.rowSelectors.Font = ((System.Drawing.Font)(resources.GetObject("rowSelectors.Font")));
            this.rowSelectors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rowSelectors.ImeMode")));
            this.rowSelectors.Location = ((System.Drawing.Point)(resources.GetObject("rowSelectors.Location")));
            this.rowSelectors.Name = "rowSelectors";
            this.rowSelectors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rowSelectors.RightToLeft")));
            this.rowSelectors.Size = ((System.Drawing.Size)(resources.GetObject("rowSelectors.Size")));
            this.rowSelectors.TabIndex = ((int)(resources.GetObject("rowSelectors.TabIndex")));
            this.rowSelectors.Text = resources.GetString("rowSelectors.Text");
            this.rowSelectors.Visible = ((bool)(resources.GetObject("rowSelectors.Visible")));
            this.rowSelectors.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // enableFilterRow
            // 
            this.enableFilterRow.AccessibleDescription = resources.GetString("enableFilterRow.AccessibleDescription");
            this.enableFilterRow.AccessibleName = resources.GetString("enableFilterRow.AccessibleName");
            this.enableFilterRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("enableFilterRow.Anchor")));
            this.enableFilterRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("enableFilterRow.BackgroundImage")));
            this.enableFilterRow.Checked = true;
            this.enableFilterRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableFilterRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("enableFilterRow.Dock")));
            this.enableFilterRow.Enabled = ((bool)(resources.GetObject("enableFilterRow.Enabled")));
            this.enableFilterRow.Font = ((System.Drawing.Font)(resources.GetObject("enableFilterRow.Font")));
            this.enableFilterRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("enableFilterRow.ImeMode")));
            this.enableFilterRow.Location = ((System.Drawing.Point)(resources.GetObject("enableFilterRow.Location")));
            this.enableFilterRow.Name = "enableFilterRow";
            this.enableFilterRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("enableFilterRow.RightToLeft")));
            this.enableFilterRow.Size = ((System.Drawing.Size)(resources.GetObject("enableFilterRow.Size")));
            this.enableFilterRow.TabIndex = ((int)(resources.GetObject("enableFilterRow.TabIndex")));
            this.enableFilterRow.Text = resources.GetString("enableFilterRow.Text");
            this.enableFilterRow.Visible = ((bool)(resources.GetObject("enableFilterRow.Visible")));
            this.enableFilterRow.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // altRow
            // 
            this.altRow.AccessibleDescription = resources.GetString("altRow.AccessibleDescription");
            this.altRow.AccessibleName = resources.GetString("altRow.AccessibleName");
            this.altRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("altRow.Anchor")));
            this.altRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("altRow.BackgroundImage")));
            this.altRow.Checked = true;
            this.altRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.altRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("altRow.Dock")));
            this.altRow.Enabled = ((bool)(resources.GetObject("altRow.Enabled")));
            this.altRow.Font = ((System.Drawing.Font)(resources.GetObject("altRow.Font")));
            this.altRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("altRow.ImeMode")));
            this.altRow.Location = ((System.Drawing.Point)(resources.GetObject("altRow.Location")));
            this.altRow.Name = "altRow";
            this.altRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("altRow.RightToLeft")));
            this.altRow.Size = ((System.Drawing.Size)(resources.GetObject("altRow.Size")));
            this.altRow.TabIndex = ((int)(resources.GetObject("altRow.TabIndex")));
            this.altRow.Text = resources.GetString("altRow.Text");
            this.altRow.Visible = ((bool)(resources.GetObject("altRow.Visible")));
            this.altRow.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AccessibleDescription = resources.GetString("ultraTabPageControl1.AccessibleDescription");
            this.ultraTabPageControl1.AccessibleName = resources.GetString("ultraTabPageControl1.AccessibleName");
            this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
            this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
            this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
            this.ultraTabPageControl1.Controls.Add(this.comboPaging);
            this.ultraTabPageControl1.Controls.Add(this.comboFooter);
            this.ultraTabPageControl1.Controls.Add(this.comboHeader);
            this.ultraTabPageControl1.Controls.Add(this.comboRowSelector);
            this.ultraTabPageControl1.Controls.Add(this.comboAltRow);
            this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
            this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
            this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
            this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
            this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
            // 
            // comboPaging
            // 
            this.comboPaging.AccessibleDescription = resources.GetString("comboPaging.AccessibleDescription");
            this.comboPaging.AccessibleName = resources.GetString("comboPaging.AccessibleName");
            this.comboPaging.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboPaging.Anchor")));
            this.comboPaging.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboPaging.BackgroundImage")));
            this.comboPaging.Checked = true;
            this.comboPaging.CheckState = System.Windows.Forms.CheckState.Checked;
            this.comboPaging.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboPaging.Dock")));
            this.comboPaging.Enabled = ((bool)(resources.GetObject("comboPaging.Enabled")));
            this.comboPaging.Font = ((System.Drawing.Font)(resources.GetObject("comboPaging.Font")));
            this.comboPaging.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboPaging.ImeMode")));
            this.comboPaging.Location = ((System.Drawing.Point)(resources.GetObject("comboPaging.Location")));
            this.comboPaging.Name = "comboPaging";
            this.comboPaging.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboPaging.RightToLeft")));
            this.comboPaging.Size = ((System.Drawing.Size)(resources.GetObject("comboPaging.Size")));
            this.comboPaging.TabIndex = ((int)(resources.GetObject("comboPaging.TabIndex")));
            this.comboPaging.Text = resources.GetString("comboPaging.Text");
            this.comboPaging.Visible = ((bool)(resources.GetObject("comboPaging.Visible")));
            this.comboPaging.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // comboFooter
            // 
            this.comboFooter.AccessibleDescription = resources.GetString("comboFooter.AccessibleDescription");
            this.comboFooter.AccessibleName = resources.GetString("comboFooter.AccessibleName");
            this.comboFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboFooter.Anchor")));
            this.comboFooter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFooter.BackgroundImage")));
            this.comboFooter.Checked = true;
            this.comboFooter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.comboFooter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboFooter.Dock")));
            this.comboFooter.Enabled = ((bool)(resources.GetObject("comboFooter.Enabled")));
            this.comboFooter.Font = ((System.Drawing.Font)(resources.GetObject("comboFooter.Font")));
            this.comboFooter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboFooter.ImeMode")));
            this.comboFooter.Location = ((System.Drawing.Point)(resources.GetObject("comboFooter.Location")));
            this.comboFooter.Name = "comboFooter";
            this.comboFooter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboFooter.RightToLeft")));
            this.comboFooter.Size = ((System.Drawing.Size)(resources.GetObject("comboFooter.Size")));
            this.comboFooter.TabIndex = ((int)(resources.GetObject("comboFooter.TabIndex")));
            this.comboFooter.Text = resources.GetString("comboFooter.Text");
            this.comboFooter.Visible = ((bool)(resources.GetObject("comboFooter.Visible")));
            this.comboFooter.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // comboHeader
            // 
            this.comboHeader.AccessibleDescription = resources.GetString("comboHeader.AccessibleDescription");
            this.comboHeader.AccessibleName = resources.GetString("comboHeader.AccessibleName");
            this.comboHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboHeader.Anchor")));
            this.comboHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboHeader.BackgroundImage")));
            this.comboHeader.Checked = true;
            this.comboHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.comboHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboHeader.Dock")));
            this.comboHeader.Enabled = ((bool)(resources.GetObject("comboHeader.Enabled")));
            this.comboHeader.Font = ((System.Drawing.Font)(resources.GetObject("comboHeader.Font")));
            this.comboHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboHeader.ImeMode")));
            this.comboHeader.Location = ((System.Drawing.Point)(resources.GetObject("comboHeader.Location")));
            this.comboHeader.Name = "comboHeader";
            this.comboHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboHeader.RightToLeft")));
            this.comboHeader.Size = ((System.Drawing.Size)(resources.GetObject("comboHeader.Size")));
            this.comboHeader.TabIndex = ((int)(resources.GetObject("comboHeader.TabIndex")));
            this.comboHeader.Text = resources.GetString("comboHeader.Text");
            this.comboHeader.Visible = ((bool)(resources.GetObject("comboHeader.Visible")));
            this.comboHeader.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // comboRowSelector
            // 
            this.comboRowSelector.AccessibleDescription = resources.GetString("comboRowSelector.AccessibleDescription");
            this.comboRowSelector.AccessibleName = resources.GetString("comboRowSelector.AccessibleName");
            this.comboRowSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboRowSelector.Anchor")));
            this.comboRowSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboRowSelector.BackgroundImage")));
            this.comboRowSelector.Checked = true;
            this.comboRowSelector.CheckState = System.Windows.Forms.CheckState.Checked;
            this.comboRowSelector.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboRowSelector.Dock")));
            this.comboRowSelector.Enabled = ((bool)(resources.GetObject("comboRowSelector.Enabled")));
            this.comboRowSelector.Font = ((System.Drawing.Font)(resources.GetObject("comboRowSelector.Font")));
            this.comboRowSelector.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboRowSelector.ImeMode")));
            this.comboRowSelector.Location = ((System.Drawing.Point)(resources.GetObject("comboRowSelector.Location")));
            this.comboRowSelector.Name = "comboRowSelector";
            this.comboRowSelector.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboRowSelector.RightToLeft")));
            this.comboRowSelector.Size = ((System.Drawing.Size)(resources.GetObject("comboRowSelector.Size")));
            this.comboRowSelector.TabIndex = ((int)(resources.GetObject("comboRowSelector.TabIndex")));
            this.comboRowSelector.Text = resources.GetString("comboRowSelector.Text");
            this.comboRowSelector.Visible = ((bool)(resources.GetObject("comboRowSelector.Visible")));
            this.comboRowSelector.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // comboAltRow
            // 
            this.comboAltRow.AccessibleDescription = resources.GetString("comboAltRow.AccessibleDescription");
            this.comboAltRow.AccessibleName = resources.GetString("comboAltRow.AccessibleName");
            this.comboAltRow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboAltRow.Anchor")));
            this.comboAltRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboAltRow.BackgroundImage")));
            this.comboAltRow.Checked = true;
            this.comboAltRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.comboAltRow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboAltRow.Dock")));
            this.comboAltRow.Enabled = ((bool)(resources.GetObject("comboAltRow.Enabled")));
            this.comboAltRow.Font = ((System.Drawing.Font)(resources.GetObject("comboAltRow.Font")));
            this.comboAltRow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboAltRow.ImeMode")));
            this.comboAltRow.Location = ((System.Drawing.Point)(resources.GetObject("comboAltRow.Location")));
            this.comboAltRow.Name = "comboAltRow";
            this.comboAltRow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboAltRow.RightToLeft")));
            this.comboAltRow.Size = ((System.Drawing.Size)(resources.GetObject("comboAltRow.Size")));
            this.comboAltRow.TabIndex = ((int)(resources.GetObject("comboAltRow.TabIndex")));
            this.comboAltRow.Text = resources.GetString("comboAltRow.Text");
            this.comboAltRow.Visible = ((bool)(resources.GetObject("comboAltRow.Visible")));
            this.comboAltRow.CheckedChanged += new System.EventHandler(this.value_Changed);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.AccessibleDescription = resources.GetString("ultraTabPageControl3.AccessibleDescription");
            this.ultraTabPageControl3.AccessibleName = resources.GetString("ultraTabPageControl3.AccessibleName");
            this.ultraTabPageControl3.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl3.AutoScroll")));
            this.ultraTabPageControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMargin")));
            this.ultraTabPageControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMinSize")));
            this.ultraTabPageControl3.Enabled = ((bool)(resources.GetObject("ultraTabPageControl3.Enabled")));
            this.ultraTabPageControl3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl3.Font")));
            this.ultraTabPageControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl3.ImeMode")));
            this.ultraTabPageControl3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl3.Location")));
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl3.RightToLeft")));
            this.ultraTabPageControl3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.Size")));
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.AccessibleDescription = resources.GetString("ultraExpandableGroupBox1.AccessibleDescription");
            this.ultraExpandableGroupBox1.AccessibleName = resources.GetString("ultraExpandableGroupBox1.AccessibleName");
            this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBox1.Anchor")));
            this.ultraExpandableGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraExpandableGroupBox1.BackgroundImage")));
            this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBox1.Dock")));
            this.ultraExpandableGroupBox1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Enabled")));
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(360, 246);
            this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Expand;
            this.ultraExpandableGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBox1.Font")));
            this.ultraExpandableGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBox1.ImeMode")));
            this.ultraExpandableGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBox1.Location")));
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBox1.RightToLeft")));
            this.ultraExpandableGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBox1.Size")));
            this.ultraExpandableGroupBox1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBox1.TabIndex")));
            this.ultraExpandableGroupBox1.Text = resources.GetString("ultraExpandableGroupBox1.Text");
            this.ultraExpandableGroupBox1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Visible")));
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AccessibleDescription = resources.GetString("ultraExpandableGroupBoxPanel1.AccessibleDescription");
            this.ultraExpandableGroupBoxPanel1.AccessibleName = resources.GetString("ultraExpandableGroupBoxPanel1.AccessibleName");
            this.ultraExpandableGroupBoxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel1.Anchor")));
            this.ultraExpandableGroupBoxPanel1.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScroll")));
            this.ultraExpandableGroupBoxPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMargin")));
            this.ultraExpandableGroupBoxPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMinSize")));
            this.ultraExpandableGroupBoxPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gridTabs);
            this.ultraExpandableGroupBoxPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel1.Dock")));
            this.ultraExpandableGroupBoxPanel1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Enabled")));
            this.ultraExpandableGroupBoxPanel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel1.Font")));
            this.ultraExpandableGroupBoxPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel1.ImeMode")));
            this.ultraExpandableGroupBoxPanel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel1.Location")));
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel1.RightToLeft")));
            this.ultraExpandableGroupBoxPanel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.Size")));
            this.ultraExpandableGroupBoxPanel1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel1.TabIndex")));
            this.ultraExpandableGroupBoxPanel1.Text = resources.GetString("ultraExpandableGroupBoxPanel1.Text");
            this.ultraExpandableGroupBoxPanel1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Visible")));
            // 
            // gridTabs
            // 
            this.gridTabs.AccessibleDescription = resources.GetString("gridTabs.AccessibleDescription");
            this.gridTabs.AccessibleName = resources.GetString("gridTabs.AccessibleName");
            this.gridTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridTabs.Anchor")));
            this.gridTabs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridTabs.BackgroundImage")));
            this.gridTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.gridTabs.Controls.Add(this.ultraTabPageControl2);
            this.gridTabs.Controls.Add(this.ultraTabPageControl3);
            this.gridTabs.Controls.Add(this.ultraTabPageControl1);
            this.gridTabs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gridTabs.Dock")));
            this.gridTabs.Enabled = ((bool)(resources.GetObject("gridTabs.Enabled")));
            this.gridTabs.Font = ((System.Drawing.Font)(resources.GetObject("gridTabs.Font")));
            this.gridTabs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridTabs.ImeMode")));
            this.gridTabs.Location = ((System.Drawing.Point)(resources.GetObject("gridTabs.Location")));
            this.gridTabs.Name = "gridTabs";
            this.gridTabs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gridTabs.RightToLeft")));
            this.gridTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.gridTabs.Size = ((System.Drawing.Size)(resources.GetObject("gridTabs.Size")));
            this.gridTabs.TabIndex = ((int)(resources.GetObject("gridTabs.TabIndex")));
            ultraTab1.Key = "grid";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = resources.GetString("ultraTab1.Text");
            ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
            ultraTab2.Key = "combo";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = resources.GetString("ultraTab2.Text");
            ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
            this.gridTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.gridTabs.Visible = ((bool)(resources.GetObject("gridTabs.Visible")));
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = resources.GetString("ultraTabSharedControlsPage1.AccessibleDescription");
            this.ultraTabSharedControlsPage1.AccessibleName = resources.GetString("ultraTabSharedControlsPage1.AccessibleName");
            this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
            this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
            this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
            this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
            this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
            this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
            // 
            // inboxControlStyler1
            // 
            this.inboxControlStyler1.ApplyAppStyling = Win.AppStyling.Runtime.ApplyAppStyling.ApplyRuntimeStyling;
            this.inboxControlStyler1.DefaultStyleSetName = "optionsPanel";
            // 
            // GridCanvasOptions
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "GridCanvasOptions";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.inboxControlStyler1.SetStyleSettings(this, new Win.AppStyling.Runtime.InboxControlStyleSettings("", Win.DefaultableBoolean.Default));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagerStyleMode)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTabs)).EndInit();
            this.gridTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		#region Grid Properties
		/// <summary>
		/// The designer code sets no Checked value for this box, whereas most of the other grid
		/// options start checked.
		/// </summary>
		public bool FixedColumn
		{
			get
			{
				return this.fixedColumn.Checked;
			}
		}
		/// <summary>
		/// Like FixedColumn, this box has no Checked value set by the designer code.
		/// </summary>
		public bool BorderCollapse
		{
			get
			{
				return this.borderCollapse.Checked;
			}
		}
		public bool EnableFiltering
		{
			get
			{
				return this.enableFiltering.Checked;
			}
		}
		public bool FilterRow
		{
			get
			{
				return this.enableFilterRow.Checked;
			}
		}
		public bool RowSelectors
		{
			get
			{
				return this.rowSelectors.Checked;
			}
		}
		public bool Header
		{
			get
			{
				return this.header.Checked;
			}
		}
		public bool Footer
		{
			get
			{
				return this.footer.Checked;
			}
		}
		public bool Paging
		{
			get
			{
				return this.paging.Checked;
			}
		}
		public bool AddNewBox
		{
			get
			{
				return this.addNewBox.Checked;
			}
		}
		public bool AddNewRow
		{
			get
			{
				return this.addNewRow.Checked;
			}
		}
		/// <summary>
		/// For example, selecting the item "Default" returns ViewType.Default.
		/// </summary>
		public Infragistics.WebUI.UltraWebGrid.ViewType ViewType
		{
			get
			{
				// The text must name a ViewType member, ignoring case, or Enum.Parse throws. The
				// list is filled from Enum.GetNames, so picked items always parse, and the
				// DropDownList style allows no typed text.
				return (Infragistics.WebUI.UltraWebGrid.ViewType)Enum.Parse(typeof(Infragistics.WebUI.UltraWebGrid.ViewType), this.gridView.Text, true);
			}
		}
		public Infragistics.WebUI.UltraWebGrid.PagerStyleMode PagerStyleMode
		{
			get
			{
				// Only four members are offered as items, but typed text is parsed against the
				// whole enum; text naming no member gives the default mode.
				try
				{
					return (Infragistics.WebUI.UltraWebGrid.PagerStyleMode)Enum.Parse(typeof(Infragistics.WebUI.UltraWebGrid.PagerStyleMode), this.pagerStyleMode.Text, true);
				}
				catch (ArgumentException)
				{
					// Empty text also throws ArgumentException and ends up here, for example after
					// the user clears the box.
					return Infragistics.WebUI.UltraWebGrid.PagerStyleMode.Default;
				}
			}
		}
		/// <summary>
		/// Each of these boolean properties reads Checked afresh on every call, so it always
		/// reflects the current state of its box.
		/// </summary>
		public bool AlternateRows
		{
			get
			{
				return this.altRow.Checked;
			}
		}
		#endregion //Grid Properties

		#region Combo Properties

		/// <summary>
		/// The combo properties read the check boxes on the "combo" tab, and the designer starts
		/// each of them checked.
		/// </summary>
		public bool ComboRowSelectors
		{
			get
			{
				return this.comboRowSelector.Checked;
			}
		}

		public bool ComboHeader
		{
			get
			{
				return this.comboHeader.Checked;
			}
		}

		public bool ComboFooter
		{
			get
			{
				return this.comboFooter.Checked;
			}
		}

		public bool ComboPaging
		{
			get
			{
				return this.comboPaging.Checked;
			}
		}

		public bool ComboAlternateRows
		{
			get
			{
				return this.comboAltRow.Checked;
			}
		}

		#endregion //Combo Properties

		#endregion //Properties

		#region Events

		/// <summary>
		/// Raised for every change to any option control. It carries no details, so handlers must
		/// read the properties to learn the new state.
		/// </summary>
		public event EventHandler ValueChanged;
		
		/// <summary>
		/// Derived classes may override this method. The base version raises ValueChanged, with
		/// this control as sender, only when a handler is attached.
		/// </summary>
		protected virtual void OnValueChanged()
		{
			if (this.ValueChanged != null)
			{
				this.ValueChanged( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// This is the one handler shared by every option control. It drops sender and e, so
		/// ValueChanged never says which control changed.
		/// </summary>
		private void value_Changed(object sender, EventArgs e)
		{
			this.OnValueChanged();
		}
		#endregion //Events
	}
}
