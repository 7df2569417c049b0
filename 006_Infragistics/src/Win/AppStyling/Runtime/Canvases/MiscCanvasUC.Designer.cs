using System;
using System.Drawing;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.Misc;

using Infragistics.Shared;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Printing;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    /// <summary>
    /// Summary description for MiscCanvasUC.
    /// </summary>
    public class MiscCanvasUC : System.Windows.Forms.UserControl
    {
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Printing.UltraPrintPreviewControl ultraPrintPreviewControl1;
        private Infragistics.Win.Printing.UltraPrintPreviewThumbnail ultraPrintPreviewThumbnail1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private Infragistics.Win.Misc.UltraButton btnShowDialog;
        private System.ComponentModel.IContainer components;
        private System.Data.DataTable dtSource;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel lblPrintPreviews;
        private Infragistics.Win.Misc.UltraGroupBox grpGridPreview;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpPrintPreviewExpandable;
        private Infragistics.Win.Misc.UltraButton btnRefreshPreview;

        private Type[] columnTypes = new Type[]{  typeof(string), typeof(decimal), typeof(Color), typeof(decimal), typeof(DateTime ), typeof(System.Double) };
        private void LocalizeStrings()
        {
            this.lblPrintPreviews.Text = SR.GetString("Canvases_Misc_PrintPreviews_Label_Caption");
            this.btnShowDialog.Text = SR.GetString("Canvases_Misc_ShowPrintPreview_Button_Caption");
            this.grpGridPreview.Text = SR.GetString("Canvases_Misc_GridPreview_Groupbox_Caption");
            this.grpPrintPreviewExpandable.Text = SR.GetString("Canvases_Misc_Expandable_GroupBox_Caption");
            this.btnRefreshPreview.Text = SR.GetString("Canvases_Misc_RefreshPreview_Caption");

            
            this.ultraStatusBar1.Panels[0].Text = SR.GetString("Canvases_Misc_StatusBarPanel_GroupBoxExpanded");
            UltraStatusBar statusBar = this.ultraStatusBar1;
            statusBar.Panels[ 1 ].Text = SR.GetString( "Canvases_Misc_StatusBarPanel_AutoStatus" );
            statusBar.Panels[ 6 ].Text = SR.GetString( "Canvases_Misc_StatusBarPanel_MarqueeText" );
            statusBar.Panels[ 8 ].Text = SR.GetString( "Canvases_Misc_StatusBarPanel_State" );
        }

        private void BuildDataSet()
        {
            this.dtSource = DummyDataCreator.GetData(  75, this.columnTypes  );
            this.dtSource.Columns.Add( "Int32 1", typeof( System.Int32 ) );
            this.dtSource.Columns.Add( "Font Name", typeof( string ) );

            for(  int i = 0;  i < this.dtSource.Rows.Count;  i++  )
            {
                this.dtSource.Rows[ i ][ "Int32 1" ] = ( ( i + 1 ) * 11111 ) % 100000;
                this.dtSource.Rows[ i ][ "Font Name" ] = i % 2 == 0 ? "Ariel" : "Verdana";
            }
        }

        public void RefreshPrintPreview()
        {
            this.ultraPrintPreviewControl1.GeneratePreview( true );
        }

        public MiscCanvasUC(System.ComponentModel.IContainer container)
        {
            InitializeComponent();

            this.BuildDataSet();
            this.ultraGrid1.DataSource = this.dtSource;
            this.Load += new EventHandler( MiscCanvasUC_Load );
            this.LocalizeStrings();
            StyleManager.StyleChanged += new StyleChangedEventHandler( this.StyleManager_StyleChanged );

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                StyleManager.StyleChanged -= new StyleChangedEventHandler( this.StyleManager_StyleChanged );

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

		#region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscCanvasUC));
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraPrintPreviewControl1 = new Infragistics.Win.Printing.UltraPrintPreviewControl();
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPrintPreviews = new Infragistics.Win.Misc.UltraLabel();
			this.grpPrintPreviewExpandable = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraPrintPreviewThumbnail1 = new Infragistics.Win.Printing.UltraPrintPreviewThumbnail();
			this.grpGridPreview = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			this.btnShowDialog = new Infragistics.Win.Misc.UltraButton();
			this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.btnRefreshPreview = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraPrintPreviewControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPrintPreviewExpandable)).BeginInit();
			this.grpPrintPreviewExpandable.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraPrintPreviewThumbnail1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpGridPreview)).BeginInit();
			this.grpGridPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
			this.ultraStatusBar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraPrintPreviewControl1
			// 
			this.ultraPrintPreviewControl1.BackColorInternal = System.Drawing.SystemColors.ControlDark;
			this.ultraPrintPreviewControl1.DisplayPreviewStatus = false;
			resources.ApplyResources(this.ultraPrintPreviewControl1, "ultraPrintPreviewControl1");
			this.ultraPrintPreviewControl1.Document = this.ultraGridPrintDocument1;
			this.ultraPrintPreviewControl1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.ultraPrintPreviewControl1.Name = "ultraPrintPreviewControl1";
			// 
			// ultraGridPrintDocument1
			// 
			this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint1.WeightX = 1F;
			gridBagConstraint1.WeightY = 1F;
			this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraGrid1, gridBagConstraint1);
			resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraGrid1, new System.Drawing.Size(224, 80));
			this.ultraGrid1.InitializePrint += new Infragistics.Win.UltraWinGrid.InitializePrintEventHandler(this.ultraGrid1_InitializePrint);
			// 
			// ultraTextEditor1
			// 
			resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			// 
			// lblPrintPreviews
			// 
			resources.ApplyResources(this.lblPrintPreviews, "lblPrintPreviews");
			this.lblPrintPreviews.Name = "lblPrintPreviews";
			// 
			// grpPrintPreviewExpandable
			// 
			resources.ApplyResources(this.grpPrintPreviewExpandable, "grpPrintPreviewExpandable");
			this.grpPrintPreviewExpandable.ContentPadding.Bottom = 15;
			this.grpPrintPreviewExpandable.ContentPadding.Left = 15;
			this.grpPrintPreviewExpandable.ContentPadding.Right = 15;
			this.grpPrintPreviewExpandable.ContentPadding.Top = 15;
			this.grpPrintPreviewExpandable.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.grpPrintPreviewExpandable.ExpandedSize = new System.Drawing.Size(726, 360);
			this.grpPrintPreviewExpandable.Name = "grpPrintPreviewExpandable";
			this.grpPrintPreviewExpandable.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraPrintPreviewControl1);
			resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			// 
			// ultraPrintPreviewThumbnail1
			// 
			this.ultraPrintPreviewThumbnail1.BackColorInternal = System.Drawing.SystemColors.ControlDark;
			this.ultraPrintPreviewThumbnail1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint2.WeightX = 2F;
			gridBagConstraint2.WeightY = 1F;
			this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraPrintPreviewThumbnail1, gridBagConstraint2);
			resources.ApplyResources(this.ultraPrintPreviewThumbnail1, "ultraPrintPreviewThumbnail1");
			this.ultraPrintPreviewThumbnail1.Name = "ultraPrintPreviewThumbnail1";
			this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraPrintPreviewThumbnail1, new System.Drawing.Size(324, 208));
			this.ultraPrintPreviewThumbnail1.PreviewControl = this.ultraPrintPreviewControl1;
			// 
			// grpGridPreview
			// 
			resources.ApplyResources(this.grpGridPreview, "grpGridPreview");
			this.grpGridPreview.ContentPadding.Bottom = 15;
			this.grpGridPreview.ContentPadding.Left = 15;
			this.grpGridPreview.ContentPadding.Right = 15;
			this.grpGridPreview.ContentPadding.Top = 15;
			this.grpGridPreview.Controls.Add(this.ultraGrid1);
			this.grpGridPreview.Controls.Add(this.ultraPrintPreviewThumbnail1);
			this.grpGridPreview.Name = "grpGridPreview";
			this.ultraGridBagLayoutManager1.ContainerControl = this.grpGridPreview;
			// 
			// btnShowDialog
			// 
			resources.ApplyResources(this.btnShowDialog, "btnShowDialog");
			this.btnShowDialog.Name = "btnShowDialog";
			this.btnShowDialog.Click += new System.EventHandler(this.btnShowDialog_Click);
			// 
			// ultraPrintPreviewDialog1
			// 
			this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
			this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Controls.Add(this.ultraTextEditor1);
			resources.ApplyResources(this.ultraStatusBar1, "ultraStatusBar1");
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.StatusText;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Control = this.ultraPrintPreviewControl1;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
			ultraStatusPanel4.Control = this.ultraTextEditor1;
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
			ultraStatusPanel4.WrapText = Infragistics.Win.DefaultableBoolean.False;
			ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel5.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Number;
			ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			ultraStatusPanel7.MarqueeInfo.Delay = 1000;
			ultraStatusPanel7.MarqueeInfo.MarqueeStyle = Infragistics.Win.UltraWinStatusBar.MarqueeStyle.ScrollLeft;
			ultraStatusPanel7.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Marquee;
			resources.ApplyResources(ultraStatusPanel7, "ultraStatusPanel7");
			ultraStatusPanel8.ProgressBarInfo.Value = 25;
			ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			ultraStatusPanel8.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
			resources.ApplyResources(appearance1, "appearance1");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			appearance1.ForceApplyResources = "FontData|";
			ultraStatusPanel9.Appearance = appearance1;
			ultraStatusPanel9.Checked = true;
			ultraStatusPanel9.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.CheckBox;
			resources.ApplyResources(ultraStatusPanel9, "ultraStatusPanel9");
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8,
            ultraStatusPanel9});
			this.ultraStatusBar1.BeforeDragSizeGrip += new System.ComponentModel.CancelEventHandler(this.ultraStatusBar1_BeforeDragSizeGrip);
			// 
			// btnRefreshPreview
			// 
			resources.ApplyResources(this.btnRefreshPreview, "btnRefreshPreview");
			this.btnRefreshPreview.Name = "btnRefreshPreview";
			this.btnRefreshPreview.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// MiscCanvasUC
			// 
			this.Controls.Add(this.btnRefreshPreview);
			this.Controls.Add(this.ultraStatusBar1);
			this.Controls.Add(this.grpGridPreview);
			this.Controls.Add(this.grpPrintPreviewExpandable);
			this.Controls.Add(this.lblPrintPreviews);
			this.Controls.Add(this.btnShowDialog);
			this.Name = "MiscCanvasUC";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.ultraPrintPreviewControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPrintPreviewExpandable)).EndInit();
			this.grpPrintPreviewExpandable.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraPrintPreviewThumbnail1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpGridPreview)).EndInit();
			this.grpGridPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
			this.ultraStatusBar1.ResumeLayout(false);
			this.ultraStatusBar1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

        private void btnShowDialog_Click(object sender, System.EventArgs e)
        {
            this.ultraPrintPreviewDialog1.ShowDialog( this );
        }

        private void MiscCanvasUC_Load(object sender, EventArgs e)
        {
        }

        private void ultraGrid1_InitializePrint(object sender, CancelablePrintEventArgs e)
        {
            e.DefaultLogicalPageLayoutInfo.FitWidthToPages = 1;
            e.DefaultLogicalPageLayoutInfo.PageHeader = "Infragistics Page Header";
            e.DefaultLogicalPageLayoutInfo.PageFooter = "Infragistics Page Footer";
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            this.ultraStatusBar1.Panels[0].Text = this.grpPrintPreviewExpandable.Expanded
                                                    ? SR.GetString(
                                                          "Canvases_Misc_StatusBarPanel_GroupBoxExpanded" )
                                                    : SR.GetString(
                                                          "Canvases_Misc_StatusBarPanel_GroupBoxCollapsed" );
        }

        private void ultraStatusBar1_BeforeDragSizeGrip(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.RefreshPrintPreview();
        }

        private void StyleManager_StyleChanged( object sender, StyleChangedEventArgs e )
        {
        }
    }

}
