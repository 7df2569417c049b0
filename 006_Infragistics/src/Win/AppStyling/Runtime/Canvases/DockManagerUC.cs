/*
 * A user control that lays out seven editor, calendar and explorer-bar controls in a fixed docked
 * arrangement managed by one UltraDockManager. InitializeComponent wraps each control in a keyed
 * DockableControlPane, groups the panes into four keyed DockAreaPanes (top, left, right, bottom),
 * and attaches them to the dock manager with this control as host. The constructor then sets the
 * right area's caption location and calls InitializeUI, which finds panes by those same string
 * keys and replaces their text with localized strings. OnResize keeps the bottom area from growing
 * taller than the control, and the two properties expose the dock manager and its floating-window
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.UltraWinDock;
using Infragistics.Shared;
using Infragistics.Win.Misc;
namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    /// <summary>
    /// Summary description for DockManagerUC.
    /// </summary>
    public class DockManagerUC : System.Windows.Forms.UserControl
	{
		#region Nested Types

		#endregion

		#region Variables

        /// <summary>
        /// Created with the components container, so disposing components in Dispose also disposes
        /// this manager.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        /// <summary>
        /// One unpinned tab area per side holds tabs for unpinned panes; only the UltraComboPane is
        /// set to Pinned = false.
        /// </summary>
        private UnpinnedTabArea _DockManagerUCUnpinnedTabAreaLeft;

        private UnpinnedTabArea _DockManagerUCUnpinnedTabAreaRight;
        private UnpinnedTabArea _DockManagerUCUnpinnedTabAreaTop;
        private UnpinnedTabArea _DockManagerUCUnpinnedTabAreaBottom;
        /// <summary>
        /// Hosts dockableWindow6, which contains the unpinned combo editor.
        /// </summary>
        private AutoHideControl _DockManagerUCAutoHideControl;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        /// <summary>
        /// Holds dockableWindow2 with the masked editor.
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        /// <summary>
        /// Holds dockableWindow3 with the explorer bar.
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo2;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
        /// <summary>
        /// Holds dockableWindow5 and dockableWindow1, which contain the month view and the calendar
        /// combo.
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        /// <summary>
        /// Holds dockableWindow8 and dockableWindow9, which contain the color picker and the
        /// date-time editor.
        /// </summary>
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea6;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow8;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow9;



		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion // Variables

        #region constructors

        /// <summary>
        /// UserControl contructor.
        /// </summary>
        public DockManagerUC()
        {
            // This call is required by the Windows.Forms Designer.
                        
            InitializeComponent();

            // This is a workaround of... Setting the caption of the Dockable Group Pane to Left
            // does not get serialized into the designer code because the value is the same as the
            // default value.
            (this.ultraDockManager1.DockAreas[(int)DockedLocation.DockedRight] as Infragistics.Win.UltraWinDock.DockableGroupPane).GroupSettings.CaptionLocation = Infragistics.Win.UltraWinDock.Location.Left;

            // Localize panes text
            //
            this.InitializeUI();
        }

        #region InitializeUI

        /// <summary>
        /// Initializes translatable strings.
        /// </summary>
        private void InitializeUI()
        {
            // Localize panes text
            //
            this.ultraDockManager1.DockAreas["TopDockArea"].Panes["MaskedEditPane"].Text = SR.GetString("Canvases_DockManager_MaskedEditPane");
            // Each area and pane key must match a Key set in InitializeComponent, so renaming a
            // key there means changing it here too.
            this.ultraDockManager1.DockAreas["TopDockArea"].Panes["UltraComboPane"].Text = SR.GetString("Canvases_DockManager_UltraComboPane");
            this.ultraDockManager1.DockAreas["LeftDockArea"].Panes["ExplorerBarPane"].Text = SR.GetString("Canvases_DockManager_ExplorerBarPane");
            this.ultraDockManager1.DockAreas["RightDockArea"].Panes["MonthViewMultiPane"].Text = SR.GetString("Canvases_DockManager_MonthViewMultiPane");
            this.ultraDockManager1.DockAreas["RightDockArea"].Panes["CalendarComboPane"].Text = SR.GetString("Canvases_DockManager_CalendarComboPane");
            this.ultraDockManager1.DockAreas["BottomDockArea"].Panes["ColorPickerPane"].Text = SR.GetString("Canvases_DockManager_ColorPickerPane");
            this.ultraDockManager1.DockAreas["BottomDockArea"].Panes["DateTimePane"].Text = SR.GetString("Canvases_DockManager_DateTimePane");
        }

        #endregion

        #endregion // constructors

        #region Properties

        /// <summary>
        /// Determines whether or not the dock manager will display floating windows.
        /// </summary>
        public bool ShowFloatingWindows
        {
            get
            {
                return this.ultraDockManager1.ShowFloatingWindows;
            }
            set
            {
                // InitializeComponent sets this to false, so floating windows stay off unless a
                // caller turns them on.
                this.ultraDockManager1.ShowFloatingWindows = value;
            }
        }

        /// <summary>
        /// Returns the live instance, so callers can change any area or pane directly.
        /// </summary>
        public Infragistics.Win.UltraWinDock.UltraDockManager DockManager
        {
            get
            {
                return this.ultraDockManager1;
            }
        }

        #endregion // Properties

        /// <summary>
        /// Overriden so other events (than Dock events) take place (like the placement of autohide buttons and windows).
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The indexer below runs only when an area with this key is present in DockAreas.
            if (this.ultraDockManager1.DockAreas.Exists("BottomDockArea"))
            {
                Infragistics.Win.UltraWinDock.DockAreaPane pane = this.ultraDockManager1.DockAreas["BottomDockArea"];

                // Check if the size of the pane is greater than the size of the host control.
                //
                Size size = pane.Size;
                // The pane is adjusted only when it is taller than the control, and its width is
                // kept. For example, with a control height of 200 and the initial pane height of
                // 344, the new height is Max(minimum, 200), which is 200 if the minimum is below
                // that.
                if (size.Height > this.Size.Height)
                {
                    // Readjust the height based on the minimum size and the host control's size.
                    //
                    int minSize = pane.MinimumSizeResolved.Height;
                    // The minimum takes priority over the control height. If
                    // MinimumSizeResolved.Height is 70 and the control is 50 high, the pane is set
                    // to 70 and remains taller than the control.
                    int newSize = Math.Max(minSize, this.Size.Height);

                    // Set the new size of the pane.
                    //
                    pane.Size = new Size(pane.Size.Width, newSize);
                }
            }
        }

        #region Infrastructure

        /// <summary>
        /// Disposes the <see cref="DockManagerUC"/>.
        /// </summary>
        /// <param name="disposing">True if disposing all the managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose through the Controls collection.
            // components holds the non-control dock manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Designer generated code

        #region InitializeComponent

            
        /// <summary>
        /// Every control and pane is configured between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout, so layout and initialization settle once at the end. Text and
        /// bounds come from resources through ApplyResources. Each DockableControlPane takes its
        /// area's Guid as the fourth constructor argument. The DockedBefore Guids chain the areas
        /// top before left, left before right, and right before bottom, so changing a Guid means
        /// updating every reference to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockManagerUC));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("3c200954-bcf0-4310-9f17-e2f66bfe1f12"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3fd5b898-ca3a-4d29-a0b9-b5f0fea1d99a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("3c200954-bcf0-4310-9f17-e2f66bfe1f12"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c836d1d3-5b45-4357-883a-d53cf2c295cd"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("3c200954-bcf0-4310-9f17-e2f66bfe1f12"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("bd622288-5d91-42c8-b8b7-2a6566a1b6ee"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3227f215-0807-4559-95a4-5bc7161cae5a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("bd622288-5d91-42c8-b8b7-2a6566a1b6ee"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("e7f0a061-e96d-42f2-9141-a1c239cbffb8"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7de86cdd-3b2e-450a-935d-47681b682d7a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e7f0a061-e96d-42f2-9141-a1c239cbffb8"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0c2d4433-2d9b-4a28-a0f2-811bbd00f65f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e7f0a061-e96d-42f2-9141-a1c239cbffb8"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane4 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("83f144b8-0697-4f60-8f3d-14202153fb5e"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane6 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0c3a4acd-6f49-4365-b32a-6e5f7a9fd553"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("83f144b8-0697-4f60-8f3d-14202153fb5e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane7 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("b9b839db-5b33-4a83-9ab0-3161a4cc9578"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("83f144b8-0697-4f60-8f3d-14202153fb5e"), -1);
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.ultraCalendarCombo2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._DockManagerUCUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DockManagerUCUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DockManagerUCUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DockManagerUCUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._DockManagerUCAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea6 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow8 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow9 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this._DockManagerUCAutoHideControl.SuspendLayout();
            this.dockableWindow6.SuspendLayout();
            this.windowDockingArea3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.windowDockingArea6.SuspendLayout();
            this.dockableWindow8.SuspendLayout();
            this.dockableWindow9.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraComboEditor1
            // 
            resources.ApplyResources(this.ultraComboEditor1, "ultraComboEditor1");
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.SyncWithCurrencyManager = false;
            // 
            // ultraMaskedEdit1
            // 
            resources.ApplyResources(this.ultraMaskedEdit1, "ultraMaskedEdit1");
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            // 
            // ultraExplorerBarItem1
            // 
            resources.ApplyResources(ultraExplorerBarItem1, "ultraExplorerBarItem1");
            // 
            // ultraExplorerBarItem2
            // 
            resources.ApplyResources(ultraExplorerBarItem2, "ultraExplorerBarItem2");
            // 
            // ultraExplorerBarItem3
            // 
            resources.ApplyResources(ultraExplorerBarItem3, "ultraExplorerBarItem3");
            // 
            // ultraExplorerBarGroup1
            // 
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3});
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            // 
            // ultraExplorerBarItem4
            // 
            resources.ApplyResources(ultraExplorerBarItem4, "ultraExplorerBarItem4");
            // 
            // ultraExplorerBarItem5
            // 
            resources.ApplyResources(ultraExplorerBarItem5, "ultraExplorerBarItem5");
            // 
            // ultraExplorerBarItem6
            // 
            resources.ApplyResources(ultraExplorerBarItem6, "ultraExplorerBarItem6");
            // 
            // ultraExplorerBarGroup2
            // 
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6});
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            // 
            // ultraMonthViewMulti1
            // 
            this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.ultraMonthViewMulti1, "ultraMonthViewMulti1");
            this.ultraMonthViewMulti1.MonthDimensions = new System.Drawing.Size(1, 3);
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.ResizeCurrentMonthOnly;
            // 
            // ultraCalendarCombo2
            // 
            this.ultraCalendarCombo2.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo2.DateButtons.Add(dateButton1);
            resources.ApplyResources(this.ultraCalendarCombo2, "ultraCalendarCombo2");
            this.ultraCalendarCombo2.Name = "ultraCalendarCombo2";
            this.ultraCalendarCombo2.NonAutoSizeHeight = 23;
            // 
            // ultraColorPicker1
            // 
            resources.ApplyResources(this.ultraColorPicker1, "ultraColorPicker1");
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            // 
            // ultraDateTimeEditor1
            // 
            resources.ApplyResources(this.ultraDateTimeEditor1, "ultraDateTimeEditor1");
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            // 
            // ultraDockManager1
            // 
            dockableControlPane1.Control = this.ultraComboEditor1;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(-1, 95);
            dockableControlPane1.Key = "UltraComboPane";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(144, 248, 144, 21);
            dockableControlPane1.Pinned = false;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.ultraMaskedEdit1;
            dockableControlPane2.Key = "MaskedEditPane";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(208, 296, 100, 20);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
            dockAreaPane1.DockedBefore = new System.Guid("bd622288-5d91-42c8-b8b7-2a6566a1b6ee");
            dockAreaPane1.Key = "TopDockArea";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.SelectedTabIndex = 1;
            dockAreaPane1.Size = new System.Drawing.Size(736, 39);
            dockableControlPane3.Control = this.ultraExplorerBar1;
            dockableControlPane3.Key = "ExplorerBarPane";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(88, 144, 175, 230);
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.SlidingGroup;
            dockAreaPane2.DockedBefore = new System.Guid("e7f0a061-e96d-42f2-9141-a1c239cbffb8");
            dockAreaPane2.Key = "LeftDockArea";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane3});
            dockAreaPane2.Size = new System.Drawing.Size(233, 567);
            dockableControlPane4.Control = this.ultraMonthViewMulti1;
            dockableControlPane4.Key = "MonthViewMultiPane";
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(296, 248, 146, 130);
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
            dockableControlPane5.Control = this.ultraCalendarCombo2;
            dockableControlPane5.Key = "CalendarComboPane";
            dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(248, 168, 75, 21);
            dockableControlPane5.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane5, "dockableControlPane5");
            dockAreaPane3.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane3.DockedBefore = new System.Guid("83f144b8-0697-4f60-8f3d-14202153fb5e");
            dockAreaPane3.GroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Left;
            dockAreaPane3.Key = "RightDockArea";
            dockAreaPane3.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane4,
            dockableControlPane5});
            dockAreaPane3.Size = new System.Drawing.Size(242, 567);
            dockableControlPane6.Control = this.ultraColorPicker1;
            dockableControlPane6.Key = "ColorPickerPane";
            dockableControlPane6.OriginalControlBounds = new System.Drawing.Rectangle(240, 272, 144, 21);
            dockableControlPane6.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane6, "dockableControlPane6");
            dockableControlPane7.Control = this.ultraDateTimeEditor1;
            dockableControlPane7.Key = "DateTimePane";
            dockableControlPane7.OriginalControlBounds = new System.Drawing.Rectangle(160, 240, 144, 21);
            dockableControlPane7.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane7, "dockableControlPane7");
            dockAreaPane4.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane4.GroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            dockAreaPane4.Key = "BottomDockArea";
            dockAreaPane4.MinimumSize = new System.Drawing.Size(0, 70);
            dockAreaPane4.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane6,
            dockableControlPane7});
            dockAreaPane4.SelectedTabIndex = 1;
            dockAreaPane4.Size = new System.Drawing.Size(251, 344);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2,
            dockAreaPane3,
            dockAreaPane4});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowFloatingWindows = false;
            this.ultraDockManager1.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.Outline;
            // 
            // _DockManagerUCUnpinnedTabAreaLeft
            // 
            resources.ApplyResources(this._DockManagerUCUnpinnedTabAreaLeft, "_DockManagerUCUnpinnedTabAreaLeft");
            this._DockManagerUCUnpinnedTabAreaLeft.Name = "_DockManagerUCUnpinnedTabAreaLeft";
            this._DockManagerUCUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            // 
            // _DockManagerUCUnpinnedTabAreaRight
            // 
            resources.ApplyResources(this._DockManagerUCUnpinnedTabAreaRight, "_DockManagerUCUnpinnedTabAreaRight");
            this._DockManagerUCUnpinnedTabAreaRight.Name = "_DockManagerUCUnpinnedTabAreaRight";
            this._DockManagerUCUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            // 
            // _DockManagerUCUnpinnedTabAreaTop
            // 
            resources.ApplyResources(this._DockManagerUCUnpinnedTabAreaTop, "_DockManagerUCUnpinnedTabAreaTop");
            this._DockManagerUCUnpinnedTabAreaTop.Name = "_DockManagerUCUnpinnedTabAreaTop";
            this._DockManagerUCUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            // 
            // _DockManagerUCUnpinnedTabAreaBottom
            // 
            resources.ApplyResources(this._DockManagerUCUnpinnedTabAreaBottom, "_DockManagerUCUnpinnedTabAreaBottom");
            this._DockManagerUCUnpinnedTabAreaBottom.Name = "_DockManagerUCUnpinnedTabAreaBottom";
            this._DockManagerUCUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            // 
            // _DockManagerUCAutoHideControl
            // 
            this._DockManagerUCAutoHideControl.Controls.Add(this.dockableWindow6);
            resources.ApplyResources(this._DockManagerUCAutoHideControl, "_DockManagerUCAutoHideControl");
            this._DockManagerUCAutoHideControl.Name = "_DockManagerUCAutoHideControl";
            this._DockManagerUCAutoHideControl.Owner = this.ultraDockManager1;
            // 
            // dockableWindow6
            // 
            this.dockableWindow6.Controls.Add(this.ultraComboEditor1);
            resources.ApplyResources(this.dockableWindow6, "dockableWindow6");
            this.dockableWindow6.Name = "dockableWindow6";
            this.dockableWindow6.Owner = this.ultraDockManager1;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow2);
            resources.ApplyResources(this.windowDockingArea3, "windowDockingArea3");
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.ultraMaskedEdit1);
            resources.ApplyResources(this.dockableWindow2, "dockableWindow2");
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.ultraExplorerBar1);
            resources.ApplyResources(this.dockableWindow3, "dockableWindow3");
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager1;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            resources.ApplyResources(this.windowDockingArea1, "windowDockingArea1");
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this.ultraMonthViewMulti1);
            resources.ApplyResources(this.dockableWindow5, "dockableWindow5");
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this.ultraDockManager1;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.ultraCalendarCombo2);
            resources.ApplyResources(this.dockableWindow1, "dockableWindow1");
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow5);
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            resources.ApplyResources(this.windowDockingArea2, "windowDockingArea2");
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            // 
            // windowDockingArea6
            // 
            this.windowDockingArea6.Controls.Add(this.dockableWindow8);
            this.windowDockingArea6.Controls.Add(this.dockableWindow9);
            resources.ApplyResources(this.windowDockingArea6, "windowDockingArea6");
            this.windowDockingArea6.Name = "windowDockingArea6";
            this.windowDockingArea6.Owner = this.ultraDockManager1;
            // 
            // dockableWindow8
            // 
            this.dockableWindow8.Controls.Add(this.ultraColorPicker1);
            resources.ApplyResources(this.dockableWindow8, "dockableWindow8");
            this.dockableWindow8.Name = "dockableWindow8";
            this.dockableWindow8.Owner = this.ultraDockManager1;
            // 
            // dockableWindow9
            // 
            this.dockableWindow9.Controls.Add(this.ultraDateTimeEditor1);
            resources.ApplyResources(this.dockableWindow9, "dockableWindow9");
            this.dockableWindow9.Name = "dockableWindow9";
            this.dockableWindow9.Owner = this.ultraDockManager1;
            // 
            // DockManagerUC
            // 
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this._DockManagerUCAutoHideControl);
            this.Controls.Add(this.windowDockingArea6);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this.windowDockingArea3);
            this.Controls.Add(this._DockManagerUCUnpinnedTabAreaTop);
            this.Controls.Add(this._DockManagerUCUnpinnedTabAreaBottom);
            this.Controls.Add(this._DockManagerUCUnpinnedTabAreaRight);
            this.Controls.Add(this._DockManagerUCUnpinnedTabAreaLeft);
            this.Name = "DockManagerUC";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this._DockManagerUCAutoHideControl.ResumeLayout(false);
            this.dockableWindow6.ResumeLayout(false);
            this.dockableWindow6.PerformLayout();
            this.windowDockingArea3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow1.PerformLayout();
            this.windowDockingArea2.ResumeLayout(false);
            this.windowDockingArea6.ResumeLayout(false);
            this.dockableWindow8.ResumeLayout(false);
            this.dockableWindow8.PerformLayout();
            this.dockableWindow9.ResumeLayout(false);
            this.dockableWindow9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent 

		#endregion // Designer generated code and overridden methods

        #endregion //Infrastructure	
    }
}
