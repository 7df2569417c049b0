/*
 * Implements a color picker control that offers several ways to choose a color: a generated
 * palette, six tabbed lists of named colors, Transparent and Default buttons, a typed value, and a
 * screen pixel sampled with an eye dropper. The constructor builds the child controls, then
 * InitializeUI loads the eye-dropper cursor, assigns the palette and fills and styles the lists.
 * Every commit path (palette click or Enter, list click or Enter, Enter in the picker, the two
 * buttons, releasing the eye dropper) ends in OnColorSelectionCommitted. That method stores the
 * color in ultraColorPicker1 and raises ColorSelectionCommitted, while Escape raises
 * ColorSelectionCancelled instead. Callers use SelectColorsOnTabs to highlight a given color on
 * every tab.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraImageEditor;

#endregion // Using directives

namespace Infragistics.Web.AppStyling
{
    #region TabbedColorSelector Class

	/// <summary>
	/// A user control based color selector that offers a categorized list of color.
	/// </summary>
	internal class TabbedColorSelector : AppStylingControlBase
	{
	    #region Member Variables

	    /// <summary>
	    /// Container that owns ultraToolTipManager1; Dispose releases it.
	    /// </summary>
	    private System.ComponentModel.IContainer components;

	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
	    /// <summary>
	    /// Each list view is the only child of its tab page, and SelectColorOnTab and
	    /// SelectFirstControlOnTab reach it as Controls[0], so adding a control ahead of it on a
	    /// page changes what they find.
	    /// </summary>
	    private Infragistics.Win.UltraWinListView.UltraListView lvwWeb;
	    private Infragistics.Win.UltraWinListView.UltraListView lvwSystem;
	    private Infragistics.Win.UltraWinListView.UltraListView lvwOfficeXP;
	    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
	    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
	    private Infragistics.Win.UltraWinListView.UltraListView lvwOffice2003;
	    private Infragistics.Win.UltraWinListView.UltraListView lvwVS2005;
	    /// <summary>
	    /// Holds the current color: the Color property reads and writes this picker's Color, and
	    /// the eye dropper writes every sampled pixel here.
	    /// </summary>
	    private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
	    private Infragistics.Win.Misc.UltraButton btnTransparent;
	    private Infragistics.Win.Misc.UltraButton btnCustomColorChooser;
	    private System.Windows.Forms.Panel pnlButtons;
	    private System.Windows.Forms.Panel pnlMain;
	    /// <summary>
	    /// The sole control on the Custom tab page, showing the palette built by CustomPalette.
	    /// </summary>
	    private Infragistics.Win.UltraImageEditor.ColorSelector colorSelector1;
	    private Infragistics.Win.Misc.UltraButton btnDefault;
	    private Infragistics.Win.Misc.UltraButton btnEyeDropper;
	    private Infragistics.Win.Misc.UltraLabel lblEyeDropper;

	    /// <summary>
	    /// Placeholder image that acts as a dummy "color" in the color boxes when a foreground color has been 
	    /// applied. This allows us to hide the foreground color. This is only accessed internally in the color boxes.
	    /// </summary>
	    private static Bitmap placeHolderImage = null;
	    /// <summary>
	    /// Cache filled on first read of ListViews; stays null until then.
	    /// </summary>
	    private UltraListView[] listViews = null;

	    /// <summary>
	    /// Size of each color box, used for list item images and for the shared placeholder bitmap.
	    /// </summary>
	    private static readonly Size ColorBoxSize = new Size(18, 18);
	    /// <summary>
	    /// Loaded from a resource stream in InitializeUI, shown while the eye-dropper label is
	    /// pressed, and disposed in Dispose.
	    /// </summary>
	    private Cursor eyeDropper;

	    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
	    private Infragistics.Win.UltraWinListView.UltraListView lvwOffice2007;
	    private UltraToolTipManager ultraToolTipManager1;

	    #endregion // Member Variables

	    #region Instance Variables
	    private Color color = Color.Empty;

	    #endregion // Instance Variables

	    #region Constructor

	    /// <summary>
	    /// Creates new instance of the <see cref="TabbedColorSelector"/> class.
	    /// </summary>
	    public TabbedColorSelector()
	    {
	        // InitializeComponent must run first, because InitializeUI uses the controls it
	        // creates.
	        this.InitializeComponent();
	        this.InitializeUI();
	    }
	    #endregion // Constructor

	    #region Base Class Overrides

	    #region Dispose

	    /// <summary>
	    /// Disposes of the resources (other than memory) used by the <see cref="TabbedColorSelector"/>.
	    /// </summary>
	    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
	    protected override void Dispose( bool disposing )
	    {
	        // With disposing false only the base class runs; the cursor, the handlers and the
	        // container are left alone.
	        if( disposing )
	        {
	            if (this.eyeDropper != null)
	            {
	                this.eyeDropper.Dispose();
	            }
	            // Going through ListViews here builds the array from the fields if it was never
	            // built, so the unhook always sees all six lists.
	            this.UnHookListViewEvents();
	            if(components != null)
	            {
	                components.Dispose();
	            }
	        }
	        base.Dispose( disposing );
	    }
	    #endregion //Dispose

	    #region LocalizeStrings

	    /// <summary>
	    /// Each Tabs[...] lookup uses a Key set in InitializeComponent, so renaming a tab key there
	    /// requires the same change here.
	    /// </summary>
	    internal override void LocalizeStrings()
	    {
	        base.LocalizeStrings();
	        this.ultraTabControl1.Tabs["Custom"].Text = SR.GetString("TabbedColorSelector_Tab_Custom");
	        this.ultraTabControl1.Tabs["Web"].Text = SR.GetString("TabbedColorSelector_Tab_Web");
	        this.ultraTabControl1.Tabs["System"].Text = SR.GetString("TabbedColorSelector_Tab_System");
	        this.ultraTabControl1.Tabs["Office XP"].Text = SR.GetString("TabbedColorSelector_Tab_OfficeXP");
	        this.ultraTabControl1.Tabs["Office 2003"].Text = SR.GetString("TabbedColorSelector_Tab_Office2003");
	        this.ultraTabControl1.Tabs["Visual Studio 2005"].Text = SR.GetString("TabbedColorSelector_Tab_VisualStudio2005");

	        // The tool tip is looked up on the label, which is the control that carries the
	        // eye-dropper mouse handlers.
	        UltraToolTipInfo toolTipInfo = this.ultraToolTipManager1.GetUltraToolTip(this.lblEyeDropper);
	        toolTipInfo.ToolTipText = SR.GetString("TabbedColorSelector_Button_Capture_Tooltip");
	    }
	    #endregion // LocalizeString

	    #region ProcessDialogKey
	    /// <summary>
	    /// Processes a dialog key.
	    /// </summary>
	    /// <param name="keyData">One of the <see cref="Keys"/> values that represents the key to process.</param>
	    /// <returns>true if the key was processed by the control; otherwise, false.</returns>
	    /// <remarks>
	    /// <p class="note"><b>Note:</b></p>
	    /// <p class="body">Our implement of the ProcessDialogKey allows pressing 'Escape' to exit the color dialog.</p>
	    /// </remarks>
	    protected override bool ProcessDialogKey(Keys keyData)
	    {
	        // Escape never reaches the base class: the result is the Handled value left by the
	        // cancel handler, or false when no handler is attached.
	        if (keyData == Keys.Escape)
	            return this.OnColorSelectionCancelled();

	        return base.ProcessDialogKey(keyData);
	    }
	    #endregion // ProcessDialogKey

	    #endregion // Base Class Overrides

	    #region Methods

	    #region Private

	    #region InitializeComponent

	    /// <summary>
	    /// Creates the child controls and applies their sizes, positions, texts and images from
	    /// this type's resources with layout suspended, then wires the control events and gives
	    /// each tab the Key that LocalizeStrings and SelectColorsOnTabs rely on.
	    /// </summary>
	    private void InitializeComponent()
	    {
	        #region Resource Manager

	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabbedColorSelector));

	        #endregion // Resource Manager

	        #region InitializeComponent Locals

	        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
	        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Color Dialog", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
	        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
	        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Transparent", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
	        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabCustom = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabWeb = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabSystem = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabOfficeXP = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabOffice2003 = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabVisualStudio2005 = new Infragistics.Win.UltraWinTabControl.UltraTab();
	        Infragistics.Win.UltraWinTabControl.UltraTab tabOffice2007 = new Infragistics.Win.UltraWinTabControl.UltraTab();

	        #endregion // InitializeComponent Locals

	        #region Constructor Logic
	        this.components = new System.ComponentModel.Container();
	        this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.colorSelector1 = new Infragistics.Win.UltraImageEditor.ColorSelector();
	        this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.lvwWeb = new Infragistics.Win.UltraWinListView.UltraListView();
	        this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.lvwSystem = new Infragistics.Win.UltraWinListView.UltraListView();
	        this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.lvwOfficeXP = new Infragistics.Win.UltraWinListView.UltraListView();
	        this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.lvwOffice2003 = new Infragistics.Win.UltraWinListView.UltraListView();
	        this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.lvwVS2005 = new Infragistics.Win.UltraWinListView.UltraListView();
	        this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
	        this.lvwOffice2007 = new Infragistics.Win.UltraWinListView.UltraListView();
	        this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
	        this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
	        this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
	        this.pnlButtons = new System.Windows.Forms.Panel();
	        this.lblEyeDropper = new Infragistics.Win.Misc.UltraLabel();
	        this.btnDefault = new Infragistics.Win.Misc.UltraButton();
	        this.btnCustomColorChooser = new Infragistics.Win.Misc.UltraButton();
	        this.btnTransparent = new Infragistics.Win.Misc.UltraButton();
	        this.pnlMain = new System.Windows.Forms.Panel();
	        this.btnEyeDropper = new Infragistics.Win.Misc.UltraButton();
	        this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
	        this.ultraTabPageControl1.SuspendLayout();
	        this.ultraTabPageControl2.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.lvwWeb)).BeginInit();
	        this.ultraTabPageControl3.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.lvwSystem)).BeginInit();
	        this.ultraTabPageControl4.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.lvwOfficeXP)).BeginInit();
	        this.ultraTabPageControl5.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.lvwOffice2003)).BeginInit();
	        this.ultraTabPageControl6.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.lvwVS2005)).BeginInit();
	        this.ultraTabPageControl7.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.lvwOffice2007)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
	        this.ultraTabControl1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
	        this.pnlButtons.SuspendLayout();
	        this.pnlMain.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // ultraTabPageControl1
	        // 
	        resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
	        this.ultraTabPageControl1.Controls.Add(this.colorSelector1);
	        this.ultraTabPageControl1.Name = "ultraTabPageControl1";
	        // 
	        // colorSelector1
	        // 
	        resources.ApplyResources(this.colorSelector1, "colorSelector1");
	        this.colorSelector1.ColorSelectorMode = Infragistics.Win.ColorSelectorMode.RecentColor;
	        this.colorSelector1.IncludeKnownColors = false;
	        this.colorSelector1.Name = "colorSelector1";
	        this.colorSelector1.UseAppStyling = false;
	        this.colorSelector1.KeyPress += new KeyPressEventHandler(colorSelector1_KeyPress);
	        this.colorSelector1.ColorClicked += new System.EventHandler(this.colorSelector1_ColorClicked);
	        // 
	        // ultraTabPageControl2
	        // 
	        resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
	        this.ultraTabPageControl2.Controls.Add(this.lvwWeb);
	        this.ultraTabPageControl2.Name = "ultraTabPageControl2";
	        // 
	        // lvwWeb
	        // 
	        resources.ApplyResources(this.lvwWeb, "lvwWeb");
	        this.lvwWeb.Location = ((System.Drawing.Point)(resources.GetObject("lvwWeb.Location1")));
	        this.lvwWeb.Name = "lvwWeb";
	        this.lvwWeb.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
	        this.lvwWeb.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
	        this.lvwWeb.ViewSettingsList.MultiColumn = false;
	        // 
	        // ultraTabPageControl3
	        // 
	        resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
	        this.ultraTabPageControl3.Controls.Add(this.lvwSystem);
	        this.ultraTabPageControl3.Name = "ultraTabPageControl3";
	        // 
	        // lvwSystem
	        // 
	        resources.ApplyResources(this.lvwSystem, "lvwSystem");
	        this.lvwSystem.Location = ((System.Drawing.Point)(resources.GetObject("lvwSystem.Location1")));
	        this.lvwSystem.Name = "lvwSystem";
	        this.lvwSystem.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
	        this.lvwSystem.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
	        this.lvwSystem.ViewSettingsList.MultiColumn = false;
	        // 
	        // ultraTabPageControl4
	        // 
	        resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
	        this.ultraTabPageControl4.Controls.Add(this.lvwOfficeXP);
	        this.ultraTabPageControl4.Name = "ultraTabPageControl4";
	        // 
	        // lvwOfficeXP
	        // 
	        resources.ApplyResources(this.lvwOfficeXP, "lvwOfficeXP");
	        this.lvwOfficeXP.Location = ((System.Drawing.Point)(resources.GetObject("lvwOfficeXP.Location1")));
	        this.lvwOfficeXP.Name = "lvwOfficeXP";
	        this.lvwOfficeXP.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
	        this.lvwOfficeXP.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
	        this.lvwOfficeXP.ViewSettingsList.MultiColumn = false;
	        // 
	        // ultraTabPageControl5
	        // 
	        resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
	        this.ultraTabPageControl5.Controls.Add(this.lvwOffice2003);
	        this.ultraTabPageControl5.Name = "ultraTabPageControl5";
	        // 
	        // lvwOffice2003
	        // 
	        resources.ApplyResources(this.lvwOffice2003, "lvwOffice2003");
	        this.lvwOffice2003.Location = ((System.Drawing.Point)(resources.GetObject("lvwOffice2003.Location1")));
	        this.lvwOffice2003.Name = "lvwOffice2003";
	        this.lvwOffice2003.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
	        this.lvwOffice2003.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
	        this.lvwOffice2003.ViewSettingsList.MultiColumn = false;
	        // 
	        // ultraTabPageControl6
	        // 
	        resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
	        this.ultraTabPageControl6.Controls.Add(this.lvwVS2005);
	        this.ultraTabPageControl6.Name = "ultraTabPageControl6";
	        // 
	        // lvwVS2005
	        // 
	        resources.ApplyResources(this.lvwVS2005, "lvwVS2005");
	        this.lvwVS2005.Location = ((System.Drawing.Point)(resources.GetObject("lvwVS2005.Location1")));
	        this.lvwVS2005.Name = "lvwVS2005";
	        this.lvwVS2005.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
	        this.lvwVS2005.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
	        this.lvwVS2005.ViewSettingsList.MultiColumn = false;
	        // 
	        // ultraTabPageControl7
	        // 
	        resources.ApplyResources(this.ultraTabPageControl7, "ultraTabPageControl7");
	        this.ultraTabPageControl7.Controls.Add(this.lvwOffice2007);
	        this.ultraTabPageControl7.Name = "ultraTabPageControl7";
	        // 
	        // lvwOffice2007
	        // 
	        resources.ApplyResources(this.lvwOffice2007, "lvwOffice2007");
	        this.lvwOffice2007.Location = ((System.Drawing.Point)(resources.GetObject("lvwOffice2007.Location1")));
	        this.lvwOffice2007.Name = "lvwOffice2007";
	        this.lvwOffice2007.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
	        this.lvwOffice2007.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
	        this.lvwOffice2007.ViewSettingsList.MultiColumn = false;
	        // 
	        // ultraTabControl1
	        // 
	        resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
	        this.ultraTabControl1.AllowTabMoving = true;
	        this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
	        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
	        tabCustom.Key = "Custom";
	        tabCustom.TabPage = this.ultraTabPageControl1;
	        tabCustom.Text = resources.GetString("ultraTab1.Text");
	        tabCustom.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
	        tabWeb.Key = "Web";
	        tabWeb.TabPage = this.ultraTabPageControl2;
	        tabWeb.Text = resources.GetString("ultraTab2.Text");
	        tabWeb.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
	        tabSystem.Key = "System";
	        tabSystem.TabPage = this.ultraTabPageControl3;
	        tabSystem.Text = resources.GetString("ultraTab3.Text");
	        tabSystem.ToolTipText = resources.GetString("ultraTab3.ToolTipText");
	        tabOfficeXP.Key = "Office XP";
	        tabOfficeXP.TabPage = this.ultraTabPageControl4;
	        tabOfficeXP.Text = resources.GetString("ultraTab4.Text");
	        tabOfficeXP.ToolTipText = resources.GetString("ultraTab4.ToolTipText");
	        tabOffice2003.Key = "Office 2003";
	        tabOffice2003.TabPage = this.ultraTabPageControl5;
	        tabOffice2003.Text = resources.GetString("ultraTab5.Text");
	        tabOffice2003.ToolTipText = resources.GetString("ultraTab5.ToolTipText");
	        tabVisualStudio2005.Key = "Visual Studio 2005";
	        tabVisualStudio2005.TabPage = this.ultraTabPageControl6;
	        tabVisualStudio2005.Text = resources.GetString("ultraTab6.Text");
	        tabVisualStudio2005.ToolTipText = resources.GetString("ultraTab6.ToolTipText");
	        tabOffice2007.Key = "Office 2007";
	        tabOffice2007.TabPage = this.ultraTabPageControl7;
	        tabOffice2007.Text = resources.GetString("ultraTab7.Text");
	        tabOffice2007.ToolTipText = resources.GetString("ultraTab7.ToolTipText");
	        this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
	            tabCustom,
	            tabWeb,
	            tabSystem,
	            tabOfficeXP,
	            tabOffice2003,
	            tabVisualStudio2005,
	            tabOffice2007});
	        this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
	        this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
	        this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
	        this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
	        this.ultraTabControl1.MinTabWidth = 0;
	        this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
	        this.ultraTabControl1.Enter += new System.EventHandler(this.ultraTabControl1_Enter);
	        // 
	        // ultraTabSharedControlsPage1
	        // 
	        resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
	        this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
	        // 
	        // ultraColorPicker1
	        // 
	        resources.ApplyResources(this.ultraColorPicker1, "ultraColorPicker1");
	        this.ultraColorPicker1.AlwaysInEditMode = true;
	        this.ultraColorPicker1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
	        this.ultraColorPicker1.Name = "ultraColorPicker1";
	        this.ultraColorPicker1.KeyPress += new KeyPressEventHandler(ultraColorPicker1_KeyPress);

	        this.ultraColorPicker1.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ultraColorPicker1_BeforeDropDown);
	        // 
	        // pnlButtons
	        // 
	        resources.ApplyResources(this.pnlButtons, "pnlButtons");
	        this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
	        this.pnlButtons.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("pnlButtons.BackgroundImage")));
	        this.pnlButtons.Controls.Add(this.lblEyeDropper);
	        this.pnlButtons.Controls.Add(this.btnDefault);
	        this.pnlButtons.Controls.Add(this.btnCustomColorChooser);
	        this.pnlButtons.Controls.Add(this.btnTransparent);
	        this.pnlButtons.Controls.Add(this.ultraColorPicker1);
	        this.pnlButtons.Name = "pnlButtons";
	        // 
	        // lblEyeDropper
	        // 
	        resources.ApplyResources(this.lblEyeDropper, "lblEyeDropper");
	        appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
	        appearance1.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance1.ImageBackground")));
	        appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
	        appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
	        appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
	        this.lblEyeDropper.Appearance = appearance1;
	        this.lblEyeDropper.Cursor = System.Windows.Forms.Cursors.Hand;
	        this.lblEyeDropper.Name = "lblEyeDropper";
	        this.lblEyeDropper.MouseUp += new MouseEventHandler(lblEyeDropper_MouseUp);
	        this.lblEyeDropper.MouseMove += new MouseEventHandler(lblEyeDropper_MouseMove);
	        this.lblEyeDropper.MouseDown += new MouseEventHandler(lblEyeDropper_MouseDown);
	        // 
	        // btnDefault
	        // 
	        resources.ApplyResources(this.btnDefault, "btnDefault");
	        appearance2.BorderColor = System.Drawing.Color.Transparent;
	        appearance2.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance2.Image")));
	        appearance2.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance2.ImageBackground")));
	        appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
	        appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
	        appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
	        appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
	        appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
	        appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
	        this.btnDefault.Appearance = appearance2;
	        this.btnDefault.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
	        this.btnDefault.ImageSize = new System.Drawing.Size(18, 18);

	        this.btnDefault.Name = "btnDefault";
	        this.btnDefault.ShowFocusRect = false;
	        this.btnDefault.ShowOutline = false;
	        this.btnDefault.Tag = "Default";
	        this.btnDefault.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
	        this.btnDefault.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
	        this.btnDefault.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
	        this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
	        appearance3.BorderColor = System.Drawing.Color.Transparent;
	        appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
	        appearance3.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance3.ImageBackground")));
	        appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
	        appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
	        appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
	        appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
	        this.btnDefault.HotTrackAppearance = appearance3;
	        // 
	        // btnCustomColorChooser
	        // 
	        resources.ApplyResources(this.btnCustomColorChooser, "btnCustomColorChooser");
	        appearance4.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance4.ImageBackground")));
	        appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
	        appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
	        appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
	        appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
	        this.btnCustomColorChooser.Appearance = appearance4;
	        this.btnCustomColorChooser.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;

	        this.btnCustomColorChooser.Name = "btnCustomColorChooser";
	        this.btnCustomColorChooser.ShowOutline = false;
	        this.btnCustomColorChooser.Tag = "Custom";
	        this.btnCustomColorChooser.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
	        this.btnCustomColorChooser.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
	        this.btnCustomColorChooser.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
	        this.btnCustomColorChooser.Click += new System.EventHandler(this.btnCustomColorChooser_Click);
	        appearance5.BorderColor = System.Drawing.Color.Transparent;
	        appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
	        appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
	        appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
	        this.btnCustomColorChooser.HotTrackAppearance = appearance5;
	        ultraToolTipInfo1.ToolTipText = resources.GetString("ultraToolTipInfo1.ToolTipText");
	        ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
	        ultraToolTipInfo1.ToolTipTitle = resources.GetString("ultraToolTipInfo1.ToolTipTitle");
	        this.ultraToolTipManager1.SetUltraToolTip(this.btnCustomColorChooser, ultraToolTipInfo1);
	        // 
	        // btnTransparent
	        // 
	        resources.ApplyResources(this.btnTransparent, "btnTransparent");
	        appearance6.BorderColor = System.Drawing.Color.Transparent;
	        appearance6.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance6.ImageBackground")));
	        appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
	        appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
	        appearance6.TextHAlignAsString = resources.GetString("appearance6.TextHAlignAsString");
	        appearance6.TextVAlignAsString = resources.GetString("appearance6.TextVAlignAsString");
	        this.btnTransparent.Appearance = appearance6;
	        this.btnTransparent.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;

	        this.btnTransparent.Name = "btnTransparent";
	        this.btnTransparent.ShowFocusRect = false;
	        this.btnTransparent.ShowOutline = false;
	        this.btnTransparent.Tag = "Transparent";
	        this.btnTransparent.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
	        this.btnTransparent.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
	        this.btnTransparent.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
	        this.btnTransparent.Click += new System.EventHandler(this.btnTransparent_Click);
	        appearance7.BorderColor = System.Drawing.Color.Transparent;
	        appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
	        appearance7.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance7.ImageBackground")));
	        appearance7.TextHAlignAsString = resources.GetString("appearance7.TextHAlignAsString");
	        appearance7.TextVAlignAsString = resources.GetString("appearance7.TextVAlignAsString");
	        this.btnTransparent.HotTrackAppearance = appearance7;
	        ultraToolTipInfo2.ToolTipText = resources.GetString("ultraToolTipInfo2.ToolTipText");
	        ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
	        ultraToolTipInfo2.ToolTipTitle = resources.GetString("ultraToolTipInfo2.ToolTipTitle");
	        this.ultraToolTipManager1.SetUltraToolTip(this.btnTransparent, ultraToolTipInfo2);
	        // 
	        // pnlMain
	        // 
	        resources.ApplyResources(this.pnlMain, "pnlMain");
	        this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(202)))), ((int)(((byte)(206)))));
	        this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
	        this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	        this.pnlMain.Controls.Add(this.ultraTabControl1);
	        this.pnlMain.Controls.Add(this.pnlButtons);
	        this.pnlMain.Name = "pnlMain";
	        // 
	        // btnEyeDropper
	        // 
	        resources.ApplyResources(this.btnEyeDropper, "btnEyeDropper");
	        appearance8.BorderColor = System.Drawing.Color.Transparent;
	        appearance8.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance8.ImageBackground")));
	        appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
	        appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
	        appearance8.TextHAlignAsString = resources.GetString("appearance8.TextHAlignAsString");
	        appearance8.TextVAlignAsString = resources.GetString("appearance8.TextVAlignAsString");
	        this.btnEyeDropper.Appearance = appearance8;
	        this.btnEyeDropper.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;

	        this.btnEyeDropper.Name = "btnEyeDropper";
	        this.btnEyeDropper.ShowFocusRect = false;
	        this.btnEyeDropper.ShowOutline = false;
	        this.btnEyeDropper.Tag = "Default";
	        this.btnEyeDropper.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
	        this.btnEyeDropper.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
	        this.btnEyeDropper.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
	        appearance9.BorderColor = System.Drawing.Color.Transparent;
	        appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
	        appearance9.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance9.ImageBackground")));
	        appearance9.TextHAlignAsString = resources.GetString("appearance9.TextHAlignAsString");
	        appearance9.TextVAlignAsString = resources.GetString("appearance9.TextVAlignAsString");
	        this.btnEyeDropper.HotTrackAppearance = appearance9;
	        // 
	        // ultraToolTipManager1
	        // 
	        this.ultraToolTipManager1.ContainingControl = this;
	        this.ultraToolTipManager1.ToolTipTitle = resources.GetString("ultraToolTipManager1.ToolTipTitle");
	        // 
	        // TabbedColorSelector
	        // 
	        resources.ApplyResources(this, "$this");
	        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
	        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
	        this.Controls.Add(this.pnlMain);
	        this.Name = "TabbedColorSelector";
	        this.ultraTabPageControl1.ResumeLayout(false);
	        this.ultraTabPageControl2.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.lvwWeb)).EndInit();
	        this.ultraTabPageControl3.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.lvwSystem)).EndInit();
	        this.ultraTabPageControl4.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.lvwOfficeXP)).EndInit();
	        this.ultraTabPageControl5.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.lvwOffice2003)).EndInit();
	        this.ultraTabPageControl6.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.lvwVS2005)).EndInit();
	        this.ultraTabPageControl7.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.lvwOffice2007)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
	        this.ultraTabControl1.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
	        this.pnlButtons.ResumeLayout(false);
	        this.pnlMain.ResumeLayout(false);
	        this.ResumeLayout(false);
	        #endregion // Constructor Logic
	    }

	    #endregion //InitializeComponent

	    #region InitializeUI

	    /// <summary>
	    /// Runs once from the constructor, after all controls exist.
	    /// </summary>
	    private void InitializeUI()
	    {
	        // Load the custom eye dropper cursor.
	        Stream imageStream = typeof(UltraImageEditor).Module.Assembly.GetManifestResourceStream(typeof(UltraImageEditor), "Cursors.ColorSelector.cur");
	        // The Cursor reads the stream while it is being built, which is why the stream can be
	        // closed right after.
	        this.eyeDropper = new Cursor(imageStream);
	        imageStream.Close();

	        // CustomPalette builds a new collection on every read, so it is read only this once.
	        this.colorSelector1.ColorPalette = this.CustomPalette;
	        // An empty default lets the picker hold Color.Empty, the value the Default button
	        // commits.
	        this.ultraColorPicker1.DefaultColor = Color.Empty;
	        // The draw filter receives this control, so it can reach the selector while the picker
	        // paints.
	        this.ultraColorPicker1.DrawFilter = new ColorPickerDrawFilter(this);

	        this.ultraColorPicker1.DataFilter = new ColorPickerDataFilter();

	        // Must follow the colorSelector1 setup above; the lists need the draw filter and
	        // handlers it installs.
	        this.InitializeListViews();

	        // Docking is set after the controls exist: the buttons panel takes the top strip and
	        // the tab control fills the rest of pnlMain.
	        this.pnlMain.Dock = DockStyle.Fill;
	        this.pnlButtons.Dock = DockStyle.Top;
	        this.ultraTabControl1.Dock = DockStyle.Fill;
	    }

	    #endregion // InitializeUI

	    #region InitializeListView

	    /// <summary>
	    /// The lists are filled first, then styled, and their handlers hooked last, so no handler
	    /// sees a half-built list.
	    /// </summary>
	    private void InitializeListViews()
	    {
	        this.PopulateColorLists();

	        // One draw filter instance is shared by all six lists.
	        ListViewDrawFilter drawFilter = new ListViewDrawFilter();
	        foreach (UltraListView listView in this.ListViews)
	        {
	            listView.View = UltraListViewStyle.List;
	            listView.ViewSettingsList.MultiColumn = false;
	            listView.ViewSettingsList.ImageSize = ColorBoxSize;
	            // Every item carries the same blank bitmap as its image, so each row lays out an
	            // ColorBoxSize box beside its name.
	            listView.ItemSettings.Appearance.Image = PlaceHolderImage;
	            // Keeps the highlight set by SelectColorOnTab visible even when focus is
	            // elsewhere, for example in the picker.
	            listView.ItemSettings.HideSelection = false;
	            listView.DrawFilter = drawFilter;
	            // Single selection makes SelectedItems[0] the one color that Enter commits.
	            listView.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
	            listView.BorderStyle = UIElementBorderStyle.None;
	        }

	        this.HookListViewEvents();
	    }

	    /// <summary>
	    /// Called once from InitializeListViews; UnHookListViewEvents removes exactly these three
	    /// handlers.
	    /// </summary>
	    private void HookListViewEvents()
	    {
	        foreach (UltraListView listView in this.ListViews)
	        {
	            // The handler is attached to MouseUp, so a list commit happens when the mouse
	            // button is released over an item.
	            listView.MouseUp += new MouseEventHandler(this.listView_MouseDown);
	            listView.KeyPress += new KeyPressEventHandler(this.listView_KeyPress);
	            listView.KeyDown += new KeyEventHandler(this.listView_KeyDown);
	        }
	    }

	    /// <summary>
	    /// Removing works with new delegates because delegates compare equal by target and method.
	    /// </summary>
	    private void UnHookListViewEvents()
	    {
	        foreach (UltraListView listView in this.ListViews)
	        {
	            listView.MouseUp -= new MouseEventHandler(this.listView_MouseDown);
	            listView.KeyPress -= new KeyPressEventHandler(this.listView_KeyPress);
	            listView.KeyDown -= new KeyEventHandler(this.listView_KeyDown);
	        }
	    }

	    #endregion // InitializeListView

	    #region PopulateColorLists

	    /// <summary>
	    /// Each list gets its own group: web and system colors from their collections, the others
	    /// from NamedColor groups.
	    /// </summary>
	    private void PopulateColorLists()
	    {
	        WebColorsCollection webColors = new WebColorsCollection();
	        this.PopulateColorList(this.lvwWeb, webColors);

	        SystemColorsCollection systemColors = new SystemColorsCollection();
	        this.PopulateColorList(this.lvwSystem, systemColors);

	        // GetColors returns an array, which implements IList and so fits PopulateColorList.
	        Color[] namedColors = NamedColor.GetColors(NamedColorGroup.Office2003);
	        this.PopulateColorList(this.lvwOffice2003, namedColors);

	        namedColors = NamedColor.GetColors(NamedColorGroup.OfficeXP);
	        this.PopulateColorList(this.lvwOfficeXP, namedColors);

	        namedColors = NamedColor.GetColors(NamedColorGroup.VisualStudio2005);
	        this.PopulateColorList(this.lvwVS2005, namedColors);

	        namedColors = NamedColor.GetColors(NamedColorGroup.Office2007);
	        this.PopulateColorList(this.lvwOffice2007, namedColors);
	    }

	    /// <summary>
	    /// Clears the list and adds one item per color, keyed by the color's name (or the localized
	    /// empty-color text for Color.Empty) and tagged with the Color itself.
	    /// </summary>
	    private void PopulateColorList(UltraListView listView, System.Collections.IList colors)
	    {
	        listView.Items.Clear();

	        // The foreach casts every element to Color, so an element of another type throws
	        // InvalidCastException.
	        foreach (Color itemColor in colors)
	        {
	            string key;
	            if (!itemColor.IsEmpty)
	                key = EmbeddableColorPickerUIElement.GetColorName(itemColor);
	            else
	                key = SR.GetString("TabbedColorSelector_Tab_EmptyColor");

	            // Strip the group prefix from the displayed name.
	            string text = key;
	            // Only the first matching prefix is removed, for example a key "VS2005.Name" shows
	            // as "Name"; keys without a listed prefix are shown unchanged.
	            if (text.StartsWith("Office2003."))
	                text = text.Substring("Office2003.".Length);
	            else if (text.StartsWith("OfficeXp."))
	                text = text.Substring("OfficeXp.".Length);
	            else if (text.StartsWith("VS2005."))
	                text = text.Substring("VS2005.".Length);
	            else if (text.StartsWith("Office2007."))
	                text = text.Substring("Office2007.".Length);

	            // The full name stays as the key while the shortened text is what the user sees.
	            UltraListViewItem item = listView.Items.Add(key, text);
	            // The selection and commit code reads this Tag back as a Color.
	            item.Tag = itemColor;
	        }
	    }

	    #endregion // PopulateColorLists

	    #region SelectColorOnTab

	    /// <summary>
	    /// Walks the tabs from last to first, so at the end firstTabWithColor is the lowest-index
	    /// tab that contains the color. If the current tab contains it, the selection stays;
	    /// otherwise it moves. Example: the color is on tabs 1 and 3 and tab 0 is selected, so tab
	    /// 1 becomes selected.
	    /// </summary>
	    internal void SelectColorsOnTabs(Color selectedColor)
	    {
	        bool selectFirstTab = false;
	        UltraTab firstTabWithColor = null;

	        // Every tab is visited even after a match, so every list and the palette end up
	        // showing or clearing the color.
	        for (int i = this.ultraTabControl1.Tabs.Count - 1; i >= 0; --i)
	        {
	            UltraTab tab = this.ultraTabControl1.Tabs[i];
	            if (this.SelectColorOnTab(tab, selectedColor))
	            {
	                firstTabWithColor = tab;
	                if (tab.Selected)
	                    selectFirstTab = true;
	            }
	        }

	        // The flag is true only when the already selected tab holds the color, so no tab
	        // switch is needed.
	        if (selectFirstTab)
	            return;
	        if (firstTabWithColor != null)
	            this.ultraTabControl1.SelectedTab = firstTabWithColor;
	    }

	    /// <summary>
	    /// The page's first control is cast to UltraListView when it is not a ColorSelector, so any
	    /// other control type there throws InvalidCastException.
	    /// </summary>
	    private bool SelectColorOnTab(UltraTab tab, Color selectedColor)
	    {
	        if (tab.TabPage.Controls[0] is ColorSelector)
	            return SelectColorOnTab((ColorSelector)tab.TabPage.Controls[0], selectedColor);
	        else
	            return SelectColorOnTab((UltraListView)tab.TabPage.Controls[0], selectedColor);
	    }

	    /// <summary>
	    /// Marks the color in the palette when ContainsColor finds it; otherwise clears the
	    /// palette's selection to Color.Empty. Returns which of the two happened.
	    /// </summary>
	    private bool SelectColorOnTab(ColorSelector colorSelector, Color selectedColor)
	    {
	        ColorSelector tabColorSelector = this.colorSelector1;
	        if (tabColorSelector.ContainsColor(selectedColor))
	        {
	            tabColorSelector.SelectedForeColor = selectedColor;
	            return true;
	        }
	        else
	        {
	            tabColorSelector.SelectedForeColor = Color.Empty;
	            return false;
	        }
	    }

	    /// <summary>
	    /// Clearing first means a list that lacks the color ends with nothing selected. The first
	    /// item whose color IsSameColor matches is activated, selected and scrolled into view.
	    /// </summary>
	    private bool SelectColorOnTab(UltraListView listView, Color selectedColor)
	    {
	        listView.SelectedItems.Clear();

	        foreach (UltraListViewItem item in listView.Items)
	        {
	            // The cast holds because PopulateColorList tags every item with a Color.
	            Color color = (Color)item.Tag;
	            if (ColorSelector.IsSameColor(color, selectedColor))
	            {
	                listView.ActiveItem = item;
	                listView.SelectedItems.Add(item);
	                item.BringIntoView();
	                return true;
	            }
	        }

	        return false;
	    }

	    #endregion // SelectColorOnTab

	    #region SelectFirstControlOnTab

	    /// <summary>
	    /// Gives focus to the current page's control; for a list with no active item it activates
	    /// the selected item, or else the first item. It returns early when no tab is selected or
	    /// the page has no controls.
	    /// </summary>
	    private void SelectFirstControlOnTab()
	    {
	        UltraTab selectedTab = this.ultraTabControl1.SelectedTab;
	        if (selectedTab == null)
	            return;

	        UltraTabPageControl tabPage = selectedTab.TabPage;
	        if (tabPage == null || tabPage.Controls.Count == 0)
	            return;

	        Control tabControl = tabPage.Controls[0];
	        tabControl.Select();

	        UltraListView listView = tabControl as UltraListView;
	        // A list that already has an active item keeps it.
	        if (listView == null || listView.ActiveItem != null)
	            return;

	        if (listView.SelectedItems.Count > 0)
	            listView.SelectedItems[0].Activate();
	        else if (listView.Items.Count > 0)
	            listView.Items[0].Activate();
	    }

	    #endregion // SelectFirstControlOnTab

	    #endregion // Private

	    #region Internal

	    /// <summary>
	    /// Raised by OnColorSelectionCommitted and OnColorSelectionCancelled; both may have no
	    /// handlers.
	    /// </summary>
	    internal event ColorSelectionCommittedEventHandler ColorSelectionCommitted;
	    internal event ColorSelectionCancelledEventHandler ColorSelectionCancelled;

	    #region OnColorSelectionCommitted

	    /// <summary>
	    /// The event args are built from the committed color before it is assigned to Color.
	    /// Handlers therefore receive the new value in the args, and this.Color also
	    /// holds the new one.
	    /// </summary>
	    private void OnColorSelectionCommitted(Color color)
	    {
	        ColorSelectionCommittedEventArgs e = new ColorSelectionCommittedEventArgs(color);
	        this.Color = color;

	        // The color is stored even when no handler is attached.
	        if (this.ColorSelectionCommitted != null)
	            this.ColorSelectionCommitted(this, e);
	    }

	    #endregion // OnColorSelectionCommitted

	    #region OnColorSelectionCancelled

	    /// <summary>
	    /// Raises the <see cref="ColorSelectionCancelled"/> event.
	    /// </summary>
	    /// <returns>true of the event was handled by the recieving event handler; otherwise, false.</returns>
	    protected bool OnColorSelectionCancelled()
	    {
	        // With no handler the method returns false without building args.
	        if (this.ColorSelectionCancelled != null)
	        {
	            ColorSelectionCancelledEventArgs e = new ColorSelectionCancelledEventArgs();
	            this.ColorSelectionCancelled(this, e);
	            return e.Handled;
	        }
	        return false;
	    }

	    #endregion // OnColorSelectionCancelled

	    #endregion // Internal

	    #endregion // Methods

	    #region Event Handlers

	    #region ultraColorPicker1 Events

	    /// <summary>
	    /// Cancelling every drop-down keeps the picker as a text entry and swatch only; its button
	    /// is also hidden in InitializeComponent.
	    /// </summary>
	    private void ultraColorPicker1_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
	    {
	        e.Cancel = true;
	    }

	    #endregion // ultraColorPicker1 Events

	    #region colorSelector1 Events

	    /// <summary>
	    /// Commits the palette's SelectedForeColor, the color that the click set.
	    /// </summary>
	    private void colorSelector1_ColorClicked(object sender, System.EventArgs e)
	    {
	        ColorSelector colorSelector = sender as ColorSelector;
	        this.OnColorSelectionCommitted(colorSelector.SelectedForeColor);
	    }

	    private void colorSelector1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        // '\r' is the character Enter produces, so Enter commits the palette's current
	        // selection.
	        if (e.KeyChar == '\r')
	        {
	            ColorSelector colorSelector = sender as ColorSelector;
	            this.OnColorSelectionCommitted(colorSelector.SelectedForeColor);
	        }
	    }

	    #endregion // colorSelector1 Events

	    #region ListView Events

	    /// <summary>
	    /// Hit-tests the release point. Points over no element, or over an element that has no item
	    /// context such as empty space, return without committing.
	    /// </summary>
	    private void listView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	    {
	        UltraListView listView = sender as UltraListView;

	        UIElement element = listView.UIElement.ElementFromPoint(new Point(e.X, e.Y));
	        if (element == null)
	            return;

	        UltraListViewItem item = element.GetContext(typeof(UltraListViewItem)) as UltraListViewItem;
	        if (item == null)
	            return;

	        this.OnColorSelectionCommitted((Color)item.Tag);
	    }

	    /// <summary>
	    /// Enter commits the single selected item; with nothing selected it does nothing.
	    /// </summary>
	    private void listView_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        if (e.KeyChar == '\r')
	        {
	            UltraListView listView = sender as UltraListView;
	            if (listView.SelectedItems.Count == 0)
	                return;

	            UltraListViewItem item = listView.SelectedItems[0];
	            this.OnColorSelectionCommitted((Color)item.Tag);
	        }
	    }

	    /// <summary>
	    /// Runs only while the list has items but nothing selected: Down picks the first item and
	    /// Up the last, for example Items[9] in a ten-item list. Other keys leave newSelectedItem
	    /// null.
	    /// </summary>
	    private void listView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	    {
	        UltraListView listView = sender as UltraListView;
	        if (listView.Items.Count > 0 && listView.SelectedItems.Count == 0)
	        {
	            UltraListViewItem newSelectedItem = null;

	            if (e.KeyCode == Keys.Down)
	                newSelectedItem = listView.Items[0];
	            else if (e.KeyCode == Keys.Up)
	                newSelectedItem = listView.Items[listView.Items.Count - 1];

	            if (newSelectedItem != null)
	            {
	                listView.ActiveItem = newSelectedItem;
	                // Selects the item just made active, so a later Enter has a SelectedItems[0]
	                // to commit.
	                listView.PerformAction(UltraListViewAction.SelectStateSpecificItem, false, false);
	            }
	        }
	    }
	    #endregion // ListView Events

	    #region Misc Events

	    /// <summary>
	    /// Commits Color.Transparent directly, without going through the palette or a list.
	    /// </summary>
	    private void btnTransparent_Click(object sender, System.EventArgs e)
	    {
	        this.OnColorSelectionCommitted(Color.Transparent);
	    }

	    private void btnCustomColorChooser_Click(object sender, System.EventArgs e)
	    {
	        // The current color goes through Utils.GetActualColor to become the dialog's starting
	        // color.
	        Color color = Utils.GetActualColor(this.Color);
	        this.colorSelector1.ShowColorChooserDialog(true, color);
	    }

	    #endregion // Misc Events

	    /// <summary>
	    /// Switching tabs moves focus onto the new page's palette or list.
	    /// </summary>
	    private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
	    {
	        this.SelectFirstControlOnTab();
	    }

	    /// <summary>
	    /// Entering the tab control by keyboard or mouse focuses the current page's control in the
	    /// same way.
	    /// </summary>
	    private void ultraTabControl1_Enter(object sender, System.EventArgs e)
	    {
	        this.SelectFirstControlOnTab();
	    }

	    /// <summary>
	    /// Enter in the picker commits whatever color it currently holds, including a typed value.
	    /// </summary>
	    private void ultraColorPicker1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        UltraColorPicker colorPicker = sender as UltraColorPicker;
	        if (e.KeyChar == '\r')
	        {
	            this.OnColorSelectionCommitted(colorPicker.Color);
	        }
	    }

	    #region Reset Event Handler

	    /// <summary>
	    /// Commits Color.Empty, the same value set as the picker's DefaultColor.
	    /// </summary>
	    private void btnDefault_Click(object sender, System.EventArgs e)
	    {
	        this.OnColorSelectionCommitted(Color.Empty);
	    }

	    #endregion // Reset Event Handler

	    #region Eye Dropper Mouse Event Handlers

	    /// <summary>
	    /// Runs only while the label holds mouse capture, which it gains on mouse down. Each move
	    /// writes the pixel under the cursor to Color, so the picker previews it live.
	    /// </summary>
	    private void lblEyeDropper_MouseMove(object sender, MouseEventArgs e)
	    {
	        if (this.lblEyeDropper.Capture == true)
	        {
	            //Passing a 1x1 rectangle to CaptureScreen so it will capture
	            //the pixel value that the mouse is currently over.
	            Bitmap bmp = Utilities.CaptureScreen(new Rectangle(Control.MousePosition, new Size(1, 1)));
	            if (bmp != null)
	            {
	                //get the 1x1 bitmap containing the pixel the mouse is over
	                Color color = bmp.GetPixel(0, 0);
	                // The bitmap is disposed as soon as its one pixel is read, because a new one
	                // is captured on every move.
	                bmp.Dispose();

	                this.Color = color;
	            }
	        }
	    }

	    /// <summary>
	    /// Shows the eye-dropper cursor for the duration of the drag; MouseUp restores it.
	    /// </summary>
	    private void lblEyeDropper_MouseDown(object sender, MouseEventArgs e)
	    {
	        //Change the mouse cursor to an eye dropper
	        this.Cursor = this.eyeDropper;
	    }

	    /// <summary>
	    /// Restores the cursor, adds the last sampled color to the palette, then commits it. The
	    /// color is added before the commit.
	    /// </summary>
	    private void lblEyeDropper_MouseUp(object sender, MouseEventArgs e)
	    {
	        this.Cursor = Cursors.Default;
	        this.colorSelector1.AddColorToPalette(this.Color);
	        this.OnColorSelectionCommitted(this.Color);
	    }

	    #endregion // Eye Dropper Mouse Event Handlers

	    #endregion // Event Handlers

	    #region Properties

	    #region Private

	    #region PlaceHolderImage

	    /// <summary>
	    /// Created on first read and kept in a static field, so every instance and every list share
	    /// one blank ColorBoxSize bitmap.
	    /// </summary>
	    internal static Bitmap PlaceHolderImage
	    {
	        get
	        {
	            if (placeHolderImage == null)
	            {
	                Size size = ColorBoxSize;
	                placeHolderImage = new Bitmap(size.Width, ColorBoxSize.Height);
	            }

	            return placeHolderImage;
	        }
	    }
	    #endregion // PlaceHolderImage

	    #region ListViews

	    /// <summary>
	    /// Lists the six views in a fixed order that differs from the tab order; only styling and
	    /// handler hooks iterate it, and the order has no effect on them.
	    /// </summary>
	    private UltraListView[] ListViews
	    {
	        get
	        {
	            if (this.listViews == null)
	            {
	                this.listViews = new UltraListView[]
	                {
	                    this.lvwWeb,
	                    this.lvwSystem,
	                    this.lvwOffice2003,
	                    this.lvwOfficeXP,
	                    this.lvwVS2005,
	                    this.lvwOffice2007
	                };
	            }

	            return this.listViews;
	        }
	    }

	    #endregion // ListViews

	    #region CustomPalette

	    /// <summary>
	    /// Builds 18 grays from white to black, then 36 hue rows of 18 colors each, dark to light:
	    /// 18 + 36 × 18 = 666 colors in total. A new collection is made on every read.
	    /// </summary>
	    private CustomColorCollection CustomPalette
	    {
	        get
	        {
	            // # of shades of gray.
	            int nGray = 18;

	            // # of hues
	            // 37 gives 10 degree increments in hue 
	            int nHue = 37;

	            // Range of luminance values used for each hue.
	            float fLuminanceMin = 0.10f, fLuminanceMax = .90F;

	            // Range of saturation values used for each hue.
	            float fSaturationMin = 1.0f, fSaturationMax = 1.0F;

	            // 255 = max color value of each of the R, G and B components.
	            float scalar = 255F / (nGray - 1);

	            // Fill the grayscale array.
	            CustomColorCollection customPalette = new CustomColorCollection();

	            int n;
	            Color color;
	            // scalar is 255 / 17 = 15, so n = 17 gives 255 (white) and n = 0 gives 0 (black).
	            for (n = nGray - 1; n >= 0; n--)
	            {
	                int rgbValue = (int)System.Math.Round(scalar * (float)n, 0);
	                color = Color.FromArgb(rgbValue, rgbValue, rgbValue);
	                customPalette.Add(color);
	            }

	            // Fill the custom color array.
	            // Fills ramps from dark to light by hue.
	            float hueScalar = 360f / (nHue - 1);
	            // The luminance range is 0.80; the saturation range is 0 because both ends are
	            // 1.0.
	            float luminanceRange = fLuminanceMax - fLuminanceMin;
	            float saturationRange = fSaturationMax - fSaturationMin;

	            // With hueScalar = 360 / 36 = 10, rows 1 through 36 give hues 0, 10, … 350.
	            for (int rowIndex = 1; rowIndex < nHue; rowIndex++)
	            {
	                float hue = (rowIndex - 1) * hueScalar;

	                for (n = nGray - 1; n >= 0; n--)
	                {
	                    // Example: n = 17 gives 0.10 + 0.80 / 18 × 17 ≈ 0.856, and n = 0 gives
	                    // 0.10, so each row runs from light down to dark.
	                    float luminance = fLuminanceMin + (luminanceRange / nGray * (float)n);
	                    // Because the saturation range is zero, this is always 1.0.
	                    float saturation = fSaturationMin + (saturationRange / nGray * (float)n);

	                    customPalette.Add(XPItemColor.ColorFromHLS(hue, luminance, saturation));
	                }
	            }

	            return customPalette;
	        }
	    }
	    #endregion // CustomPalette

	    #endregion // Private

	    #region Internal

	    #region Color

	    /// <summary>
	    /// The picker is the one store of the current color; the eye dropper, the commit path and
	    /// the custom dialog's starting color all read or write it through this property.
	    /// </summary>
	    internal Color Color
	    {
	        get
	        {
	            return this.ultraColorPicker1.Color;
	        }
	        set
	        {
	            // An equal value leaves the picker untouched.
	            if (this.ultraColorPicker1.Color == value)
	                return;

	            this.ultraColorPicker1.Color = value;
	        }
	    }
	    #endregion // Color

	    #endregion // Internal

	    #endregion // Properties
	}

	#endregion // TabbedColorSelector Class
}
