/*
 * A Windows Forms control that edits one CSS class of a style file on two tabs. The design tab
 * holds six segment controls inside a chunk container, and the text tab holds a CSS text editor.
 * SetCssClass or SetCssStyle stores the class, and UpdateChunkControls then pushes its style
 * object, the role node and the style set's location into every segment, and the class's CSS text
 * into the text editor. Segment edits, text edits, the update button, the restore button and
 * switching back to the design tab all write through StyleFile. They then raise
 * RolePropertyChanged with Category as the property name and refresh the other view.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Infragistics.Web.AppStyling.CSS;


namespace Infragistics.Web.AppStyling
{
    internal class CssStyleEditor : AppStylerDialogDependentControlBase
    {
        /// <summary>
        /// Sent as the property name in every RolePropertyChanged this control raises; it stays the
        /// empty string until Category is assigned.
        /// </summary>
        string category = "";

        #region Members

        // Required designer variable.
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton resetButton;
        private System.ComponentModel.Container components = null;
        private Infragistics.Win.Misc.UltraButton updateCssTextEditorButton;
        private StyleFile styleFile;
        private Infragistics.Web.AppStyling.CSS.CssClass cssClass;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl editorTab;
        /// <summary>
        /// Built once by CreateChunkControls on first read of ChunkControls; it holds the same
        /// instances as the six segment fields below.
        /// </summary>
        private System.Windows.Forms.Control[] chunkControls;

        private ChunkContainer chunkContainer;
        private CssStyleSegmentBackground segmentBackground;
        private CssStyleSegmentBorder segmentBorder;
        private CssStyleSegmentFont segmentFont;
        private CssStyleSegmentMargin segmentMargin;
        private CssStyleSegmentPadding segmentPadding;
        private CssStyleSegmentOther segmentOther;

        /// <summary>
        /// Created lazily by the CssTextEditor property; code that reads this field directly relies
        /// on InitializeUI having read that property first.
        /// </summary>
        private CssTextEditor cssEditor;
        private RoleNode roleNode;

        #endregion // Members

        #region Constructor
        public CssStyleEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Must run after InitializeComponent, because it looks up the tabs and buttons created
            // there.
            InitializeUI();
        }
        #endregion // Constructor

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
					components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion // Dispose

        #region InitializeComponent
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CssStyleEditor));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.editorTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.resetButton = new Infragistics.Win.Misc.UltraButton();
            this.updateCssTextEditorButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.editorTab)).BeginInit();
            this.editorTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AccessibleDescription = resources.GetString("ultraTabPageControl1.AccessibleDescription");
            this.ultraTabPageControl1.AccessibleName = resources.GetString("ultraTabPageControl1.AccessibleName");
            this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
            this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
            this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
            this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
            this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
            this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
            this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
            this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AccessibleDescription = resources.GetString("ultraTabPageControl2.AccessibleDescription");
            this.ultraTabPageControl2.AccessibleName = resources.GetString("ultraTabPageControl2.AccessibleName");
            this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
            this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
            this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
            this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
            this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
            this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
            this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
            this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
            // 
            // editorTab
            // 
            this.editorTab.AccessibleDescription = resources.GetString("editorTab.AccessibleDescription");
            this.editorTab.AccessibleName = resources.GetString("editorTab.AccessibleName");
            this.editorTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("editorTab.Anchor")));
            this.editorTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("editorTab.BackgroundImage")));
            this.editorTab.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.ultraTabPageControl1,
																					this.ultraTabPageControl2,
																					this.ultraTabSharedControlsPage1});
            this.editorTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("editorTab.Dock")));
            this.editorTab.Enabled = ((bool)(resources.GetObject("editorTab.Enabled")));
            this.editorTab.Font = ((System.Drawing.Font)(resources.GetObject("editorTab.Font")));
            this.editorTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("editorTab.ImeMode")));
            this.editorTab.Location = ((System.Drawing.Point)(resources.GetObject("editorTab.Location")));
            this.editorTab.Name = "editorTab";
            this.editorTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("editorTab.RightToLeft")));
            this.editorTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.editorTab.Size = ((System.Drawing.Size)(resources.GetObject("editorTab.Size")));
            this.editorTab.StyleSetName = "tabPropertyPanelNested";
            this.editorTab.TabIndex = ((int)(resources.GetObject("editorTab.TabIndex")));
            ultraTab1.Key = "design";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = resources.GetString("ultraTab1.Text");
            ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
            ultraTab2.Key = "editor";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = resources.GetString("ultraTab2.Text");
            ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
            this.editorTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								 ultraTab1,
																								 ultraTab2});
            this.editorTab.Visible = ((bool)(resources.GetObject("editorTab.Visible")));
            this.editorTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.editorTab_SelectedTabChanged);
            // 
            // resetButton
            // 
            this.resetButton.AccessibleDescription = resources.GetString("resetButton.AccessibleDescription");
            this.resetButton.AccessibleName = resources.GetString("resetButton.AccessibleName");
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resetButton.Anchor")));
            this.resetButton.AutoSize = ((bool)(resources.GetObject("resetButton.AutoSize")));
            this.resetButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resetButton.BackgroundImage")));
            this.resetButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("resetButton.Dock")));
            this.resetButton.Enabled = ((bool)(resources.GetObject("resetButton.Enabled")));
            this.resetButton.Font = ((System.Drawing.Font)(resources.GetObject("resetButton.Font")));
            this.resetButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resetButton.ImeMode")));
            this.resetButton.Location = ((System.Drawing.Point)(resources.GetObject("resetButton.Location")));
            this.resetButton.Name = "resetButton";
            this.resetButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("resetButton.RightToLeft")));
            this.resetButton.Size = ((System.Drawing.Size)(resources.GetObject("resetButton.Size")));
            this.resetButton.StyleSetName = "btnResetRole";
            this.resetButton.TabIndex = ((int)(resources.GetObject("resetButton.TabIndex")));
            this.resetButton.Text = resources.GetString("resetButton.Text");
            this.resetButton.Visible = ((bool)(resources.GetObject("resetButton.Visible")));
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // updateCssTextEditorButton
            // 
            this.updateCssTextEditorButton.AccessibleDescription = resources.GetString("updateCssTextEditorButton.AccessibleDescription");
            this.updateCssTextEditorButton.AccessibleName = resources.GetString("updateCssTextEditorButton.AccessibleName");
            this.updateCssTextEditorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("updateCssTextEditorButton.Anchor")));
            this.updateCssTextEditorButton.AutoSize = ((bool)(resources.GetObject("updateCssTextEditorButton.AutoSize")));
            this.updateCssTextEditorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("updateCssTextEditorButton.BackgroundImage")));
            this.updateCssTextEditorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("updateCssTextEditorButton.Dock")));
            this.updateCssTextEditorButton.Enabled = ((bool)(resources.GetObject("updateCssTextEditorButton.Enabled")));
            this.updateCssTextEditorButton.Font = ((System.Drawing.Font)(resources.GetObject("updateCssTextEditorButton.Font")));
            this.updateCssTextEditorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("updateCssTextEditorButton.ImeMode")));
            this.updateCssTextEditorButton.Location = ((System.Drawing.Point)(resources.GetObject("updateCssTextEditorButton.Location")));
            this.updateCssTextEditorButton.Name = "updateCssTextEditorButton";
            this.updateCssTextEditorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("updateCssTextEditorButton.RightToLeft")));
            this.updateCssTextEditorButton.Size = ((System.Drawing.Size)(resources.GetObject("updateCssTextEditorButton.Size")));
            this.updateCssTextEditorButton.StyleSetName = "btnUpdateRole";
            this.updateCssTextEditorButton.TabIndex = ((int)(resources.GetObject("updateCssTextEditorButton.TabIndex")));
            this.updateCssTextEditorButton.Text = resources.GetString("updateCssTextEditorButton.Text");
            this.updateCssTextEditorButton.Visible = ((bool)(resources.GetObject("updateCssTextEditorButton.Visible")));
            this.updateCssTextEditorButton.Click += new System.EventHandler(this.updateCssTextEditorButton_Click);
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
            // CssStyleEditor
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.updateCssTextEditorButton,
                                                                          this.resetButton,
                                                                          this.editorTab});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CssStyleEditor";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.editorTab)).EndInit();
            this.editorTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion // InitializeComponent

        #region InitializeUI
        private void InitializeUI()
        {
            
            // Reading ChunkControls creates all six segments, which also subscribes
            // segment_RolePropertyChanged to each of them.
            ChunkContainer.AddChunks(this.ChunkControls);
            ChunkContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            // Tabs are found by the Key values "design" and "editor" assigned in
            // InitializeComponent, so renaming a key breaks this lookup and the tab-change
            // handler.
            editorTab.Tabs["design"].TabPage.Controls.Add(this.ChunkContainer);
            
			CssTextEditor.ValueChanged += new EventHandler(this.cssTextEditor_ValueChanged);
            editorTab.Tabs["editor"].TabPage.Controls.Add(this.CssTextEditor);
            // The field is non-null here because the CssTextEditor getter two lines above created
            // it.
            cssEditor.Dock = System.Windows.Forms.DockStyle.Fill;

            // Replaces the anchor loaded from resources, so both buttons stay pinned to the top
            // right when the control resizes.
            this.resetButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.updateCssTextEditorButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            
            // Runs last so the localized texts overwrite the texts loaded from resources.
            this.LocalizeStrings();
        }
        #endregion // InitializeUI

        #region LocalizeStrings
		/// <summary>
		/// Localizes all static text of the control
		/// </summary>
		internal override void LocalizeStrings()
		{
			// Index 0 is the design tab and index 1 the text tab, following the order of the
			// Tabs.AddRange call.
			this.editorTab.Tabs[0].Text = Infragistics.Shared.SR.GetString("CssStyleEditor_DesignerTab");
			this.editorTab.Tabs[1].Text = Infragistics.Shared.SR.GetString("CssStyleEditor_TextEditorTab");
			this.resetButton.Text = Infragistics.Shared.SR.GetString("CssStyleEditor_RestoreButton");
			this.updateCssTextEditorButton.Text = Infragistics.Shared.SR.GetString("CssStyleEditor_UpdateButton");
		}
		#endregion //LocalizeStrings
	
        #region GetPreferredSize
        public System.Drawing.Size GetPreferredSize()
        {
            // Only the chunk container's size is considered; the text tab does not affect the
            // result.
            return this.ChunkContainer.GetPreferredSize();
        }
        #endregion // GetPreferredSize

        #region SetCssClass
        internal void SetCssClass( Infragistics.Web.AppStyling.CSS.CssClass cssClass )
        {
            SetCssStyle(cssClass, false);
        }

        /// <summary>
        /// With force set, the class is first cleared, so the equality test below cannot match and
        /// the same instance is reloaded. Traced: the CssClass setter calls this method with null
        /// and false, stores null, and UpdateChunkControls returns at once; then the check compares
        /// null with the argument, so a non-null class is stored and reloaded. Forcing with a null
        /// class leaves the editor empty.
        /// </summary>
        internal void SetCssStyle( Infragistics.Web.AppStyling.CSS.CssClass cssClass, bool force )
        {
            if (force)
            {
                this.CssClass = null;
                this.UpdateChunkControls();
            }

            // Reference comparison: passing the class already shown does nothing unless force was
            // set.
            if (this.cssClass == cssClass)
                return;

            this.cssClass = cssClass;
            this.UpdateChunkControls();

        }
        #endregion // SetCssClass

        #region UpdateChunkControls
        /// <summary>
        /// Loads the current class into every view; without a class it does nothing. StyleFile must
        /// already be set, because its style set's location is read for each segment.
        /// </summary>
        protected void UpdateChunkControls()
        {
            
            if (this.cssClass == null)
                return;

            foreach (System.Windows.Forms.Control control in this.ChunkControls)
            {
                Infragistics.Web.AppStyling.CSS.CssStyleObject style = this.cssClass.Style;

                // Controls not derived from CssStyleEditorSegmentBase, which an override of
                // CreateChunkControls could return, are skipped.
                CssStyleEditorSegmentBase segment = control as CssStyleEditorSegmentBase;
                if (segment != null)
                {
                    segment.RoleNode = this.roleNode;
                    segment.StyleObject = style;
                    // Chained assignment: the style set's location becomes both the segment's
                    // ActualLocation and the text editor's ImageDirectory.
                    this.CssTextEditor.ImageDirectory = segment.ActualLocation = this.styleFile.StyleSet.ActualLocation;
                }
            }
			// The text view is refreshed after the segments, from the class's full CSS string.
			this.cssEditor.SetCss(this.cssClass.GetCssString());
        }
       
        #endregion // UpdateChunkControls
		
        #region UpdateEditor
        /// <summary>
        /// Raises RolePropertyChanged with no target, then reloads both views from the current
        /// class.
        /// </summary>
        internal void UpdateEditor()
        {
			this.OnRolePropertyChanged(null, this.category);
            this.UpdateChunkControls();
        }
        #endregion // UpdateEditor

        #region Properties

        #region StyleFile
        internal StyleFile StyleFile
        {
            get { return this.styleFile; }
            set { this.styleFile = value; }
        }
        #endregion // StyleFile
        #region CssClass
        internal Infragistics.Web.AppStyling.CSS.CssClass CssClass
        {
            // Assigning through the setter goes through SetCssClass, so setting the instance
            // already shown does not reload the views.
            get { return this.cssClass; ; }
            set { this.SetCssClass( value ); }
        }
        #endregion // CssClass

		#region Category

		internal string Category
        {
            get { return this.category; }
            set { this.category = value;}
        }
        #endregion // Category

        #region RoleNode
        /// <summary>
        /// Handed to each segment on the next UpdateChunkControls; its Name is also shown in the
        /// restore dialog, so it must be set before the restore button is clicked.
        /// </summary>
        internal RoleNode RoleNode 
        {
            get { return this.roleNode; }
            set { this.roleNode = value; }
        }
        #endregion // RoleNode
        #region ChunkContainer
        internal ChunkContainer ChunkContainer
        {
            get
            {
                if (this.chunkContainer == null)
                    this.chunkContainer = new ChunkContainer();

                return this.chunkContainer;
            }
        }
        #endregion // ChunkContainer

        #region CssTextEditor
        internal CssTextEditor CssTextEditor
        {
            get
            {
                if (this.cssEditor == null)
                    this.cssEditor = new CssTextEditor();

                return this.cssEditor;
            }
        }
        #endregion // CssTextEditor

        #region SegmentBackground
        /// <summary>
        /// The handler is attached inside the null branch, so each segment is subscribed exactly
        /// once. The property read on the next line sees the field already set and does not
        /// recurse. The other five segment getters follow the same pattern.
        /// </summary>
        internal CssStyleSegmentBackground SegmentBackground
        {
            get
            {
                if (this.segmentBackground == null)
                {
                    this.segmentBackground = new CssStyleSegmentBackground();
                    this.SegmentBackground.RolePropertyChanged += new RolePropertyChangedEventHandler(this.segment_RolePropertyChanged);
                }

                return this.segmentBackground;
            }
        }
        #endregion // SegmentBackground

        #region SegmentBorder
        internal CssStyleSegmentBorder SegmentBorder
        {
            get
            {
                if (this.segmentBorder == null)
                {
                    this.segmentBorder = new CssStyleSegmentBorder();
                    this.SegmentBorder.RolePropertyChanged += new RolePropertyChangedEventHandler(this.segment_RolePropertyChanged);
                }

                return this.segmentBorder;
            }
        }
        #endregion // SegmentBorder

        #region SegmentFont
        internal CssStyleSegmentFont SegmentFont
        {
            get
            {
                if (this.segmentFont == null)
                {
                    this.segmentFont = new CssStyleSegmentFont();
                    this.SegmentFont.RolePropertyChanged += new RolePropertyChangedEventHandler(this.segment_RolePropertyChanged);
                }

                return this.segmentFont;
            }
        }
        #endregion // SegmentFont

        #region SegmentMargin
        internal CssStyleSegmentMargin SegmentMargin
        {
            get
            {
                if (this.segmentMargin == null)
                {
                    this.segmentMargin = new CssStyleSegmentMargin();
                    this.SegmentMargin.RolePropertyChanged += new RolePropertyChangedEventHandler(this.segment_RolePropertyChanged);
                }

                return this.segmentMargin;
            }
        }
        #endregion // SegmentMargin

        #region SegmentPadding
        internal CssStyleSegmentPadding SegmentPadding
        {
            get
            {
                if (this.segmentPadding == null)
                {
                    this.segmentPadding = new CssStyleSegmentPadding();
                    this.SegmentPadding.RolePropertyChanged += new RolePropertyChangedEventHandler(this.segment_RolePropertyChanged);
                }

                return this.segmentPadding;
            }
        }
        #endregion // SegmentPadding

        #region SegmentOther
        internal CssStyleSegmentOther SegmentOther
        {
            get
            {
                if (this.segmentOther == null)
                {
                    this.segmentOther = new CssStyleSegmentOther();
                    this.SegmentOther.RolePropertyChanged += new RolePropertyChangedEventHandler(this.segment_RolePropertyChanged);
                }

                return this.segmentOther;
            }
        }
        #endregion // SegmentOther

        #region ChunkControls
        internal System.Windows.Forms.Control[] ChunkControls
        {
            get
            {
                if (this.chunkControls == null)
                    this.chunkControls = this.CreateChunkControls();

                return this.chunkControls;
            }
        }
        #endregion // ChunkControls

        #region HasData
        /// <summary>
        /// True only when a class and its style both exist and the style reports itself dirty; a
        /// missing class or style counts as no data.
        /// </summary>
        internal bool  HasData
        {
            get 
            {
                if (this.CssClass == null )
                    return false;
                if ( this.CssClass.Style == null )
                    return false;

                return this.CssClass.Style.IsDirty();
            }
        }
        #endregion // HasData

        #region CreateChunkControls
        /// <summary>
        /// The order of this list is the order handed to ChunkContainer.AddChunks. An override may
        /// return other controls, but only segment-derived ones receive a style object in
        /// UpdateChunkControls.
        /// </summary>
        protected virtual System.Windows.Forms.Control[] CreateChunkControls()
        {
            ArrayList ctrls = new ArrayList(6);

            ctrls.Add(this.SegmentBackground);
            ctrls.Add(this.SegmentBorder);
            ctrls.Add(this.SegmentFont);
            ctrls.Add(this.SegmentMargin);
            ctrls.Add(this.SegmentPadding);
            ctrls.Add(this.SegmentOther);
            
            return ctrls.ToArray(typeof(System.Windows.Forms.Control)) as System.Windows.Forms.Control[];
        }
        #endregion // CreateChunkControls

        #endregion // Properties

        #region Events

		#region RolePropertyChanged
		internal event RolePropertyChangedEventHandler RolePropertyChanged;

		/// <summary>
		/// This control is always the sender; the target and property name are passed on in the
		/// event arguments.
		/// </summary>
		protected virtual void OnRolePropertyChanged( object target, string propertyName)
        {
        	if (this.RolePropertyChanged != null)
			{
				this.RolePropertyChanged(this, new RolePropertyChangedEventArgs(target, propertyName));
			}
        }

		/// <summary>
		/// A segment has already changed the shared style object. The style file is updated by
		/// class name alone, the change is re-raised with the segment's target but this editor's
		/// category, and only the text view is refreshed, because the segments already show the new
		/// values.
		/// </summary>
		internal void segment_RolePropertyChanged(object sender, RolePropertyChangedEventArgs e)
		{
			this.styleFile.UpdateClass(this.cssClass.ClassName);
            this.OnRolePropertyChanged(e.Target, this.category);
            cssEditor.SetCss(cssClass.GetCssString());
		}
		#endregion //RolePropertyChanged

        #region cssTextEditor_ValueChanged
        /// <summary>
        /// The edited text is written into the style file for the current class, and the segments
        /// are then reloaded from the class. This handler, the reset handler and the update button
        /// use styleFile and cssClass without a null check, so both must be set before these events
        /// can fire.
        /// </summary>
        internal void cssTextEditor_ValueChanged(object sender, System.EventArgs e)
        {
            this.styleFile.UpdateClass(this.cssClass.ClassName, this.CssTextEditor.GetCss());
            this.OnRolePropertyChanged(null, this.category);
            this.UpdateChunkControls();
        }
        #endregion // cssTextEditor_ValueChanged

        #region resetButton_Click

        /// <summary>
        /// Asks for confirmation first; any answer other than Yes leaves the class untouched.
        /// </summary>
        private void resetButton_Click(object sender, System.EventArgs e)
        {
            string caption = Infragistics.Shared.SR.GetString("RestoreClear_UIRole_Dialog_Title");
            string question = Infragistics.Shared.SR.GetString("Restore_UIRole_Dialog_Question");
            string message = Infragistics.Shared.SR.GetString("Restore_UIRole_Dialog_Text", this.roleNode.Name);
            
			System.Windows.Forms.DialogResult result = CustomMessageBox.Show(caption, question, message, CustomMessageBoxButtons.YesNo);
	       
			if (result != System.Windows.Forms.DialogResult.Yes)
                return;

            // Restores the class in the style file, then notifies listeners and reloads both
            // views.
            this.styleFile.RestoreClass(this.cssClass);
            this.OnRolePropertyChanged(null, this.category);
            this.UpdateChunkControls();
        }
        #endregion // resetButton_Click

        #region updateCssTextEditorButton_Click
        /// <summary>
        /// Applies the typed CSS in the same way as switching back to the design tab.
        /// </summary>
        private void updateCssTextEditorButton_Click(object sender, System.EventArgs e)
        {
            this.styleFile.UpdateClass(this.cssClass.ClassName, this.CssTextEditor.GetCss());
            this.UpdateEditor();
        }
        #endregion // updateCssTextEditorButton_Click

        #region editorTab_SelectedTabChanged
        /// <summary>
        /// The update button is visible only on the text tab. Returning to the design tab commits
        /// the typed CSS before reloading the segments, but only when both a style file and a class
        /// are set; otherwise it just hides the button.
        /// </summary>
        private void editorTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "design")
            {
                this.updateCssTextEditorButton.Visible = false;

                if (this.styleFile != null && this.cssClass != null)
                {
                    this.styleFile.UpdateClass(this.cssClass.ClassName, this.CssTextEditor.GetCss());
                    this.UpdateEditor();
                }
            }
            else if (e.Tab.Key == "editor")
            {
                this.updateCssTextEditorButton.Visible = true;
            }
        }
        #endregion // editorTab_SelectedTabChanged

        #endregion // Events


    }
}
