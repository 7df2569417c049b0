/*
 * Edits an AppStylistOptions object in place through a modal dialog. ShowDialog stores the object,
 * snapshots it with Save, fills the controls from it and shows the form. From then on each
 * control's change handler writes straight into the options, so edits are live while the dialog is
 * open. Save persists them on OK, and Load restores the snapshot on Cancel. Reset Layouts touches
 * no option and only raises the static ResetLayout event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using System.Xml.XPath;

namespace Infragistics.Web.AppStyling
{
	internal class OptionsDialog : System.Windows.Forms.Form
	{
		#region Enums
		private enum CreateNewStyleSetAction
		{
			LeaveThemesOn,
			TurnOffThemes,
			Prompt,
		}

		#endregion Enums

		#region Events

		/// <summary>
		/// Static, so a listener subscribes without holding a dialog instance, and the sender is
		/// whichever dialog raised it. A static event keeps its subscribers referenced until they
		/// unsubscribe.
		/// </summary>
		internal static event EventHandler ResetLayout;

		#endregion Events

		#region Member Vars

		private Infragistics.Win.Misc.UltraGroupBox optionsBG;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMaxRecentFiles;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSplashScreen;
		private Infragistics.Win.Misc.UltraButton btnReset;
        private Infragistics.Win.Misc.UltraButton btnResetLayouts;

		private Infragistics.Win.Misc.UltraLabel lblHeader;
		private Infragistics.Win.Misc.UltraLabel lblAppSplashScreen;
		private Infragistics.Win.Misc.UltraLabel lblRecentFiles;
		private Infragistics.Win.Misc.UltraLabel lblDisplayTo;
		private Infragistics.Win.Misc.UltraLabel lblFilesOnRecent;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel defaultLibLabel;
		private Infragistics.Win.Misc.UltraButton libraryButton;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet docTypeOptions;

		/// <summary>
		/// Set only in ShowDialog, and every change handler dereferences it, so those handlers
		/// depend on ShowDialog having run.
		/// </summary>
		private AppStylistOptions options;

		#endregion Member Vars

		#region Constructor

		public OptionsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent so the localized captions replace the Text values
			// loaded from resources.
			InitializeUI();

			this.ShowInTaskbar = false;
		}

		#endregion Constructor

		#region Dispose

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

		#endregion Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OptionsDialog));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.optionsBG = new Infragistics.Win.Misc.UltraGroupBox();
			this.docTypeOptions = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.libraryButton = new Infragistics.Win.Misc.UltraButton();
			this.defaultLibLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkSplashScreen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblAppSplashScreen = new Infragistics.Win.Misc.UltraLabel();
			this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.btnReset = new Infragistics.Win.Misc.UltraButton();
			this.numMaxRecentFiles = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnResetLayouts = new Infragistics.Win.Misc.UltraButton();
			this.lblRecentFiles = new Infragistics.Win.Misc.UltraLabel();
			this.lblDisplayTo = new Infragistics.Win.Misc.UltraLabel();
			this.lblFilesOnRecent = new Infragistics.Win.Misc.UltraLabel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.optionsBG)).BeginInit();
			this.optionsBG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.docTypeOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxRecentFiles)).BeginInit();
			this.SuspendLayout();
			// 
			// optionsBG
			// 
			this.optionsBG.AccessibleDescription = ((string)(resources.GetObject("optionsBG.AccessibleDescription")));
			this.optionsBG.AccessibleName = ((string)(resources.GetObject("optionsBG.AccessibleName")));
			this.optionsBG.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("optionsBG.Anchor")));
			appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 69);
			appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.optionsBG.Appearance = appearance1;
			this.optionsBG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("optionsBG.BackgroundImage")));
			this.optionsBG.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.optionsBG.Controls.Add(this.docTypeOptions);
			this.optionsBG.Controls.Add(this.ultraLabel2);
			this.optionsBG.Controls.Add(this.libraryButton);
			this.optionsBG.Controls.Add(this.defaultLibLabel);
			this.optionsBG.Controls.Add(this.ultraLabel1);
			this.optionsBG.Controls.Add(this.chkSplashScreen);
			this.optionsBG.Controls.Add(this.lblAppSplashScreen);
			this.optionsBG.Controls.Add(this.lblHeader);
			this.optionsBG.Controls.Add(this.ultraNumericEditor1);
			this.optionsBG.Controls.Add(this.btnReset);
			this.optionsBG.Controls.Add(this.numMaxRecentFiles);
			this.optionsBG.Controls.Add(this.btnCancel);
			this.optionsBG.Controls.Add(this.btnOK);
			this.optionsBG.Controls.Add(this.btnResetLayouts);
			this.optionsBG.Controls.Add(this.lblRecentFiles);
			this.optionsBG.Controls.Add(this.lblDisplayTo);
			this.optionsBG.Controls.Add(this.lblFilesOnRecent);
			this.optionsBG.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("optionsBG.Dock")));
			this.optionsBG.Enabled = ((bool)(resources.GetObject("optionsBG.Enabled")));
			this.optionsBG.Font = ((System.Drawing.Font)(resources.GetObject("optionsBG.Font")));
			this.helpProvider1.SetHelpKeyword(this.optionsBG, resources.GetString("optionsBG.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.optionsBG, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("optionsBG.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.optionsBG, resources.GetString("optionsBG.HelpString"));
			this.optionsBG.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("optionsBG.ImeMode")));
			this.optionsBG.Location = ((System.Drawing.Point)(resources.GetObject("optionsBG.Location")));
			this.optionsBG.Name = "optionsBG";
			this.optionsBG.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("optionsBG.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.optionsBG, ((bool)(resources.GetObject("optionsBG.ShowHelp"))));
			this.optionsBG.Size = ((System.Drawing.Size)(resources.GetObject("optionsBG.Size")));
			this.optionsBG.TabIndex = ((int)(resources.GetObject("optionsBG.TabIndex")));
			this.optionsBG.Text = resources.GetString("optionsBG.Text");
			this.optionsBG.Visible = ((bool)(resources.GetObject("optionsBG.Visible")));
			// 
			// docTypeOptions
			// 
			this.docTypeOptions.AccessibleDescription = ((string)(resources.GetObject("docTypeOptions.AccessibleDescription")));
			this.docTypeOptions.AccessibleName = ((string)(resources.GetObject("docTypeOptions.AccessibleName")));
			this.docTypeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("docTypeOptions.Anchor")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.docTypeOptions.Appearance = appearance2;
			this.docTypeOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("docTypeOptions.BackgroundImage")));
			this.docTypeOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("docTypeOptions.Dock")));
			this.docTypeOptions.Enabled = ((bool)(resources.GetObject("docTypeOptions.Enabled")));
			this.docTypeOptions.Font = ((System.Drawing.Font)(resources.GetObject("docTypeOptions.Font")));
			this.helpProvider1.SetHelpKeyword(this.docTypeOptions, resources.GetString("docTypeOptions.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.docTypeOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("docTypeOptions.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.docTypeOptions, resources.GetString("docTypeOptions.HelpString"));
			this.docTypeOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("docTypeOptions.ImeMode")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString1");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString1");
			this.docTypeOptions.ItemAppearance = appearance2;
			valueListItem1.DataValue = "";
			valueListItem1.DisplayText = resources.GetString("valueListItem1.DisplayText");
			valueListItem2.DataValue = "Default Item";
			valueListItem2.DisplayText = resources.GetString("valueListItem2.DisplayText");
			this.docTypeOptions.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																						valueListItem1,
																						valueListItem2});
			this.docTypeOptions.ItemSpacingHorizontal = 500;
			this.docTypeOptions.Location = ((System.Drawing.Point)(resources.GetObject("docTypeOptions.Location")));
			this.docTypeOptions.Name = "docTypeOptions";
			this.docTypeOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("docTypeOptions.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.docTypeOptions, ((bool)(resources.GetObject("docTypeOptions.ShowHelp"))));
			this.docTypeOptions.Size = ((System.Drawing.Size)(resources.GetObject("docTypeOptions.Size")));
			this.docTypeOptions.TabIndex = ((int)(resources.GetObject("docTypeOptions.TabIndex")));
			this.docTypeOptions.Text = resources.GetString("docTypeOptions.Text");
			this.docTypeOptions.Visible = ((bool)(resources.GetObject("docTypeOptions.Visible")));
			this.docTypeOptions.ValueChanged += new EventHandler(docType_ValueChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = ((string)(resources.GetObject("ultraLabel2.AccessibleDescription")));
			this.ultraLabel2.AccessibleName = ((string)(resources.GetObject("ultraLabel2.AccessibleName")));
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.ultraLabel2.Appearance = appearance3;
			this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
			this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
			this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
			this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
			this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
			this.helpProvider1.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ultraLabel2, resources.GetString("ultraLabel2.HelpString"));
			this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
			this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
			this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
			this.ultraLabel2.TabIndex = ((int)(resources.GetObject("ultraLabel2.TabIndex")));
			this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
			this.ultraLabel2.Visible = ((bool)(resources.GetObject("ultraLabel2.Visible")));
			// 
			// libraryButton
			// 
			this.libraryButton.AccessibleDescription = ((string)(resources.GetObject("libraryButton.AccessibleDescription")));
			this.libraryButton.AccessibleName = ((string)(resources.GetObject("libraryButton.AccessibleName")));
			this.libraryButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("libraryButton.Anchor")));
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(84)), ((System.Byte)(162)), ((System.Byte)(240)));
			appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
			appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
			this.libraryButton.Appearance = appearance4;
			this.libraryButton.AutoSize = ((bool)(resources.GetObject("libraryButton.AutoSize")));
			this.libraryButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("libraryButton.BackgroundImage")));
			this.libraryButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.libraryButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("libraryButton.Dock")));
			this.libraryButton.Enabled = ((bool)(resources.GetObject("libraryButton.Enabled")));
			this.libraryButton.Font = ((System.Drawing.Font)(resources.GetObject("libraryButton.Font")));
			this.helpProvider1.SetHelpKeyword(this.libraryButton, resources.GetString("libraryButton.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.libraryButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("libraryButton.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.libraryButton, resources.GetString("libraryButton.HelpString"));
			appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance5.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance5.FontData.Name = ((string)(resources.GetObject("resource.Name")));
			appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance5.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance5.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
			appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
			this.libraryButton.HotTrackAppearance = appearance5;
			this.libraryButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("libraryButton.ImeMode")));
			this.libraryButton.Location = ((System.Drawing.Point)(resources.GetObject("libraryButton.Location")));
			this.libraryButton.Name = "libraryButton";
			this.libraryButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("libraryButton.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.libraryButton, ((bool)(resources.GetObject("libraryButton.ShowHelp"))));
			this.libraryButton.Size = ((System.Drawing.Size)(resources.GetObject("libraryButton.Size")));
			this.libraryButton.TabIndex = ((int)(resources.GetObject("libraryButton.TabIndex")));
			this.libraryButton.Text = resources.GetString("libraryButton.Text");
			this.libraryButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.libraryButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.libraryButton.Visible = ((bool)(resources.GetObject("libraryButton.Visible")));
			this.libraryButton.Click += new System.EventHandler(libraryButton_Click);
			// 
			// defaultLibLabel
			// 
			this.defaultLibLabel.AccessibleDescription = ((string)(resources.GetObject("defaultLibLabel.AccessibleDescription")));
			this.defaultLibLabel.AccessibleName = ((string)(resources.GetObject("defaultLibLabel.AccessibleName")));
			this.defaultLibLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("defaultLibLabel.Anchor")));
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance6.FontData.Name = ((string)(resources.GetObject("resource.Name1")));
			appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance6.TextHAlignAsString = resources.GetString("appearance6.TextHAlignAsString");
			appearance6.TextVAlignAsString = resources.GetString("appearance6.TextVAlignAsString");
			this.defaultLibLabel.Appearance = appearance6;
			this.defaultLibLabel.AutoSize = ((bool)(resources.GetObject("defaultLibLabel.AutoSize")));
			this.defaultLibLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("defaultLibLabel.BackgroundImage")));
			this.defaultLibLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("defaultLibLabel.Dock")));
			this.defaultLibLabel.Enabled = ((bool)(resources.GetObject("defaultLibLabel.Enabled")));
			this.defaultLibLabel.Font = ((System.Drawing.Font)(resources.GetObject("defaultLibLabel.Font")));
			this.helpProvider1.SetHelpKeyword(this.defaultLibLabel, resources.GetString("defaultLibLabel.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.defaultLibLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("defaultLibLabel.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.defaultLibLabel, resources.GetString("defaultLibLabel.HelpString"));
			this.defaultLibLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("defaultLibLabel.ImeMode")));
			this.defaultLibLabel.Location = ((System.Drawing.Point)(resources.GetObject("defaultLibLabel.Location")));
			this.defaultLibLabel.Name = "defaultLibLabel";
			this.defaultLibLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("defaultLibLabel.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.defaultLibLabel, ((bool)(resources.GetObject("defaultLibLabel.ShowHelp"))));
			this.defaultLibLabel.Size = ((System.Drawing.Size)(resources.GetObject("defaultLibLabel.Size")));
			this.defaultLibLabel.TabIndex = ((int)(resources.GetObject("defaultLibLabel.TabIndex")));
			this.defaultLibLabel.Text = resources.GetString("defaultLibLabel.Text");
			this.defaultLibLabel.Visible = ((bool)(resources.GetObject("defaultLibLabel.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = ((string)(resources.GetObject("ultraLabel1.AccessibleDescription")));
			this.ultraLabel1.AccessibleName = ((string)(resources.GetObject("ultraLabel1.AccessibleName")));
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString1");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString1");
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
			this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
			this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
			this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
			this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
			this.helpProvider1.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ultraLabel1, resources.GetString("ultraLabel1.HelpString"));
			this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
			this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
			this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
			this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
			this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
			this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
			// 
			// chkSplashScreen
			// 
			this.chkSplashScreen.AccessibleDescription = ((string)(resources.GetObject("chkSplashScreen.AccessibleDescription")));
			this.chkSplashScreen.AccessibleName = ((string)(resources.GetObject("chkSplashScreen.AccessibleName")));
			this.chkSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkSplashScreen.Anchor")));
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance7.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Form;
			appearance7.TextHAlignAsString = resources.GetString("appearance7.TextHAlignAsString");
			appearance7.TextVAlignAsString = resources.GetString("appearance7.TextVAlignAsString");
			this.chkSplashScreen.Appearance = appearance7;
			this.chkSplashScreen.BackColor = System.Drawing.Color.Transparent;
			this.chkSplashScreen.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkSplashScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkSplashScreen.BackgroundImage")));
			this.chkSplashScreen.Checked = true;
			this.chkSplashScreen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSplashScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkSplashScreen.Dock")));
			this.chkSplashScreen.Enabled = ((bool)(resources.GetObject("chkSplashScreen.Enabled")));
			this.chkSplashScreen.Font = ((System.Drawing.Font)(resources.GetObject("chkSplashScreen.Font")));
			this.helpProvider1.SetHelpKeyword(this.chkSplashScreen, resources.GetString("chkSplashScreen.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.chkSplashScreen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkSplashScreen.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.chkSplashScreen, resources.GetString("chkSplashScreen.HelpString"));
			this.chkSplashScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkSplashScreen.ImeMode")));
			this.chkSplashScreen.Location = ((System.Drawing.Point)(resources.GetObject("chkSplashScreen.Location")));
			this.chkSplashScreen.Name = "chkSplashScreen";
			this.chkSplashScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkSplashScreen.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.chkSplashScreen, ((bool)(resources.GetObject("chkSplashScreen.ShowHelp"))));
			this.chkSplashScreen.Size = ((System.Drawing.Size)(resources.GetObject("chkSplashScreen.Size")));
			this.chkSplashScreen.TabIndex = ((int)(resources.GetObject("chkSplashScreen.TabIndex")));
			this.chkSplashScreen.Text = resources.GetString("chkSplashScreen.Text");
			this.chkSplashScreen.Visible = ((bool)(resources.GetObject("chkSplashScreen.Visible")));
			this.chkSplashScreen.CheckedChanged += new System.EventHandler(this.chkSplashScreen_CheckedChanged);
			// 
			// lblAppSplashScreen
			// 
			this.lblAppSplashScreen.AccessibleDescription = ((string)(resources.GetObject("lblAppSplashScreen.AccessibleDescription")));
			this.lblAppSplashScreen.AccessibleName = ((string)(resources.GetObject("lblAppSplashScreen.AccessibleName")));
			this.lblAppSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAppSplashScreen.Anchor")));
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			appearance8.TextHAlignAsString = resources.GetString("appearance8.TextHAlignAsString");
			appearance8.TextVAlignAsString = resources.GetString("appearance8.TextVAlignAsString");
			this.lblAppSplashScreen.Appearance = appearance8;
			this.lblAppSplashScreen.AutoSize = ((bool)(resources.GetObject("lblAppSplashScreen.AutoSize")));
			this.lblAppSplashScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblAppSplashScreen.BackgroundImage")));
			this.lblAppSplashScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAppSplashScreen.Dock")));
			this.lblAppSplashScreen.Enabled = ((bool)(resources.GetObject("lblAppSplashScreen.Enabled")));
			this.lblAppSplashScreen.Font = ((System.Drawing.Font)(resources.GetObject("lblAppSplashScreen.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblAppSplashScreen, resources.GetString("lblAppSplashScreen.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblAppSplashScreen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblAppSplashScreen.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblAppSplashScreen, resources.GetString("lblAppSplashScreen.HelpString"));
			this.lblAppSplashScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAppSplashScreen.ImeMode")));
			this.lblAppSplashScreen.Location = ((System.Drawing.Point)(resources.GetObject("lblAppSplashScreen.Location")));
			this.lblAppSplashScreen.Name = "lblAppSplashScreen";
			this.lblAppSplashScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAppSplashScreen.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblAppSplashScreen, ((bool)(resources.GetObject("lblAppSplashScreen.ShowHelp"))));
			this.lblAppSplashScreen.Size = ((System.Drawing.Size)(resources.GetObject("lblAppSplashScreen.Size")));
			this.lblAppSplashScreen.TabIndex = ((int)(resources.GetObject("lblAppSplashScreen.TabIndex")));
			this.lblAppSplashScreen.Text = resources.GetString("lblAppSplashScreen.Text");
			this.lblAppSplashScreen.Visible = ((bool)(resources.GetObject("lblAppSplashScreen.Visible")));
			// 
			// lblHeader
			// 
			this.lblHeader.AccessibleDescription = ((string)(resources.GetObject("lblHeader.AccessibleDescription")));
			this.lblHeader.AccessibleName = ((string)(resources.GetObject("lblHeader.AccessibleName")));
			this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblHeader.Anchor")));
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance9.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance9.FontData.Name = ((string)(resources.GetObject("resource.Name2")));
			appearance9.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance9.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance9.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			appearance9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance9.TextHAlignAsString = resources.GetString("appearance9.TextHAlignAsString");
			appearance9.TextVAlignAsString = resources.GetString("appearance9.TextVAlignAsString");
			this.lblHeader.Appearance = appearance9;
			this.lblHeader.AutoSize = ((bool)(resources.GetObject("lblHeader.AutoSize")));
			this.lblHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblHeader.BackgroundImage")));
			this.lblHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblHeader.Dock")));
			this.lblHeader.Enabled = ((bool)(resources.GetObject("lblHeader.Enabled")));
			this.lblHeader.Font = ((System.Drawing.Font)(resources.GetObject("lblHeader.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblHeader, resources.GetString("lblHeader.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblHeader, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblHeader.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblHeader, resources.GetString("lblHeader.HelpString"));
			this.lblHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblHeader.ImeMode")));
			this.lblHeader.Location = ((System.Drawing.Point)(resources.GetObject("lblHeader.Location")));
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblHeader.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblHeader, ((bool)(resources.GetObject("lblHeader.ShowHelp"))));
			this.lblHeader.Size = ((System.Drawing.Size)(resources.GetObject("lblHeader.Size")));
			this.lblHeader.TabIndex = ((int)(resources.GetObject("lblHeader.TabIndex")));
			this.lblHeader.Text = resources.GetString("lblHeader.Text");
			this.lblHeader.Visible = ((bool)(resources.GetObject("lblHeader.Visible")));
			// 
			// ultraNumericEditor1
			// 
			this.ultraNumericEditor1.AccessibleDescription = ((string)(resources.GetObject("ultraNumericEditor1.AccessibleDescription")));
			this.ultraNumericEditor1.AccessibleName = ((string)(resources.GetObject("ultraNumericEditor1.AccessibleName")));
			this.ultraNumericEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraNumericEditor1.Anchor")));
			this.ultraNumericEditor1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraNumericEditor1.BackgroundImage")));
			this.ultraNumericEditor1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraNumericEditor1.Dock")));
			this.ultraNumericEditor1.Enabled = ((bool)(resources.GetObject("ultraNumericEditor1.Enabled")));
			this.ultraNumericEditor1.Font = ((System.Drawing.Font)(resources.GetObject("ultraNumericEditor1.Font")));
			this.helpProvider1.SetHelpKeyword(this.ultraNumericEditor1, resources.GetString("ultraNumericEditor1.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.ultraNumericEditor1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditor1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ultraNumericEditor1, resources.GetString("ultraNumericEditor1.HelpString"));
			this.ultraNumericEditor1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraNumericEditor1.ImeMode")));
			this.ultraNumericEditor1.Location = ((System.Drawing.Point)(resources.GetObject("ultraNumericEditor1.Location")));
			this.ultraNumericEditor1.Name = "ultraNumericEditor1";
			this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditor1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraNumericEditor1.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ultraNumericEditor1, ((bool)(resources.GetObject("ultraNumericEditor1.ShowHelp"))));
			this.ultraNumericEditor1.Size = ((System.Drawing.Size)(resources.GetObject("ultraNumericEditor1.Size")));
			this.ultraNumericEditor1.TabIndex = ((int)(resources.GetObject("ultraNumericEditor1.TabIndex")));
			this.ultraNumericEditor1.Visible = ((bool)(resources.GetObject("ultraNumericEditor1.Visible")));
			// 
			// btnReset
			// 
			this.btnReset.AccessibleDescription = ((string)(resources.GetObject("btnReset.AccessibleDescription")));
			this.btnReset.AccessibleName = ((string)(resources.GetObject("btnReset.AccessibleName")));
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnReset.Anchor")));
			appearance10.BorderColor = System.Drawing.Color.Transparent;
			appearance10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
			appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance10.TextHAlignAsString = resources.GetString("appearance10.TextHAlignAsString");
			appearance10.TextVAlignAsString = resources.GetString("appearance10.TextVAlignAsString");
			this.btnReset.Appearance = appearance10;
			this.btnReset.AutoSize = ((bool)(resources.GetObject("btnReset.AutoSize")));
			this.btnReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReset.BackgroundImage")));
			this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnReset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnReset.Dock")));
			this.btnReset.Enabled = ((bool)(resources.GetObject("btnReset.Enabled")));
			this.btnReset.Font = ((System.Drawing.Font)(resources.GetObject("btnReset.Font")));
			this.helpProvider1.SetHelpKeyword(this.btnReset, resources.GetString("btnReset.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.btnReset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnReset.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.btnReset, resources.GetString("btnReset.HelpString"));
			appearance11.BorderColor = System.Drawing.Color.Transparent;
			appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
			appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance11.TextHAlignAsString = resources.GetString("appearance11.TextHAlignAsString");
			appearance11.TextVAlignAsString = resources.GetString("appearance11.TextVAlignAsString");
			this.btnReset.HotTrackAppearance = appearance11;
			this.btnReset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnReset.ImeMode")));
			this.btnReset.Location = ((System.Drawing.Point)(resources.GetObject("btnReset.Location")));
			this.btnReset.Name = "btnReset";
			appearance12.BorderColor = System.Drawing.Color.Transparent;
			appearance12.TextHAlignAsString = resources.GetString("appearance12.TextHAlignAsString");
			appearance12.TextVAlignAsString = resources.GetString("appearance12.TextVAlignAsString");
			this.btnReset.PressedAppearance = appearance12;
			this.btnReset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnReset.RightToLeft")));
			this.btnReset.ShowFocusRect = false;
			this.helpProvider1.SetShowHelp(this.btnReset, ((bool)(resources.GetObject("btnReset.ShowHelp"))));
			this.btnReset.ShowOutline = false;
			this.btnReset.Size = ((System.Drawing.Size)(resources.GetObject("btnReset.Size")));
			this.btnReset.TabIndex = ((int)(resources.GetObject("btnReset.TabIndex")));
			this.btnReset.Text = resources.GetString("btnReset.Text");
			this.btnReset.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnReset.Visible = ((bool)(resources.GetObject("btnReset.Visible")));
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// numMaxRecentFiles
			// 
			this.numMaxRecentFiles.AccessibleDescription = ((string)(resources.GetObject("numMaxRecentFiles.AccessibleDescription")));
			this.numMaxRecentFiles.AccessibleName = ((string)(resources.GetObject("numMaxRecentFiles.AccessibleName")));
			this.numMaxRecentFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numMaxRecentFiles.Anchor")));
			this.numMaxRecentFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("numMaxRecentFiles.BackgroundImage")));
			this.numMaxRecentFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numMaxRecentFiles.Dock")));
			this.numMaxRecentFiles.Enabled = ((bool)(resources.GetObject("numMaxRecentFiles.Enabled")));
			this.numMaxRecentFiles.Font = ((System.Drawing.Font)(resources.GetObject("numMaxRecentFiles.Font")));
			this.helpProvider1.SetHelpKeyword(this.numMaxRecentFiles, resources.GetString("numMaxRecentFiles.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.numMaxRecentFiles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("numMaxRecentFiles.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.numMaxRecentFiles, resources.GetString("numMaxRecentFiles.HelpString"));
			this.numMaxRecentFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numMaxRecentFiles.ImeMode")));
			this.numMaxRecentFiles.Location = ((System.Drawing.Point)(resources.GetObject("numMaxRecentFiles.Location")));
			this.numMaxRecentFiles.MaskInput = "nn";
			this.numMaxRecentFiles.MaxValue = 99;
			this.numMaxRecentFiles.MinValue = 1;
			this.numMaxRecentFiles.Name = "numMaxRecentFiles";
			this.numMaxRecentFiles.PromptChar = ' ';
			this.numMaxRecentFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numMaxRecentFiles.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.numMaxRecentFiles, ((bool)(resources.GetObject("numMaxRecentFiles.ShowHelp"))));
			this.numMaxRecentFiles.Size = ((System.Drawing.Size)(resources.GetObject("numMaxRecentFiles.Size")));
			this.numMaxRecentFiles.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numMaxRecentFiles.TabIndex = ((int)(resources.GetObject("numMaxRecentFiles.TabIndex")));
			this.numMaxRecentFiles.Visible = ((bool)(resources.GetObject("numMaxRecentFiles.Visible")));
			this.numMaxRecentFiles.ValueChanged += new System.EventHandler(this.numMaxRecentFiles_ValueChanged);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = ((string)(resources.GetObject("btnCancel.AccessibleDescription")));
			this.btnCancel.AccessibleName = ((string)(resources.GetObject("btnCancel.AccessibleName")));
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCancel.Anchor")));
			appearance13.BorderColor = System.Drawing.Color.Transparent;
			appearance13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
			appearance13.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance13.TextHAlignAsString = resources.GetString("appearance13.TextHAlignAsString");
			appearance13.TextVAlignAsString = resources.GetString("appearance13.TextVAlignAsString");
			this.btnCancel.Appearance = appearance13;
			this.btnCancel.AutoSize = ((bool)(resources.GetObject("btnCancel.AutoSize")));
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCancel.Dock")));
			this.btnCancel.Enabled = ((bool)(resources.GetObject("btnCancel.Enabled")));
			this.btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Font")));
			this.helpProvider1.SetHelpKeyword(this.btnCancel, resources.GetString("btnCancel.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.btnCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancel.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.btnCancel, resources.GetString("btnCancel.HelpString"));
			appearance14.BorderColor = System.Drawing.Color.Transparent;
			appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
			appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance14.TextHAlignAsString = resources.GetString("appearance14.TextHAlignAsString");
			appearance14.TextVAlignAsString = resources.GetString("appearance14.TextVAlignAsString");
			this.btnCancel.HotTrackAppearance = appearance14;
			this.btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCancel.ImeMode")));
			this.btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("btnCancel.Location")));
			this.btnCancel.Name = "btnCancel";
			appearance15.BorderColor = System.Drawing.Color.Transparent;
			appearance15.TextHAlignAsString = resources.GetString("appearance15.TextHAlignAsString");
			appearance15.TextVAlignAsString = resources.GetString("appearance15.TextVAlignAsString");
			this.btnCancel.PressedAppearance = appearance15;
			this.btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCancel.RightToLeft")));
			this.btnCancel.ShowFocusRect = false;
			this.helpProvider1.SetShowHelp(this.btnCancel, ((bool)(resources.GetObject("btnCancel.ShowHelp"))));
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("btnCancel.Size")));
			this.btnCancel.TabIndex = ((int)(resources.GetObject("btnCancel.TabIndex")));
			this.btnCancel.Text = resources.GetString("btnCancel.Text");
			this.btnCancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnCancel.Visible = ((bool)(resources.GetObject("btnCancel.Visible")));
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = ((string)(resources.GetObject("btnOK.AccessibleDescription")));
			this.btnOK.AccessibleName = ((string)(resources.GetObject("btnOK.AccessibleName")));
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOK.Anchor")));
			appearance16.BorderColor = System.Drawing.Color.Transparent;
			appearance16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
			appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance16.TextHAlignAsString = resources.GetString("appearance16.TextHAlignAsString");
			appearance16.TextVAlignAsString = resources.GetString("appearance16.TextVAlignAsString");
			this.btnOK.Appearance = appearance16;
			this.btnOK.AutoSize = ((bool)(resources.GetObject("btnOK.AutoSize")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOK.Dock")));
			this.btnOK.Enabled = ((bool)(resources.GetObject("btnOK.Enabled")));
			this.btnOK.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Font")));
			this.helpProvider1.SetHelpKeyword(this.btnOK, resources.GetString("btnOK.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.btnOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnOK.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.btnOK, resources.GetString("btnOK.HelpString"));
			appearance17.BorderColor = System.Drawing.Color.Transparent;
			appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
			appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance17.TextHAlignAsString = resources.GetString("appearance17.TextHAlignAsString");
			appearance17.TextVAlignAsString = resources.GetString("appearance17.TextVAlignAsString");
			this.btnOK.HotTrackAppearance = appearance17;
			this.btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOK.ImeMode")));
			this.btnOK.Location = ((System.Drawing.Point)(resources.GetObject("btnOK.Location")));
			this.btnOK.Name = "btnOK";
			appearance18.BorderColor = System.Drawing.Color.Transparent;
			appearance18.TextHAlignAsString = resources.GetString("appearance18.TextHAlignAsString");
			appearance18.TextVAlignAsString = resources.GetString("appearance18.TextVAlignAsString");
			this.btnOK.PressedAppearance = appearance18;
			this.btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOK.RightToLeft")));
			this.btnOK.ShowFocusRect = false;
			this.helpProvider1.SetShowHelp(this.btnOK, ((bool)(resources.GetObject("btnOK.ShowHelp"))));
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = ((System.Drawing.Size)(resources.GetObject("btnOK.Size")));
			this.btnOK.TabIndex = ((int)(resources.GetObject("btnOK.TabIndex")));
			this.btnOK.Text = resources.GetString("btnOK.Text");
			this.btnOK.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnOK.Visible = ((bool)(resources.GetObject("btnOK.Visible")));
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnResetLayouts
			// 
			this.btnResetLayouts.AccessibleDescription = ((string)(resources.GetObject("btnResetLayouts.AccessibleDescription")));
			this.btnResetLayouts.AccessibleName = ((string)(resources.GetObject("btnResetLayouts.AccessibleName")));
			this.btnResetLayouts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnResetLayouts.Anchor")));
			appearance19.BorderColor = System.Drawing.Color.Transparent;
			appearance19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
			appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance19.TextHAlignAsString = resources.GetString("appearance19.TextHAlignAsString");
			appearance19.TextVAlignAsString = resources.GetString("appearance19.TextVAlignAsString");
			this.btnResetLayouts.Appearance = appearance19;
			this.btnResetLayouts.AutoSize = ((bool)(resources.GetObject("btnResetLayouts.AutoSize")));
			this.btnResetLayouts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResetLayouts.BackgroundImage")));
			this.btnResetLayouts.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnResetLayouts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnResetLayouts.Dock")));
			this.btnResetLayouts.Enabled = ((bool)(resources.GetObject("btnResetLayouts.Enabled")));
			this.btnResetLayouts.Font = ((System.Drawing.Font)(resources.GetObject("btnResetLayouts.Font")));
			this.helpProvider1.SetHelpKeyword(this.btnResetLayouts, resources.GetString("btnResetLayouts.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.btnResetLayouts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnResetLayouts.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.btnResetLayouts, resources.GetString("btnResetLayouts.HelpString"));
			appearance20.BorderColor = System.Drawing.Color.Transparent;
			appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
			appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance20.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance20.TextHAlignAsString = resources.GetString("appearance20.TextHAlignAsString");
			appearance20.TextVAlignAsString = resources.GetString("appearance20.TextVAlignAsString");
			this.btnResetLayouts.HotTrackAppearance = appearance20;
			this.btnResetLayouts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnResetLayouts.ImeMode")));
			this.btnResetLayouts.Location = ((System.Drawing.Point)(resources.GetObject("btnResetLayouts.Location")));
			this.btnResetLayouts.Name = "btnResetLayouts";
			appearance21.BorderColor = System.Drawing.Color.Transparent;
			appearance21.TextHAlignAsString = resources.GetString("appearance21.TextHAlignAsString");
			appearance21.TextVAlignAsString = resources.GetString("appearance21.TextVAlignAsString");
			this.btnResetLayouts.PressedAppearance = appearance21;
			this.btnResetLayouts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnResetLayouts.RightToLeft")));
			this.btnResetLayouts.ShowFocusRect = false;
			this.helpProvider1.SetShowHelp(this.btnResetLayouts, ((bool)(resources.GetObject("btnResetLayouts.ShowHelp"))));
			this.btnResetLayouts.ShowOutline = false;
			this.btnResetLayouts.Size = ((System.Drawing.Size)(resources.GetObject("btnResetLayouts.Size")));
			this.btnResetLayouts.TabIndex = ((int)(resources.GetObject("btnResetLayouts.TabIndex")));
			this.btnResetLayouts.Text = resources.GetString("btnResetLayouts.Text");
			this.btnResetLayouts.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnResetLayouts.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnResetLayouts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnResetLayouts.Visible = ((bool)(resources.GetObject("btnResetLayouts.Visible")));
			this.btnResetLayouts.Click += new System.EventHandler(this.btnResetLayouts_Click);
			// 
			// lblRecentFiles
			// 
			this.lblRecentFiles.AccessibleDescription = ((string)(resources.GetObject("lblRecentFiles.AccessibleDescription")));
			this.lblRecentFiles.AccessibleName = ((string)(resources.GetObject("lblRecentFiles.AccessibleName")));
			this.lblRecentFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRecentFiles.Anchor")));
			appearance22.BackColor = System.Drawing.Color.Transparent;
			appearance22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			appearance22.TextHAlignAsString = resources.GetString("appearance22.TextHAlignAsString");
			appearance22.TextVAlignAsString = resources.GetString("appearance22.TextVAlignAsString");
			this.lblRecentFiles.Appearance = appearance22;
			this.lblRecentFiles.AutoSize = ((bool)(resources.GetObject("lblRecentFiles.AutoSize")));
			this.lblRecentFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblRecentFiles.BackgroundImage")));
			this.lblRecentFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRecentFiles.Dock")));
			this.lblRecentFiles.Enabled = ((bool)(resources.GetObject("lblRecentFiles.Enabled")));
			this.lblRecentFiles.Font = ((System.Drawing.Font)(resources.GetObject("lblRecentFiles.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblRecentFiles, resources.GetString("lblRecentFiles.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblRecentFiles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblRecentFiles.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblRecentFiles, resources.GetString("lblRecentFiles.HelpString"));
			this.lblRecentFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRecentFiles.ImeMode")));
			this.lblRecentFiles.Location = ((System.Drawing.Point)(resources.GetObject("lblRecentFiles.Location")));
			this.lblRecentFiles.Name = "lblRecentFiles";
			this.lblRecentFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRecentFiles.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblRecentFiles, ((bool)(resources.GetObject("lblRecentFiles.ShowHelp"))));
			this.lblRecentFiles.Size = ((System.Drawing.Size)(resources.GetObject("lblRecentFiles.Size")));
			this.lblRecentFiles.TabIndex = ((int)(resources.GetObject("lblRecentFiles.TabIndex")));
			this.lblRecentFiles.Text = resources.GetString("lblRecentFiles.Text");
			this.lblRecentFiles.Visible = ((bool)(resources.GetObject("lblRecentFiles.Visible")));
			// 
			// lblDisplayTo
			// 
			this.lblDisplayTo.AccessibleDescription = ((string)(resources.GetObject("lblDisplayTo.AccessibleDescription")));
			this.lblDisplayTo.AccessibleName = ((string)(resources.GetObject("lblDisplayTo.AccessibleName")));
			this.lblDisplayTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDisplayTo.Anchor")));
			appearance23.BackColor = System.Drawing.Color.Transparent;
			appearance23.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance23.TextHAlignAsString = resources.GetString("appearance23.TextHAlignAsString");
			appearance23.TextVAlignAsString = resources.GetString("appearance23.TextVAlignAsString");
			this.lblDisplayTo.Appearance = appearance23;
			this.lblDisplayTo.AutoSize = ((bool)(resources.GetObject("lblDisplayTo.AutoSize")));
			this.lblDisplayTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblDisplayTo.BackgroundImage")));
			this.lblDisplayTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDisplayTo.Dock")));
			this.lblDisplayTo.Enabled = ((bool)(resources.GetObject("lblDisplayTo.Enabled")));
			this.lblDisplayTo.Font = ((System.Drawing.Font)(resources.GetObject("lblDisplayTo.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblDisplayTo, resources.GetString("lblDisplayTo.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblDisplayTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDisplayTo.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblDisplayTo, resources.GetString("lblDisplayTo.HelpString"));
			this.lblDisplayTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDisplayTo.ImeMode")));
			this.lblDisplayTo.Location = ((System.Drawing.Point)(resources.GetObject("lblDisplayTo.Location")));
			this.lblDisplayTo.Name = "lblDisplayTo";
			this.lblDisplayTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDisplayTo.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblDisplayTo, ((bool)(resources.GetObject("lblDisplayTo.ShowHelp"))));
			this.lblDisplayTo.Size = ((System.Drawing.Size)(resources.GetObject("lblDisplayTo.Size")));
			this.lblDisplayTo.TabIndex = ((int)(resources.GetObject("lblDisplayTo.TabIndex")));
			this.lblDisplayTo.Text = resources.GetString("lblDisplayTo.Text");
			this.lblDisplayTo.Visible = ((bool)(resources.GetObject("lblDisplayTo.Visible")));
			// 
			// lblFilesOnRecent
			// 
			this.lblFilesOnRecent.AccessibleDescription = ((string)(resources.GetObject("lblFilesOnRecent.AccessibleDescription")));
			this.lblFilesOnRecent.AccessibleName = ((string)(resources.GetObject("lblFilesOnRecent.AccessibleName")));
			this.lblFilesOnRecent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFilesOnRecent.Anchor")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString2");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString2");
			this.lblFilesOnRecent.Appearance = appearance2;
			this.lblFilesOnRecent.AutoSize = ((bool)(resources.GetObject("lblFilesOnRecent.AutoSize")));
			this.lblFilesOnRecent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblFilesOnRecent.BackgroundImage")));
			this.lblFilesOnRecent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFilesOnRecent.Dock")));
			this.lblFilesOnRecent.Enabled = ((bool)(resources.GetObject("lblFilesOnRecent.Enabled")));
			this.lblFilesOnRecent.Font = ((System.Drawing.Font)(resources.GetObject("lblFilesOnRecent.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblFilesOnRecent, resources.GetString("lblFilesOnRecent.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblFilesOnRecent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblFilesOnRecent.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblFilesOnRecent, resources.GetString("lblFilesOnRecent.HelpString"));
			this.lblFilesOnRecent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFilesOnRecent.ImeMode")));
			this.lblFilesOnRecent.Location = ((System.Drawing.Point)(resources.GetObject("lblFilesOnRecent.Location")));
			this.lblFilesOnRecent.Name = "lblFilesOnRecent";
			this.lblFilesOnRecent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFilesOnRecent.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblFilesOnRecent, ((bool)(resources.GetObject("lblFilesOnRecent.ShowHelp"))));
			this.lblFilesOnRecent.Size = ((System.Drawing.Size)(resources.GetObject("lblFilesOnRecent.Size")));
			this.lblFilesOnRecent.TabIndex = ((int)(resources.GetObject("lblFilesOnRecent.TabIndex")));
			this.lblFilesOnRecent.Text = resources.GetString("lblFilesOnRecent.Text");
			this.lblFilesOnRecent.Visible = ((bool)(resources.GetObject("lblFilesOnRecent.Visible")));
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
			// 
			// OptionsDialog
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.optionsBG);
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "OptionsDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new EventHandler(OptionsDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.optionsBG)).EndInit();
			this.optionsBG.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.docTypeOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxRecentFiles)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region InitializeUI

		private void InitializeUI()
		{
			// Localization
			LocalizeStrings();
		}

		#endregion InitializeUI

		#region PopulateUI

		/// <summary>
		/// Setting these controls fires their change handlers, which write the same values back
		/// into options. The label's Tag keeps the full library path, and the Text shows a form
		/// shortened by FileUtility.GetShortPath with 35 passed as the limit.
		/// </summary>
		private void PopulateUI()
		{
			this.chkSplashScreen.Checked = this.options.ShowSplashScreen;
			this.numMaxRecentFiles.Value = this.options.MaxRecentFiles;
			this.defaultLibLabel.Tag = this.options.DefaultLibrary;
			this.defaultLibLabel.Text = FileUtility.GetShortPath( this.options.DefaultLibrary, 35);
			// The DocType value is used directly as the item index, so the enum's order must match
			// the item order in docTypeOptions. For example, a DocType whose value is 1 checks the
			// second item.
			this.docTypeOptions.CheckedIndex = (int)this.options.DocType;
		}

		#endregion // PopulateUI

		#region LocalizeStrings

		private void LocalizeStrings()
		{
			// Localize our strings
			this.Text = SR.GetString( "OptionsDialog_Title" );

			// Header
			this.lblHeader.Text = SR.GetString( "OptionsDialog_Header_Title" );
			this.lblAppSplashScreen.Text = SR.GetString( "OptionsDialog_AppSplashScreen_Label_Caption" );
			this.chkSplashScreen.Text = SR.GetString( "OptionsDialog_ShowSplashScreen_Checkbox_Caption" );

			// Recent Files
			this.lblRecentFiles.Text = SR.GetString( "OptionsDialog_RecentFilesList_Label_Caption" );
			this.lblDisplayTo.Text = SR.GetString( "OptionsDialog_DisplayTo_FrontLabel_Caption" );
			this.lblFilesOnRecent.Text = SR.GetString( "OptionsDialog_DisplayTo_EndLabel_Caption" );
			this.btnReset.Text = SR.GetString( "OptionsDialog_ResetButton_Caption" );

            // Layouts
            this.btnResetLayouts.Text = SR.GetString("OptionsDialog_ResetLayoutButton_Caption");

            // Buttons
			this.btnOK.Text = SR.GetString( "OptionsDialog_SaveButton_Caption" );
			this.btnCancel.Text = SR.GetString( "OptionsDialog_CancelButton_Caption" );

            this.ultraLabel1.Text = SR.GetString("OptionsDialog_DefaultLibraryLocation_Label");
            this.libraryButton.Text = SR.GetString("OptionsDialog_ChangeLibrary_Button");
		}

		#endregion // LocalizeStrings

		#region ShowDialog

		/// <summary>
		/// Order matters here: options must be assigned before Save and PopulateUI use it. Save
		/// runs before any control can change a value, so the snapshot holds the values as they
		/// were on opening.
		/// </summary>
		public DialogResult ShowDialog( IWin32Window owner, AppStylistOptions options )
		{
            this.options = options;

            // Save the original values so we can reset them back if canceled
            this.options.Save();

            this.PopulateUI();
            return base.ShowDialog( owner );
		}

		#endregion ShowDialog

		#region Button Handlers

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;

            // Undoes the live edits made by the change handlers by reloading the values saved in
            // ShowDialog. Because the form's CancelButton is btnCancel, pressing Escape also runs
            // this click.
            this.options.Load();

            this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;

            // Save the current values
            this.options.Save();

            this.Close();
        }

		private void OptionsDialog_Load(object sender, System.EventArgs e)
		{
            // we can do this to get the appstylist.chm file
            AppStylistDialog cdlg = (this.Owner as AppStylistDialog);
            // Only an owner of type AppStylistDialog supplies a help file; otherwise the
            // HelpNamespace loaded from resources stays.
            if (cdlg != null)
                this.helpProvider1.HelpNamespace = cdlg.HelpFileName;
        }

		#endregion Button Handlers

		#region Event Handlers

		#region chkSplashScreen_CheckedChanged

		private void chkSplashScreen_CheckedChanged( object sender, System.EventArgs e )
		{
			// Save setting for display splash screen
            UltraCheckEditor uce = sender as UltraCheckEditor;
            // sender is cast because this handler is attached only to chkSplashScreen.
            this.options.ShowSplashScreen = uce.Checked;
		}
		#endregion chkSplashScreen_CheckedChanged

		#region chkRoleSelectionTooltips_CheckedChanged

		private void chkRoleSelectionTooltips_CheckedChanged( object sender, System.EventArgs e )
		{
		}

		#endregion chkRoleSelectionTooltips_CheckedChanged

        #region numMaxRecentFiles_ValueChanged

        private void numMaxRecentFiles_ValueChanged(object sender, System.EventArgs e)
        {
            UltraNumericEditor une = sender as UltraNumericEditor;
            // The editor limits input to 1 through 99 (MinValue, MaxValue and the "nn" mask), and
            // the boxed value is unboxed to int here.
            this.options.MaxRecentFiles = (int)une.Value;
        }

        #endregion

        #region btnReset_Click

        /// <summary>
        /// Resets three sections of options, one of them passed as null, then calls PopulateUI so
        /// the controls show the reset values. That refresh fires the change handlers again, which
        /// write those values back into options.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            this.options.ResetSection("RecentFiles");
            this.options.ResetSection(null);
            this.options.ResetSection("NewStyleSets");
            this.PopulateUI();
        }

        #endregion // btnReset_Click

		#region cboPreviewChunkVisibleInRoleEditor_ValueChanged

		private void cboPreviewChunkVisibleInRoleEditor_ValueChanged(object sender, System.EventArgs e)
		{
			UltraComboEditor cbo = sender as UltraComboEditor;
			object value = cbo.Value;
		}

		#endregion cboPreviewChunkVisibleInRoleEditor_ValueChanged

        #region btnResetLayouts_Click

        private void btnResetLayouts_Click(object sender, System.EventArgs e)
        {
            // The null check skips raising when nothing is subscribed. When raised, every
            // subscriber in the process is called, because the event is static.
            if (ResetLayout != null)
            {
                ResetLayout(this, EventArgs.Empty);
            }
        }

        #endregion // btnResetLayouts_Click

        #region docType_ValueChanged

        private void docType_ValueChanged(object sender, System.EventArgs e)
        {
            // Converts the checked item's index back into DocType, the reverse of the cast in
            // PopulateUI.
            this.options.DocType = (DocType)this.docTypeOptions.CheckedIndex;
        }

        #endregion docType_ValueChanged

        #region libraryButton_Click
        private void libraryButton_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog libDialog = new OpenFileDialog();
            libDialog.Filter = SR.GetString("OpenFile_Dialog_Filter");

            // Opened without an owner, and only an OK result changes anything.
            DialogResult dr = libDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Updates options and the label together so the Tag holds the full path and the
                // Text the shortened form, just as PopulateUI sets them.
                this.options.DefaultLibrary = libDialog.FileName;

                this.defaultLibLabel.Tag = this.options.DefaultLibrary;
                this.defaultLibLabel.Text = FileUtility.GetShortPath(this.options.DefaultLibrary, 35);
            }
        }
        #endregion // libraryButton_Click

        #endregion Event Handlers
		
	}
}
