/*
 * A user control that lets the user choose display styles for an explorer bar, a list view and a
 * tree, using three option sets on separate tabs. The choices are kept in the shared
 * CanvasBase.CanvasOptions store. Assigning the ExplorerBar, ListView or Tree property stores the
 * target control and checks the option that matches the stored style. When the user picks an
 * option, the handler applies that style to the target control and writes it back to
 * CanvasOptions. The reset button clears the navigation section of the store and re-syncs all
 * three option sets.
 */
namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	#region Using directives
	
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinExplorerBar;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinListView;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.Misc;

	#endregion Using directives
	
	internal class NavigationOptionsUC : UserControl
	{
		#region Private Variables
		
		private UltraTabControl ultraTabControl1;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraTabPageControl ultraTabPageControl3;
		private UltraGroupBox ultraGroupBox3;
		private Container components = null;
		/// <summary>
		/// Section key passed to CanvasOptions.ResetSection, so a reset clears only the navigation
		/// styles.
		/// </summary>
		private const string NAVIGATION_SECTION_NAME = "NavigationCanvas";
		private UltraOptionSet optListView;		
		private UltraListView listView;
		private UltraGroupBox ultraGroupBox4;
		private UltraOptionSet optTreeViewStyle;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraGroupBox ultraGroupBox1;
		private UltraOptionSet optExplorerBar;		
		private UltraTree tree;
		private UltraExplorerBar explorerBar;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Starts false and is set true by the first tree style change. It is never cleared, not
		/// even by ResetLayout.
		/// </summary>
		private bool isFirstTreeViewStyleSetting;		
		private UltraButton btnReset;

		#endregion Private Variable

		#region Constructor
		
		public NavigationOptionsUC()
		{
			//
			// Required designer initialization.
			//
			InitializeComponent();

			// Explorer bar
			this.optExplorerBar.Items[0].DataValue = UltraExplorerBarStyle.ExplorerBar;
			// Item positions must match the CheckedIndex values chosen in the Refresh methods; for
			// example, Listbar is index 1 in both places. These enum values replace the designer's
			// string DataValues, and the ValueChanged handlers cast them back.
			this.optExplorerBar.Items[1].DataValue = UltraExplorerBarStyle.Listbar;
			this.optExplorerBar.Items[2].DataValue = UltraExplorerBarStyle.OutlookNavigationPane;
			this.optExplorerBar.Items[3].DataValue = UltraExplorerBarStyle.Toolbox;   
			this.optExplorerBar.Items[4].DataValue = UltraExplorerBarStyle.VisualStudio2005Toolbox;   

			// List view
			this.optListView.Items[0].DataValue = UltraListViewStyle.Details;
			// Same index contract as above, used by RefreshListViewStyle; for example, Icons is
			// index 1.
			this.optListView.Items[1].DataValue = UltraListViewStyle.Icons;
			this.optListView.Items[2].DataValue = UltraListViewStyle.List;
			this.optListView.Items[3].DataValue = UltraListViewStyle.Thumbnails;
			this.optListView.Items[4].DataValue = UltraListViewStyle.Tiles;

			//Tree View
			this.optTreeViewStyle.Items[0].DataValue = ViewStyle.FreeForm;
			this.optTreeViewStyle.Items[1].DataValue = ViewStyle.Grid;
			this.optTreeViewStyle.Items[2].DataValue = ViewStyle.OutlookExpress;
			this.optTreeViewStyle.Items[3].DataValue = ViewStyle.Standard;

			// Must run after the DataValues become enums, because LocalizeStrings builds resource
			// keys from DataValue.ToString().
			this.LocalizeStrings();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Constructor
		
		#region Code added by Visual Studio .Net Designer
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem UEB = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationOptionsUC));
			Infragistics.Win.ValueListItem OUEB = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem Toolbox = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem DT = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem IT = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem LT = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem TnT = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem TT = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem VLI1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem VLI3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem VLI4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem VLI5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab UT_NavigationCanvas = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UT_NavigationCanvas_ListView = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UT_NavigationCanvas_Tree = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance btnReset = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.optExplorerBar = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.optListView = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.optTreeViewStyle = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnReset = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optExplorerBar)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optListView)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optTreeViewStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// ultraGroupBox1
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			this.ultraGroupBox1.Appearance = appearance1;
			this.ultraGroupBox1.Controls.Add(this.optExplorerBar);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.UseAppStyling = false;
			// 
			// optExplorerBar
			// 
			this.optExplorerBar.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			UEB.DataValue = "ExplorerBar";
			valueListItem2.DataValue = "ValueListItem0";
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			valueListItem3.DataValue = "";
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			OUEB.DataValue = "ValueListItem1";
			resources.ApplyResources(OUEB, "valueListItem4");
			OUEB.ForceApplyResources = "";
			Toolbox.DataValue = "VisualStudio2005Toolbox";
			this.optExplorerBar.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			UEB,
			valueListItem2,
			valueListItem3,
			OUEB,
			Toolbox});
			this.optExplorerBar.ItemSpacingVertical = 5;
			resources.ApplyResources(this.optExplorerBar, "optExplorerBar");
			this.optExplorerBar.Name = "optExplorerBar";
			this.optExplorerBar.UseAppStyling = false;
			this.optExplorerBar.ValueChanged += new System.EventHandler(this.optExplorerBar_ValueChanged);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// ultraGroupBox3
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			resources.ApplyResources(appearance2, "appearance2");
			appearance2.ForceApplyResources = "FontData|";
			this.ultraGroupBox3.Appearance = appearance2;
			this.ultraGroupBox3.Controls.Add(this.optListView);
			resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.UseAppStyling = false;
			// 
			// optListView
			// 
			this.optListView.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			DT.DataValue = "Details";
			resources.ApplyResources(DT, "valueListItem6");
			DT.ForceApplyResources = "";
			IT.DataValue = "Icons";
			resources.ApplyResources(IT, "valueListItem7");
			IT.ForceApplyResources = "";
			LT.DataValue = "List";
			resources.ApplyResources(LT, "valueListItem8");
			LT.ForceApplyResources = "";
			TnT.DataValue = "Thumbnails";
			resources.ApplyResources(TnT, "valueListItem9");
			TnT.ForceApplyResources = "";
			TT.DataValue = "Tiles";
			resources.ApplyResources(TT, "valueListItem10");
			TT.ForceApplyResources = "";
			this.optListView.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			DT,
			IT,
			LT,
			TnT,
			TT});
			this.optListView.ItemSpacingVertical = 5;
			resources.ApplyResources(this.optListView, "optListView");
			this.optListView.Name = "optListView";
			this.optListView.UseAppStyling = false;
			this.optListView.ValueChanged += new System.EventHandler(this.optListView_ValueChanged);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox4);
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// ultraGroupBox4
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "FontData|";
			this.ultraGroupBox4.Appearance = appearance3;
			this.ultraGroupBox4.Controls.Add(this.optTreeViewStyle);
			resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.UseAppStyling = false;
			// 
			// optTreeViewStyle
			// 
			this.optTreeViewStyle.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			VLI1.DataValue = "FreeForm";
			resources.ApplyResources(VLI1, "valueListItem11");
			VLI1.ForceApplyResources = "";
			VLI3.DataValue = "Grid";
			resources.ApplyResources(VLI3, "valueListItem12");
			VLI3.ForceApplyResources = "";
			VLI4.DataValue = "Outlook Express";
			resources.ApplyResources(VLI4, "valueListItem13");
			VLI4.ForceApplyResources = "";
			VLI5.DataValue = "Standard";
			resources.ApplyResources(VLI5, "valueListItem14");
			VLI5.ForceApplyResources = "";
			this.optTreeViewStyle.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			VLI1,
			VLI3,
			VLI4,
			VLI5});
			this.optTreeViewStyle.ItemSpacingVertical = 5;
			resources.ApplyResources(this.optTreeViewStyle, "optTreeViewStyle");
			this.optTreeViewStyle.Name = "optTreeViewStyle";
			this.optTreeViewStyle.UseAppStyling = false;
			this.optTreeViewStyle.ValueChanged += new System.EventHandler(this.optTreeViewStyle_ValueChanged);
			// 
			// ultraTabControl1
			// 
			appearance4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
			resources.ApplyResources(appearance4, "appearance4");
			appearance4.ForceApplyResources = "FontData|";
			this.ultraTabControl1.Appearance = appearance4;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			UT_NavigationCanvas.Key = "ExplorerBar";
			UT_NavigationCanvas.TabPage = this.ultraTabPageControl1;
			resources.ApplyResources(UT_NavigationCanvas, "ultraTab1");
			UT_NavigationCanvas.ForceApplyResources = "";
			UT_NavigationCanvas_ListView.Key = "ListView";
            UT_NavigationCanvas_ListView.TabPage = this.ultraTabPageControl2;
			resources.ApplyResources(UT_NavigationCanvas_ListView, "ultraTab2");
			UT_NavigationCanvas_ListView.ForceApplyResources = "";
			UT_NavigationCanvas_Tree.Key = "Tree";
			UT_NavigationCanvas_Tree.TabPage = this.ultraTabPageControl3;
			resources.ApplyResources(UT_NavigationCanvas_Tree, "ultraTab3");
			UT_NavigationCanvas_Tree.ForceApplyResources = "";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			UT_NavigationCanvas,
			UT_NavigationCanvas_ListView,
			UT_NavigationCanvas_Tree});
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
			this.panel1.Controls.Add(this.btnReset);
			this.panel1.Controls.Add(this.ultraTabControl1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// btnReset
			// 
			resources.ApplyResources(this.btnReset, "btnReset");
			btnReset.BorderColor = System.Drawing.Color.Transparent;
			btnReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
			btnReset.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
			btnReset.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			btnReset.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(btnReset.FontData, "appearance5.FontData");
			resources.ApplyResources(btnReset, "appearance5");
			btnReset.ForceApplyResources = "FontData|";
			this.btnReset.Appearance = btnReset;
			this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
			appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance5.FontData, "appearance6.FontData");
			resources.ApplyResources(appearance5, "appearance6");
			appearance5.ForceApplyResources = "FontData|";
			this.btnReset.HotTrackAppearance = appearance5;
			this.btnReset.Name = "btnReset";
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance6.FontData, "appearance7.FontData");
			resources.ApplyResources(appearance6, "appearance7");
			appearance6.ForceApplyResources = "FontData|";
			this.btnReset.PressedAppearance = appearance6;
			this.btnReset.ShowFocusRect = false;
			this.btnReset.ShowOutline = false;
			this.btnReset.UseAppStyling = false;
			this.btnReset.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// NavigationOptionsUC
			// 
			this.Controls.Add(this.panel1);
			this.Name = "NavigationOptionsUC";
			resources.ApplyResources(this, "$this");
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optExplorerBar)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optListView)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optTreeViewStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Setting the bar also checks the option that matches the stored style. A null value is
		/// stored, but the option set is left unchanged.
		/// </summary>
		public UltraExplorerBar ExplorerBar
		{
			get { return this.explorerBar; }
			set
			{
				this.explorerBar = value;
				this.RefreshExplorerBarStyle();
			}
		}

		public UltraListView ListView
		{
			get { return this.listView; }
			set 
			{ 
				this.listView = value;
				this.RefreshListViewStyle();
			}
		}

		public UltraTree Tree
		{
			get { return this.tree; }
			set
			{
				this.tree = value;
				this.RefreshTreeViewStyle();
			}
		}
		#endregion Public Properties

		#region Public Methods and Functions
		
		/// <summary>
		/// Clears the stored navigation styles first, so each refresh reads the reset values. Each
		/// refresh is skipped if its target control is null.
		/// </summary>
		public void ResetLayout()
		{
			CanvasBase.CanvasOptions.ResetSection(NAVIGATION_SECTION_NAME);
			this.RefreshExplorerBarStyle();
			this.RefreshListViewStyle();
			this.RefreshTreeViewStyle();
		}		
		#endregion Public Methods and Functions
		
		#region Private Methods and Functions

		private void RefreshExplorerBarStyle()
		{
			if (this.explorerBar == null)
				return;
			// Matches on the enum name. Any name not listed falls to index 0; for example, a
			// stored Toolbox gives index 3.
			switch (CanvasBase.CanvasOptions.ExplorerBarStyle.ToString())
			{
				case "ExplorerBar":
				default:
					this.optExplorerBar.CheckedIndex = 0;
					break;
				case "Listbar":
					this.optExplorerBar.CheckedIndex = 1;
					break;
				case "OutlookNavigationPane":
					this.optExplorerBar.CheckedIndex = 2;
					break;
				case "Toolbox":
					this.optExplorerBar.CheckedIndex = 3;
					break;
				case "VisualStudio2005Toolbox":
					this.optExplorerBar.CheckedIndex = 4;
					break;
			}
		}

		private void RefreshListViewStyle()
		{
			if (this.listView == null)
				return;
			// Unlisted names fall to Icons at index 1, not to the first item.
			switch (CanvasBase.CanvasOptions.ListViewStyle.ToString())
			{
				case "Details":
					this.optListView.CheckedIndex = 0;
					break;
				case "Icons":
				default:
					this.optListView.CheckedIndex = 1;
					break;
				case "List":
					this.optListView.CheckedIndex = 2;
					break;
				case "Thumbnails":
					this.optListView.CheckedIndex = 3;
					break;
				case "Tiles":
					this.optListView.CheckedIndex = 4;
					break;
			}
		}

		private void RefreshTreeViewStyle()
		{
			if (this.tree == null)
				return;
			// Unlisted names fall to Standard at index 3.
			switch (CanvasBase.CanvasOptions.TreeViewStyle.ToString())
			{
				case "FreeForm":
					this.optTreeViewStyle.CheckedIndex = 0;
					break;
				case "Grid":
					this.optTreeViewStyle.CheckedIndex = 1;
					break;
				case "OutlookExpress":
					this.optTreeViewStyle.CheckedIndex = 2;
					break;
				case "Standard":
				default:
					this.optTreeViewStyle.CheckedIndex = 3;
					break;
			}
		}

		private void LocalizeStrings()
		{
			this.btnReset.Text = Shared.SR.GetString("Canvases_ResetButton");

			// eb/lv tabs
			this.ultraTabControl1.Tabs["ExplorerBar"].Text = Shared.SR.GetString("CanvasOptions_Navigation_ExplorerBarTab");
			this.ultraTabControl1.Tabs["ListView"].Text = Shared.SR.GetString("CanvasOptions_Navigation_ListViewTab");
			this.ultraTabControl1.Tabs["Tree"].Text = Shared.SR.GetString("CanvasOptions_Navigation_TreeTab");

			this.ultraGroupBox1.Text = Shared.SR.GetString("CanvasOptions_Navigation_ExplorerBarStyleGroup_Caption");
			// Each resource key is the prefix plus the enum name, so Listbar becomes
			// "CanvasOptions_Navigation_EB_Listbar".
			string prefix = "CanvasOptions_Navigation_EB_";
			foreach (ValueListItem item in this.optExplorerBar.Items)
			{
				item.DisplayText = Shared.SR.GetString(prefix + item.DataValue.ToString());
			}

			this.ultraGroupBox3.Text = Shared.SR.GetString("CanvasOptions_Navigation_ListViewStyleGroup_Caption");
			prefix = "CanvasOptions_Navigation_LV_";
			foreach (ValueListItem item in this.optListView.Items)
			{
				item.DisplayText = Shared.SR.GetString(prefix + item.DataValue.ToString());
			}

			this.ultraGroupBox4.Text = Shared.SR.GetString("CanvasOptions_Navigation_TreeViewStyleGroup_Caption");
			prefix = "CanvasOptions_Navigation_WT_";
			foreach (ValueListItem item in this.optTreeViewStyle.Items)
			{
				item.DisplayText = Shared.SR.GetString(prefix + item.DataValue.ToString());
			}

		}
		#endregion Private Methods and Functions

		#region Event Handlers
		
		private void optExplorerBar_ValueChanged(object sender, System.EventArgs e)
		{
			// CheckedItem.DataValue holds the enum set in the constructor. The style is applied to
			// the assigned bar and then persisted, so the ExplorerBar property needs to be set
			// before the user changes the option.
			this.explorerBar.Style = (UltraExplorerBarStyle)this.optExplorerBar.CheckedItem.DataValue;	
			CanvasBase.CanvasOptions.ExplorerBarStyle = (UltraExplorerBarStyle)this.optExplorerBar.CheckedItem.DataValue;	
		}

		private void optListView_ValueChanged(object sender, System.EventArgs e)
		{
			// Applies the view to the assigned list view and persists it, in the same way as the
			// explorer bar handler.
			this.listView.View = (UltraListViewStyle)this.optListView.CheckedItem.DataValue;
			CanvasBase.CanvasOptions.ListViewStyle = (UltraListViewStyle)this.optListView.CheckedItem.DataValue;
		}

		private void optTreeViewStyle_ValueChanged(object sender, System.EventArgs e)
		{
			// The reset to Default happens only once per control instance, because the flag is
			// never cleared.
			if (!this.isFirstTreeViewStyleSetting)
			{
				this.tree.ViewStyle = ViewStyle.Default; // This will restore the tree to its original default state. Otherwise selection of a new style option doesn't work unless a different node is selected.
				this.isFirstTreeViewStyleSetting = true;
			}
			this.tree.ViewStyle = (ViewStyle)this.optTreeViewStyle.CheckedItem.DataValue;

			// The style is stored after it is applied to the tree, so a later ResetLayout or Tree
			// assignment reads this value.
			CanvasBase.CanvasOptions.TreeViewStyle = (ViewStyle)this.optTreeViewStyle.CheckedItem.DataValue;
		}

		/// <summary>
		/// Goes through ResetLayout, so the button and programmatic callers share the same
		/// clear-and-refresh order.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			this.ResetLayout();
		}
		#endregion Event Handlers
	}
}
