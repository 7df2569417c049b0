/*
 * A user control holds one locked toolbar with five tools: an Add popup plus Remove, MoveUp,
 * MoveDown and Clear buttons. Their clicks go out as separate events to the code that hosts the
 * control. InitializeComponent builds the tools from the class's resource file and wires the
 * toolbars manager's events to the private handlers. ToolClick then dispatches by tool key, and
 * the Add popup's dropdown raises ButtonDropDown. Customizing is blocked by cancelling the
 * customize dialog and the toolbar list.
 */
namespace Infragistics.WebUI.Design
{
    #region Namespace

	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.ComponentModel.Design;    

	using Infragistics.Win;
	using Infragistics.Win.UltraWinToolbars;
    using System.Resources;

	#endregion

	/// <summary>
	/// ToolboxItem(false) keeps this control out of the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	public class CollectionEditorToolbar : UserControl
	{
		#region Instance Variables

		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		public event CollectionEditorToolbar.AddButtonClickedEventHandler AddButtonClicked;
		public event CollectionEditorToolbar.RemoveButtonClickedEventHandler RemoveButtonClicked;
		public event CollectionEditorToolbar.MoveUpButtonClickedEventHandler MoveUpButtonClicked;
		public event CollectionEditorToolbar.MoveDownButtonClickedEventHandler MoveDownButtonClicked;
		public event CollectionEditorToolbar.ClearButtonClickedEventHandler ClearButtonClicked;
		public event CollectionEditorToolbar.ButtonDropDownEventHandler ButtonDropDown;

		#endregion
		
		#region Constructors


		public CollectionEditorToolbar()
		{
			InitializeComponent();
			Infragistics.Win.Utilities.ForceNativeMessageFilter();	
		}
		#endregion 
		 
		#region Methods

		private System.Windows.Forms.Panel CollectionEditorToolbar_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CollectionEditorToolbar_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CollectionEditorToolbar_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CollectionEditorToolbar_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CollectionEditorToolbar_Toolbars_Dock_Area_Bottom;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The toolbars manager was created with components as its container, so disposing
		/// components also disposes the manager.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// Each tool key is created twice: once on the toolbar for per-instance settings, and once
		/// in the manager's Tools for shared captions, images and tooltips. The keys must match the
		/// strings in the click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CollectionEditorToolbar));
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupTool_Add = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Add");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Remove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_MoveUp = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoveUp");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_MoveDown = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoveDown");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool_Clear = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Add");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoveUp");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoveDown");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.CollectionEditorToolbar_Fill_Panel = new System.Windows.Forms.Panel();
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Text = resources.GetString("ultraToolbar1.Text");
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(ButtonTool_MoveUp.InstanceProps)).Caption = resources.GetString("resource.Caption");
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(ButtonTool_MoveUp)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(ButtonTool_Clear.InstanceProps)).Caption = resources.GetString("resource.Caption1");
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(ButtonTool_Clear)).InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupTool_Add,
            ButtonTool_Remove,
            ButtonTool_MoveUp,
            ButtonTool_MoveDown,
            ButtonTool_Clear});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			this.ultraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			popupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			// 
			// PopupTool_Add
			// 
			popupMenuTool1.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Toolbar;
			popupMenuTool1.Settings.SideStripText = ((string)(resources.GetObject("resource.SideStripText")));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			popupMenuTool1.SharedProps.AppearancesSmall.Appearance = appearance1;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(popupMenuTool1.SharedProps)).Caption = resources.GetString("resource.Caption2");
			popupMenuTool1.SharedProps.Category = resources.GetString("resource.Category");
			popupMenuTool1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption");
			popupMenuTool1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription");
			popupMenuTool1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText");
			// 
			// ButtonTool_Remove
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance2;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool1.SharedProps)).Caption = resources.GetString("resource.Caption3");
			buttonTool1.SharedProps.Category = resources.GetString("resource.Category1");
			buttonTool1.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption1");
			buttonTool1.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription1");
			buttonTool1.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText1");
			// 
			// ButtonTool_MoveUp
			// 
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance3;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool2.SharedProps)).Caption = resources.GetString("resource.Caption4");
            buttonTool2.SharedProps.Category = resources.GetString("resource.Category2");
			buttonTool2.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption2");
			buttonTool2.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription2");
			buttonTool2.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText2");
			// 
			// ButtonTool_MoveDown
			// 
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance4;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool3.SharedProps)).Caption = resources.GetString("resource.Caption5");
			buttonTool3.SharedProps.Category = resources.GetString("resource.Category3");
			buttonTool3.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption3");
			buttonTool3.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription3");
			buttonTool3.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText3");
			// 
			// ButtonTool_Clear
			// 
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance5;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(buttonTool4.SharedProps)).Caption = resources.GetString("resource.Caption6");
            buttonTool4.SharedProps.Category = resources.GetString("resource.Category4");
			buttonTool4.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption4");
			buttonTool4.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription4");
			buttonTool4.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText4");
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
			this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
			this.ultraToolbarsManager1.BeforeToolbarListDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolbarListDropdown);
			this.ultraToolbarsManager1.BeforeDisplayCustomizeDialog += new Infragistics.Win.UltraWinToolbars.BeforeDisplayCustomizeDialogEventHandler(this.ultraToolbarsManager1_BeforeDisplayCustomizeDialog);
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// CollectionEditorToolbar_Fill_Panel
			// 
			this.CollectionEditorToolbar_Fill_Panel.AccessibleDescription = ((string)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.AccessibleDescription")));
			this.CollectionEditorToolbar_Fill_Panel.AccessibleName = ((string)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.AccessibleName")));
			this.CollectionEditorToolbar_Fill_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Anchor")));
			this.CollectionEditorToolbar_Fill_Panel.AutoScroll = ((bool)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.AutoScroll")));
			this.CollectionEditorToolbar_Fill_Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.AutoScrollMargin")));
			this.CollectionEditorToolbar_Fill_Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.AutoScrollMinSize")));
			this.CollectionEditorToolbar_Fill_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.BackgroundImage")));
			this.CollectionEditorToolbar_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CollectionEditorToolbar_Fill_Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Dock")));
			this.CollectionEditorToolbar_Fill_Panel.Enabled = ((bool)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Enabled")));
			this.CollectionEditorToolbar_Fill_Panel.Font = ((System.Drawing.Font)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Font")));
			this.CollectionEditorToolbar_Fill_Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.ImeMode")));
			this.CollectionEditorToolbar_Fill_Panel.Location = ((System.Drawing.Point)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Location")));
			this.CollectionEditorToolbar_Fill_Panel.Name = "CollectionEditorToolbar_Fill_Panel";
			this.CollectionEditorToolbar_Fill_Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.RightToLeft")));
			this.CollectionEditorToolbar_Fill_Panel.Size = ((System.Drawing.Size)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Size")));
			this.CollectionEditorToolbar_Fill_Panel.TabIndex = ((int)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.TabIndex")));
			this.CollectionEditorToolbar_Fill_Panel.Text = resources.GetString("CollectionEditorToolbar_Fill_Panel.Text");
			this.CollectionEditorToolbar_Fill_Panel.Visible = ((bool)(resources.GetObject("CollectionEditorToolbar_Fill_Panel.Visible")));
			// 
			// _CollectionEditorToolbar_Toolbars_Dock_Area_Left
			// 
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.AccessibleDescription = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.AccessibleDescription")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.AccessibleName = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.AccessibleName")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.Anchor")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.BackgroundImage")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Enabled = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.Enabled")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.ImeMode")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Location = ((System.Drawing.Point)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.Location")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Name = "_CollectionEditorToolbar_Toolbars_Dock_Area_Left";
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.RightToLeft")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Size = ((System.Drawing.Size)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.Size")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Text = resources.GetString("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.Text");
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Left.Visible = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Left.Visible")));
			// 
			// _CollectionEditorToolbar_Toolbars_Dock_Area_Right
			// 
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.AccessibleDescription = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.AccessibleDescription")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.AccessibleName = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.AccessibleName")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.Anchor")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.BackgroundImage")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Enabled = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.Enabled")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.ImeMode")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Location = ((System.Drawing.Point)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.Location")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Name = "_CollectionEditorToolbar_Toolbars_Dock_Area_Right";
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.RightToLeft")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Size = ((System.Drawing.Size)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.Size")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Text = resources.GetString("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.Text");
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Right.Visible = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Right.Visible")));
			// 
			// _CollectionEditorToolbar_Toolbars_Dock_Area_Top
			// 
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.AccessibleDescription = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.AccessibleDescription")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.AccessibleName = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.AccessibleName")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.Anchor")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.BackgroundImage")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Enabled = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.Enabled")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.ImeMode")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Location = ((System.Drawing.Point)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.Location")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Name = "_CollectionEditorToolbar_Toolbars_Dock_Area_Top";
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.RightToLeft")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Size = ((System.Drawing.Size)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.Size")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Text = resources.GetString("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.Text");
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Top.Visible = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Top.Visible")));
			// 
			// _CollectionEditorToolbar_Toolbars_Dock_Area_Bottom
			// 
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.AccessibleDescription = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.AccessibleDescription")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.AccessibleName = ((string)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.AccessibleName")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Anchor")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.BackgroundImage")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Enabled = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Enabled")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.ImeMode")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Location = ((System.Drawing.Point)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Location")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Name = "_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom";
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.RightToLeft")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Size = ((System.Drawing.Size)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Size")));
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Text = resources.GetString("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Text");
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Visible = ((bool)(resources.GetObject("_CollectionEditorToolbar_Toolbars_Dock_Area_Bottom.Visible")));
			// 
			// CollectionEditorToolbar
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.CollectionEditorToolbar_Fill_Panel,
            this._CollectionEditorToolbar_Toolbars_Dock_Area_Left,
            this._CollectionEditorToolbar_Toolbars_Dock_Area_Right,
            this._CollectionEditorToolbar_Toolbars_Dock_Area_Top,
            this._CollectionEditorToolbar_Toolbars_Dock_Area_Bottom});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "CollectionEditorToolbar";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// This returns the instance tools of the only toolbar, in the order Add, Remove, MoveUp,
		/// MoveDown, Clear. Indexing fails if the toolbar was never added.
		/// </summary>
		public ToolsCollection Buttons
		{
			get{ return this.ultraToolbarsManager1.Toolbars[0].Tools;}
		}
		

		/// <summary>
		/// The sender passed on is the toolbars manager, not this control. A key not listed is
		/// ignored, and a null check skips the raise when there are no subscribers.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Add":
					if (this.AddButtonClicked != null) this.AddButtonClicked(sender, e);
					break;
				case "Remove":
					if (this.RemoveButtonClicked != null) this.RemoveButtonClicked(sender, e);
					break;
				case "MoveUp":
					if (this.MoveUpButtonClicked != null) this.MoveUpButtonClicked(sender, e);
					break;
				case "MoveDown":
					if (this.MoveDownButtonClicked != null) this.MoveDownButtonClicked(sender, e);
					break;
				case "Clear":
					if (this.ClearButtonClicked != null) this.ClearButtonClicked(sender, e);
					break;
			}
		}

		/// <summary>
		/// Only Add is a popup, so only its key raises ButtonDropDown before the menu opens.
		/// </summary>
		private void ultraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Add":
					if (this.ButtonDropDown != null) this.ButtonDropDown(sender, e);
					break;
			}
		}
		
		#endregion

		/// <summary>
		/// Cancelling stops the customize dialog from opening, which matches AllowCustomize being
		/// False.
		/// </summary>
		private void ultraToolbarsManager1_BeforeDisplayCustomizeDialog(object sender, Infragistics.Win.UltraWinToolbars.BeforeDisplayCustomizeDialogEventArgs e)
		{
            e.Cancel = true;
		}

		/// <summary>
		/// Cancelling suppresses the toolbar list dropdown, so users cannot hide or show toolbars
		/// from it.
		/// </summary>
		private void ultraToolbarsManager1_BeforeToolbarListDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventArgs e)
		{
            e.Cancel = true;
		}

		#region Delegates
		public delegate void AddButtonClickedEventHandler(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);
		public delegate void RemoveButtonClickedEventHandler(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);
		public delegate void MoveUpButtonClickedEventHandler(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);
		public delegate void MoveDownButtonClickedEventHandler(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);
		public delegate void ClearButtonClickedEventHandler(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);
		public delegate void ButtonDropDownEventHandler(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e);
		#endregion
	}
}
