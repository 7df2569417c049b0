/*
 * Implements a start page for the style library dialog: buttons to create or open a library, and a
 * tree of recently used files. Each node in the tree is keyed by the file's full path and shows
 * only the file name. The constructor builds and localizes the layout and loads embedded images.
 * The owning dialog and options must be supplied through the internal constructor, Show or
 * ShowDialog before Load fires, because Load fills the tree from the options. Clicking a recent
 * entry or either button hands the action back to the owning dialog, which holds the library
 * logic.
 */
namespace Infragistics.Web.AppStyling.Canvases
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using Infragistics.Shared;

    public class HomeCanvas : System.Windows.Forms.Form
    {
        #region Private Variables

        private Panel panelFill;
        private ImageList imageList1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel lblGettingStarted;
        private Infragistics.Win.Misc.UltraButton btnNew;
        private Infragistics.Win.Misc.UltraButton btnOpen;
        private Infragistics.Win.UltraWinTree.UltraTree treRecentFiles;
        private Infragistics.Win.Misc.UltraLabel lblOpenRecentHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepThree;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepTwo;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepOne;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStepFour;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Supplies the recent file list; it stays null when only the parameterless constructor
        /// runs, until Show or ShowDialog assigns it.
        /// </summary>
        private AppStylistOptions options;

        // The instance of the dialog if ShowDialog is called
        private AppStylistDialog appStylistDialog;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Chains to the parameterless constructor first, so controls, strings and images exist
        /// before the references are stored.
        /// </summary>
        internal HomeCanvas( AppStylistDialog appStylistDialog, AppStylistOptions options )
            : this()
        {
            this.appStylistDialog = appStylistDialog;
            this.options = options;
        }

        public HomeCanvas()
        {
            this.InitializeComponent();
            this.LocalizeStrings();

            // The embedded images are optional: if a resource is absent, the stream is null and
            // the control keeps the look set by InitializeComponent, with no error.
            Stream resourceStream = GetType().Assembly.GetManifestResourceStream( "Infragistics.Web.AppStyling.Graphics.PageLayout.png" );
            if ( resourceStream != null )
            {
                Bitmap bitmap = new Bitmap( resourceStream );
                ultraGroupBox1.Appearance.ImageBackground = bitmap;
            }
            
            resourceStream = GetType().Assembly.GetManifestResourceStream( "Infragistics.Web.AppStyling.Graphics.HomeCanvas_Tabs.png" );
            if (resourceStream != null)
            {
                Bitmap bitmap = new Bitmap(resourceStream);
                ultraPictureBox6.Image = bitmap;
            }
        }

        #endregion Constructor

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        /// <summary>
        /// Most text, sizes and positions come from resources.ApplyResources, so layout changes
        /// belong in the form's resource file rather than in code here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeCanvas));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.panelFill = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPictureBox6 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblStepFour = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblStepOne = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblStepTwo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblStepThree = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblGettingStarted = new Infragistics.Win.Misc.UltraLabel();
            this.btnNew = new Infragistics.Win.Misc.UltraButton();
            this.btnOpen = new Infragistics.Win.Misc.UltraButton();
            this.treRecentFiles = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblOpenRecentHeader = new Infragistics.Win.Misc.UltraLabel();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treRecentFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.ultraGroupBox1);
            resources.ApplyResources(this.panelFill, "panelFill");
            this.panelFill.Name = "panelFill";
            this.panelFill.Resize += new System.EventHandler(this.panelFill_Resize);
            // 
            // ultraGroupBox1
            // 
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 291, 0, 44);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Flat;
            this.ultraGroupBox1.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox6);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox5);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox4);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox3);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox2);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox1.Controls.Add(this.lblStepFour);
            this.ultraGroupBox1.Controls.Add(this.lblStepOne);
            this.ultraGroupBox1.Controls.Add(this.lblStepTwo);
            this.ultraGroupBox1.Controls.Add(this.lblStepThree);
            this.ultraGroupBox1.Controls.Add(this.lblGettingStarted);
            this.ultraGroupBox1.Controls.Add(this.btnNew);
            this.ultraGroupBox1.Controls.Add(this.btnOpen);
            this.ultraGroupBox1.Controls.Add(this.treRecentFiles);
            this.ultraGroupBox1.Controls.Add(this.lblOpenRecentHeader);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraFormattedLinkLabel1
            // 
            resources.ApplyResources(this.ultraFormattedLinkLabel1, "ultraFormattedLinkLabel1");
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            this.ultraFormattedLinkLabel1.LinkAppearance = appearance2;
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.FormattedText;
            this.ultraFormattedLinkLabel1.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.formattedLinkEditor_LinkClicked);
            // 
            // ultraPictureBox6
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox6.Appearance = appearance3;
            this.ultraPictureBox6.BorderShadowColor = System.Drawing.Color.Empty;
            resources.ApplyResources(this.ultraPictureBox6, "ultraPictureBox6");
            this.ultraPictureBox6.Name = "ultraPictureBox6";
            // 
            // ultraPictureBox5
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox5.Appearance = appearance4;
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.Image = ((object)(resources.GetObject("ultraPictureBox5.Image")));
            resources.ApplyResources(this.ultraPictureBox5, "ultraPictureBox5");
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            // 
            // ultraPictureBox4
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox4.Appearance = appearance5;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            resources.ApplyResources(this.ultraPictureBox4, "ultraPictureBox4");
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            // 
            // ultraPictureBox3
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox3.Appearance = appearance6;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            resources.ApplyResources(this.ultraPictureBox3, "ultraPictureBox3");
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            // 
            // ultraPictureBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox2.Appearance = appearance7;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            resources.ApplyResources(this.ultraPictureBox2, "ultraPictureBox2");
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            // 
            // ultraPictureBox1
            // 
            resources.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
            this.ultraPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            // 
            // lblStepFour
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColorDisabled = System.Drawing.Color.White;
            this.lblStepFour.Appearance = appearance8;
            resources.ApplyResources(this.lblStepFour, "lblStepFour");
            this.lblStepFour.Name = "lblStepFour";
            this.lblStepFour.TabStop = true;
            // 
            // lblStepOne
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColorDisabled = System.Drawing.Color.White;
            this.lblStepOne.Appearance = appearance9;
            resources.ApplyResources(this.lblStepOne, "lblStepOne");
            this.lblStepOne.Name = "lblStepOne";
            this.lblStepOne.TabStop = true;
            // 
            // lblStepTwo
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColorDisabled = System.Drawing.Color.White;
            this.lblStepTwo.Appearance = appearance10;
            resources.ApplyResources(this.lblStepTwo, "lblStepTwo");
            this.lblStepTwo.Name = "lblStepTwo";
            this.lblStepTwo.TabStop = true;
            // 
            // lblStepThree
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColorDisabled = System.Drawing.Color.White;
            this.lblStepThree.Appearance = appearance11;
            resources.ApplyResources(this.lblStepThree, "lblStepThree");
            this.lblStepThree.Name = "lblStepThree";
            this.lblStepThree.TabStop = true;
            // 
            // lblGettingStarted
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance12.ForeColor = System.Drawing.Color.White;
            this.lblGettingStarted.Appearance = appearance12;
            resources.ApplyResources(this.lblGettingStarted, "lblGettingStarted");
            this.lblGettingStarted.Name = "lblGettingStarted";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance13.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(17, 17, 0, 0);
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance13, "appearance13");
            this.btnNew.Appearance = appearance13;
            this.btnNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.HotTrackAppearance = appearance14;
            this.btnNew.ImageSize = new System.Drawing.Size(20, 18);
            this.btnNew.Name = "btnNew";
            this.btnNew.ShowOutline = false;
            this.btnNew.UseAppStyling = false;
            this.btnNew.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnNew.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnNew.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(20, 17, 0, 0);
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance15, "appearance15");
            this.btnOpen.Appearance = appearance15;
            this.btnOpen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.HotTrackAppearance = appearance16;
            this.btnOpen.ImageSize = new System.Drawing.Size(21, 18);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ShowOutline = false;
            this.btnOpen.UseAppStyling = false;
            this.btnOpen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnOpen.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOpen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // treRecentFiles
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            appearance17.Image = ((object)(0));
            this.treRecentFiles.Appearance = appearance17;
            this.treRecentFiles.ColumnSettings.AutoFitColumns = Infragistics.Win.UltraWinTree.AutoFitColumns.ResizeAllColumns;
            resources.ApplyResources(this.treRecentFiles, "treRecentFiles");
            this.treRecentFiles.ImageList = this.imageList1;
            this.treRecentFiles.Name = "treRecentFiles";
            _override1.ImageSize = new System.Drawing.Size(16, 16);
            _override1.NodeSpacingAfter = 1;
            _override1.NodeSpacingBefore = 1;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            this.treRecentFiles.Override = _override1;
            this.treRecentFiles.ShowLines = false;
            this.treRecentFiles.ShowRootLines = false;
            this.treRecentFiles.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.treRecentFiles.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Icon_NewLibrary.png");
            this.imageList1.Images.SetKeyName(1, "HomeCanvas_FileOpenASIcon.png");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // lblOpenRecentHeader
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance18.ForeColor = System.Drawing.Color.White;
            this.lblOpenRecentHeader.Appearance = appearance18;
            resources.ApplyResources(this.lblOpenRecentHeader, "lblOpenRecentHeader");
            this.lblOpenRecentHeader.Name = "lblOpenRecentHeader";
            // 
            // HomeCanvas
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panelFill);
            this.Name = "HomeCanvas";
            this.Load += new System.EventHandler(this.HomeCanvas_Load);
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treRecentFiles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion InitializeComponent

        #region LocalizeStrings

        /// <summary>
        /// Runs after InitializeComponent, so these strings replace any text applied from
        /// resources. The four step labels receive Value rather than Text because they are
        /// formatted link labels.
        /// </summary>
        private void LocalizeStrings()
        {
            this.Text = SR.GetString( "Canvases_Home_Title" );
            this.btnOpen.Text = SR.GetString( "Canvases_Home_OpenLibrary_Caption" );
            this.btnNew.Text = SR.GetString( "Canvases_Home_CreateLibrary_Caption" );
            this.lblGettingStarted.Text = SR.GetString( "Canvases_Home_GettingStarted_Caption" );
            this.lblOpenRecentHeader.Text = SR.GetString( "Canvases_Home_OpenRecent_Caption" );
            this.lblStepOne.Value = SR.GetString("Canvases_Home_StepOne" );
            this.lblStepTwo.Value = SR.GetString("Canvases_Home_StepTwo" );
            this.lblStepThree.Value = SR.GetString("Canvases_Home_StepThree");
            this.lblStepFour.Value = SR.GetString("Canvases_Home_StepFour" );
        }

        #endregion LocalizeStrings

        #region PopulateRecentFilesList

        /// <summary>
        /// Rebuilds the tree from scratch, in the order RecentFiles yields. A path ending in
        /// Blue.isl is keyed by the whole path and displayed as Blue.isl. EndUpdate sits in finally
        /// so painting resumes even if FileInfo throws on a malformed path.
        /// </summary>
        internal void PopulateRecentFilesList()
        {
            this.treRecentFiles.BeginUpdate();
            try
            {
                this.treRecentFiles.Nodes.Clear();

                this.options.VerifyRecentFiles();
                foreach (string path in this.options.RecentFiles)
                {
                    FileInfo fileInfo = new FileInfo(path);
                    treRecentFiles.Nodes.Add(path, fileInfo.Name);
                }

                // Sizing runs after every node exists, so column widths fit the longest caption
                // across all nodes.
                foreach ( Infragistics.Win.UltraWinTree.UltraTreeNodeColumn column in this.treRecentFiles.ColumnSettings.RootColumnSet.Columns )
                {
                    column.PerformAutoResize( Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes );
                }
            }
            finally
            {
                this.treRecentFiles.EndUpdate();
            }
        }

        #endregion PopulateRecentFilesList

        #region UpdateRecentFilesList

        /// <summary>
        /// Reconciles the existing tree with RecentFiles instead of clearing it, so nodes already
        /// present keep their place. Each new path is inserted at index 0. Example: if both A and B
        /// are new, A goes in first and B is then put ahead of it, giving B, A.
        /// </summary>
        internal void UpdateRecentFilesList()
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode node = null;
            this.treRecentFiles.BeginUpdate();
            try
            {
                // Add any files that needs to be added.
                this.options.VerifyRecentFiles();
                foreach (string path in this.options.RecentFiles)
                {
                    // Finds an existing node by its key, which is the full path set when the node
                    // was added.
                    node = this.treRecentFiles.GetNodeByKey(path);
                    if (node == null)
                    {
                        // Add new node
                        FileInfo fileInfo = new FileInfo(path);
                        node = this.treRecentFiles.Nodes.Insert(0, path, fileInfo.Name);
                    }
                }

                // Remove any nodes that are no longer needed

                for (int j = this.treRecentFiles.Nodes.Count - 1; j >= 0; j--)
                {
                    // The loop runs from the last index down, so removing a node does not shift
                    // the indexes still to be visited.
                    node = this.treRecentFiles.Nodes[j];
                    string key = node.Key;
                    // Keys are matched with ordinal, case-sensitive equality. A path that differs
                    // from a listed one only in letter case is treated as absent, and its node is
                    // removed.
                    bool foundFlag = false;
                    foreach(string path in this.options.RecentFiles)
                    {
                        if(key == path)
                        {
                            foundFlag = true;                            
                        }
                    }

                    if(!foundFlag)
                    {
                        this.treRecentFiles.Nodes.Remove(node);
                    }

                }

                // Auto-resize the tree columns
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNodeColumn column in this.treRecentFiles.ColumnSettings.RootColumnSet.Columns)
                {
                    column.PerformAutoResize(Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes);
                }
            }
            finally
            {
                this.treRecentFiles.EndUpdate();
            }
        }

        #endregion UpdateRecentFilesList

        #region Show

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="appStylistDialog">The owner.</param>
        /// <param name="options">The options.</param>
        internal DialogResult ShowDialog(AppStylistDialog appStylistDialog, AppStylistOptions options)
        {
            // The references are stored before showing because the Load event, raised during the
            // show, reads options to fill the tree.
            this.appStylistDialog = appStylistDialog;
            this.options = options;
            
            // Passing the dialog as owner makes this form modal to it; the result is whatever
            // DialogResult the form closes with.
            return base.ShowDialog(appStylistDialog);
        }

        /// <summary>
        /// Non-modal counterpart of ShowDialog; the form is shown without an owner.
        /// </summary>
        internal void Show( AppStylistDialog appStylistDialog, AppStylistOptions options )
        {
            this.appStylistDialog = appStylistDialog;
            this.options = options;
            base.Show();
        }

        #endregion Show

        #region Event Handlers

        /// <summary>
        /// Sets EditorControl to the formatted link label so each node's text is drawn through that
        /// label. That is what lets a click on a node's text reach formattedLinkEditor_LinkClicked.
        /// NodeAppearance.Image selects the first image in imageList1 for every node.
        /// PopulateRecentFilesList runs here, so options must already be set.
        /// </summary>
        private void HomeCanvas_Load(object sender, System.EventArgs e)
        {
            this.treRecentFiles.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToLastItem;
            this.treRecentFiles.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            this.treRecentFiles.Override.NodeAppearance.BackColor = Color.Transparent;

            this.treRecentFiles.DrawFilter = new NoFocusRectDrawFilter();
            this.treRecentFiles.ImageList = this.imageList1;
            this.treRecentFiles.Override.NodeAppearance.Image = 0;
            this.treRecentFiles.Override.EditorControl = this.ultraFormattedLinkLabel1;

            this.PopulateRecentFilesList();
            this.ultraFormattedLinkLabel1.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        }

        /// <summary>
        /// Clearing OpenLink stops the label from trying to open the link target itself. The
        /// handler relies on Context being the tree node whose embedded editor was clicked, and
        /// uses that node's key as the library path.
        /// </summary>
        private void formattedLinkEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            Infragistics.Win.UltraWinTree.UltraTreeNode node = e.Context as Infragistics.Win.UltraWinTree.UltraTreeNode;
            string path = node.Key;
            this.appStylistDialog.OpenStyleLibrary( path, false );
        }

        /// <summary>
        /// Delegates the open action entirely to the owning dialog.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            this.appStylistDialog.OpenStyleLibrary();
        }

        /// <summary>
        /// Delegates creation of a new library to the owning dialog.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.appStylistDialog.NewStyleLibrary();
        }

        private void panelFill_Resize(object sender, System.EventArgs e)
        {
        }

        #endregion Event Handlers
    }

}
