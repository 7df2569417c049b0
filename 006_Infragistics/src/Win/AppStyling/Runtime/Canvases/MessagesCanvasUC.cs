/*
 * User control that previews a message box and a pinned desktop alert under the current
 * application style. On Load it creates the alert inside the container supplied by its owner,
 * shows it once, and rebuilds the message box info from CanvasBase.CanvasOptions. Each reset
 * replaces the info object and moves the SubObjectPropChanged handler from the old object to the
 * new one, so the preview resizes to its preferred size whenever a message box property changes.
 * Hiding stores a screen location taken from the alert window, and a style change hides the alert
 * and re-shows it asynchronously. The control subscribes to the static StyleManager.StyleChanged
 * event in its constructor and unsubscribes in Dispose.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using System.Reflection;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.AppStylist;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.Misc;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    /// <summary>
    /// Summary description for MessagesCanvasUC.
    /// </summary>
    public class MessagesCanvasUC : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraGroupBox grpMouseArea;
        private Infragistics.Win.Misc.UltraDesktopAlert desktopAlert;
        /// <summary>
        /// Settings reused for every Show call. They are created once in the Load handler, and
        /// ScreenPosition is changed by hiding and by style changes.
        /// </summary>
        private UltraDesktopAlertShowWindowInfo showWindowInfo;
		/// <summary>
		/// Non-null only while an alert is open. It is cleared by HideDesktopAlert and by the
		/// DesktopAlertClosed handler.
		/// </summary>
		private UltraDesktopAlertWindowInfo windowInfo;
		private UltraButton btnShowDesktopAlert;
		/// <summary>
		/// Container supplied by the owner; the desktop alert is created in it, not in this
		/// control's own container.
		/// </summary>
		private IContainer parentComponents;
		/// <summary>
		/// Set after the first show in Load; until then ShowDesktopAlert does nothing.
		/// </summary>
		private bool haveShownAlert;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraMessageBox.MessageBoxControl messageBoxControl1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Panel panel1;
		private UltraMessageBoxInfo messageBoxInfo;

		public UltraMessageBoxInfo MessageBoxInfo
		{
			get {
				// Lazily builds the info on first access, which reads CanvasBase.CanvasOptions.
				if (this.messageBoxInfo == null)
					ResetMessageBoxInfo();
				return messageBoxInfo;
			}
		}

		private SubObjectPropChangeEventHandler subObjectPropChangeHandler;
		private SubObjectPropChangeEventHandler SubObjectPropChangeHandler
		{
			get {
				// Created once and reused, so the same delegate instance is removed from the old
				// info and added to the new one.
				if (subObjectPropChangeHandler == null)
					subObjectPropChangeHandler = new SubObjectPropChangeEventHandler(OnSubObjectPropChange);
				return subObjectPropChangeHandler;
			}
		}


        private void LocalizeStrings()
        {
            this.grpMouseArea.Text			= SR.GetString("Canvases_Misc_MouseArea_GroupBox_Caption");
			this.btnShowDesktopAlert.Text	= SR.GetString("Canvases_Misc_ShowDesktopAlert");

			// The tooltip registered in InitializeComponent gets its title and text replaced with
			// localized strings.
			UltraToolTipInfo ti = this.ultraToolTipManager1.GetUltraToolTip(this.grpMouseArea);
			ti.ToolTipTitle = SR.GetString("Canvases_Misc_SampleToolTip_Title");
			ti.ToolTipText = SR.GetString("Canvases_Misc_SampleToolTip_Text");
		}

		protected virtual void OnSubObjectPropChange( Infragistics.Shared.PropChangeInfo propChangeInfo )
		{
			// Only message box property changes trigger a resize to the control's preferred size.
			if (propChangeInfo.PropId is MessageBoxPropertyIds)
			{
				this.messageBoxControl1.Size = this.messageBoxControl1.PreferredControlSize;
			}
		}

		public void HideDesktopAlert()
		{

			if (this.windowInfo != null)
			{
				// The location is captured before Close, because windowInfo is discarded right
				// after.
				this.showWindowInfo.ScreenLocation = this.windowInfo.DesktopAlertWindow.PointToScreen(this.windowInfo.DesktopAlertWindow.Location);
				this.showWindowInfo.ScreenPosition = ScreenPosition.Custom;
				this.desktopAlert.Close(this.windowInfo);
				this.windowInfo = null;
			}

		}

		public void ShowDesktopAlert()
		{
			
			// Shows only when no alert is open, settings exist, and the first show in Load has
			// happened.
			if (this.windowInfo == null && this.showWindowInfo != null && this.haveShownAlert)
				this.windowInfo = this.desktopAlert.Show(this.showWindowInfo);
		}

		public void ResetCanvas()
		{
			// These write the shared static options, so other readers see the defaults too, and
			// the rebuild below picks them up.
			CanvasBase.CanvasOptions.Messages_MessageBoxStyle = MessageBoxStyle.Default;
			CanvasBase.CanvasOptions.Messages_ShowIcon = true;
			CanvasBase.CanvasOptions.Messages_ShowHeader = true;
			CanvasBase.CanvasOptions.Messages_ShowFooter = true;
			ResetMessageBoxInfo();
		}

		public void ResetMessageBoxInfo()
		{
			UltraMessageBoxInfo info = new UltraMessageBoxInfo();

			// Detach from the info being replaced so it no longer resizes this control.
			if (this.messageBoxInfo != null)
				this.messageBoxInfo.SubObjectPropChanged -= this.SubObjectPropChangeHandler;

			this.messageBoxInfo = info;
			this.messageBoxControl1.MessageBoxInfo = info;
			info.Style = CanvasBase.CanvasOptions.Messages_MessageBoxStyle;
			info.Buttons = MessageBoxButtons.YesNo;

			// These helpers write through the messageBoxInfo field, so they must run after it is
			// assigned above.
			SetShowHeader(CanvasBase.CanvasOptions.Messages_ShowHeader);
			SetShowFooter(CanvasBase.CanvasOptions.Messages_ShowFooter);

			info.TextFormatted = SR.GetString("Canvases_Messages_MessageInfo_Text");

			SetShowIcon(CanvasBase.CanvasOptions.Messages_ShowIcon);

			this.messageBoxControl1.Size = this.messageBoxControl1.PreferredControlSize;

			// Subscribed last, so the property changes made during setup do not raise the handler.
			info.SubObjectPropChanged += this.SubObjectPropChangeHandler;
		}

		public void SetShowHeader( bool visible )
		{
			// When hidden, the header becomes an empty string.
			this.messageBoxInfo.Header = visible ? SR.GetString("Canvases_Messages_MessageInfo_Header") 
												: string.Empty;
		}

		public void SetShowFooter( bool visible )
		{
			this.messageBoxInfo.FooterFormatted = visible ? SR.GetString("Canvases_Messages_MessageInfo_Footer") 
												: string.Empty;
		}

		public void SetShowIcon( bool visible )
		{
			this.messageBoxInfo.Icon = visible ? MessageBoxIcon.Question : MessageBoxIcon.None;
		}

        public MessagesCanvasUC(IContainer container)
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

			// Alert creation and the first message box reset wait until Load.
			this.Load += new EventHandler(this.MessagesCanvasUC_Load);

			this.parentComponents = container;

            this.LocalizeStrings();

			// This is a static event and would keep this control referenced until Dispose removes
			// the handler.
			Infragistics.Win.AppStyling.StyleManager.StyleChanged += new Infragistics.Win.AppStyling.StyleChangedEventHandler(StyleManager_StyleChanged);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

				// Removal works with a new delegate because delegates compare equal by target and
				// method.
				Infragistics.Win.AppStyling.StyleManager.StyleChanged -= new Infragistics.Win.AppStyling.StyleChangedEventHandler(StyleManager_StyleChanged);

				if(components != null)
				{
					components.Dispose();
				}

			}
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows.Forms Designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tooltip for a non-styled UltraGroupBox", Infragistics.Win.ToolTipImage.Default, "Sample ToolTip", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo ultraMessageBoxInfo1 = new Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessagesCanvasUC));
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.grpMouseArea = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnShowDesktopAlert = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.messageBoxControl1 = new Infragistics.Win.UltraMessageBox.MessageBoxControl();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.grpMouseArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// grpMouseArea
			// 
			resources.ApplyResources(this.grpMouseArea, "grpMouseArea");
			appearance2.BackColor = System.Drawing.SystemColors.ControlDark;
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			resources.ApplyResources(appearance2, "appearance2");
			appearance2.ForceApplyResources = "FontData|";
			this.grpMouseArea.ContentAreaAppearance = appearance2;
			this.grpMouseArea.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			this.grpMouseArea.Name = "grpMouseArea";
			resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
			this.ultraToolTipManager1.SetUltraToolTip(this.grpMouseArea, ultraToolTipInfo1);
			this.grpMouseArea.UseAppStyling = false;
			// 
			// btnShowDesktopAlert
			// 
			resources.ApplyResources(this.btnShowDesktopAlert, "btnShowDesktopAlert");
			this.btnShowDesktopAlert.Name = "btnShowDesktopAlert";
			this.btnShowDesktopAlert.Click += new System.EventHandler(this.btnShowDesktopAlert_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// messageBoxControl1
			// 
			resources.ApplyResources(this.messageBoxControl1, "messageBoxControl1");
			ultraMessageBoxInfo1.ButtonAlignment = Infragistics.Win.HAlign.Default;
			ultraMessageBoxInfo1.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
			ultraMessageBoxInfo1.Caption = "";
			ultraMessageBoxInfo1.DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button1;
			ultraMessageBoxInfo1.EnableSounds = Infragistics.Win.DefaultableBoolean.Default;
			ultraMessageBoxInfo1.Footer = "";
			ultraMessageBoxInfo1.FooterFormatted = resources.GetString("ultraMessageBoxInfo1.FooterFormatted");
			ultraMessageBoxInfo1.Header = "Do you want to run this software?";
			ultraMessageBoxInfo1.HeaderFormatted = "";
			ultraMessageBoxInfo1.HelpInfo = null;
			ultraMessageBoxInfo1.Icon = System.Windows.Forms.MessageBoxIcon.Question;
			ultraMessageBoxInfo1.MaximumWidth = 0;
			ultraMessageBoxInfo1.MinimumWidth = 0;
			ultraMessageBoxInfo1.Owner = null;
			ultraMessageBoxInfo1.ShowHelpButton = Infragistics.Win.DefaultableBoolean.Default;
			ultraMessageBoxInfo1.Style = Infragistics.Win.UltraMessageBox.MessageBoxStyle.Default;
			ultraMessageBoxInfo1.Text = "";
			ultraMessageBoxInfo1.TextFormatted = "<span style=\"font-weight:bold;\">Name: NetAdvantage for Win-Client</span> <br/>Pub" +
				"lisher: Infragistics";
			this.messageBoxControl1.MessageBoxInfo = ultraMessageBoxInfo1;
			this.messageBoxControl1.Name = "messageBoxControl1";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.panel1);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.messageBoxControl1);
			this.panel1.Name = "panel1";
			this.panel1.SizeChanged += new System.EventHandler(this.panel1_SizeChanged);
			// 
			// MessagesCanvasUC
			// 
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grpMouseArea);
			this.Controls.Add(this.btnShowDesktopAlert);
			this.Name = "MessagesCanvasUC";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.grpMouseArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void MessagesCanvasUC_Load(object sender, System.EventArgs e)
		{
			// Guarded so that running Load again does not create a second alert or handler set.
			if (this.desktopAlert == null)
			{
				this.desktopAlert = new UltraDesktopAlert(this.parentComponents);
				this.desktopAlert.AlertButtons.Add("Button");
				this.desktopAlert.DropDownButtonVisible = Infragistics.Win.DefaultableBoolean.True;
			
				// Button clicks keep the window open, and closing clears windowInfo.
				this.desktopAlert.AlertButtonClicked += new AlertButtonClickedHandler(this.desktopAlert_AlertButtonClicked);
				this.desktopAlert.DesktopAlertClosed += new DesktopAlertClosedHandler(this.desktopAlert_DesktopAlertClosed);
			}

			if (this.showWindowInfo == null)
			{
				
				this.showWindowInfo = new Infragistics.Win.Misc.UltraDesktopAlertShowWindowInfo();
				this.showWindowInfo.Pinned = true;
				this.showWindowInfo.Caption = SR.GetString("Canvases_Misc_DesktopAlert_Caption");
				this.showWindowInfo.Text = SR.GetString("Canvases_Misc_DesktopAlert_Text");
				this.showWindowInfo.FooterText = SR.GetString("Canvases_Misc_DesktopAlert_Footer");
				this.showWindowInfo.ScreenPosition = ScreenPosition.BottomRight;
				this.showWindowInfo.PinButtonVisible = true;
			}

			

			// Shows without checking whether an alert is already open.
			this.windowInfo = this.desktopAlert.Show(this.showWindowInfo);
			this.haveShownAlert = true;

		
			this.ResetMessageBoxInfo();
			
		}

		private void desktopAlert_DesktopAlertClosed(object sender, Infragistics.Win.Misc.DesktopAlertClosedEventArgs e)
		{
			this.windowInfo = null;
		}

		private void desktopAlert_AlertButtonClicked(object sender, Infragistics.Win.Misc.AlertButtonClickedEventArgs e)
		{
			// Clicking the alert button leaves the alert window open.
			e.CloseWindow = false;
		}

		private void btnShowDesktopAlert_Click(object sender, System.EventArgs e)
		{
			this.ShowDesktopAlert();
		
		}

		private void StyleManager_StyleChanged( object sender, Infragistics.Win.AppStyling.StyleChangedEventArgs e )
		{
			// Only an open alert is cycled; if the alert is closed, a style change does nothing.
			if (this.windowInfo != null)
			{

				this.HideDesktopAlert();

				if (this.showWindowInfo != null)
					this.showWindowInfo.ScreenPosition = ScreenPosition.BottomRight;

				// Posted to the message queue, so the re-show runs after this handler returns. By
				// then windowInfo is null and the show check passes.
				this.BeginInvoke( new System.Windows.Forms.MethodInvoker( this.ShowDesktopAlert ) );
			}
		}

		private void panel1_SizeChanged(object sender, System.EventArgs e)
		{
			// size the overhanging groupbox to fit the above panel.
			this.ultraGroupBox1.Size = new Size( panel1.Size.Width + 20, panel1.Size.Height + 30);
		}

		

		
    }




}
