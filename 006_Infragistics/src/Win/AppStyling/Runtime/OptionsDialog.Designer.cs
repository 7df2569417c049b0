namespace Infragistics.Win.AppStyling.Runtime
{
    partial class OptionsDialog
    {
        private Infragistics.Win.Misc.UltraGroupBox optionsBG;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPreviewChunkVisibleInRoleEditor;
        private Infragistics.Win.Misc.UltraLabel lblPreviewChunkVisibleInRoleEditor;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboUseThemes;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMaxRecentFiles;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRoleSelectionTooltips;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSplashScreen;
        private Infragistics.Win.Misc.UltraButton btnReset;
        private Infragistics.Win.Misc.UltraButton btnResetLayouts;
        private Infragistics.Win.Misc.UltraLabel lblHeader;
        private Infragistics.Win.Misc.UltraLabel lblAppSplashScreen;
        private Infragistics.Win.Misc.UltraLabel lblRecentFiles;
        private Infragistics.Win.Misc.UltraLabel lblDisplayTo;
        private Infragistics.Win.Misc.UltraLabel lblFilesOnRecent;
        private Infragistics.Win.Misc.UltraLabel lblTooltips;
        private Infragistics.Win.Misc.UltraLabel lblNewStylesetDialog;
        private Infragistics.Win.Misc.UltraLabel lblNewStyleComments;
        private Infragistics.Win.Misc.UltraLabel lblCreatePreference;
        private Infragistics.Win.Misc.UltraLabel lblRolePreview;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOffice2007ColorScheme;
        private Infragistics.Win.Misc.UltraLabel lblUseThe;
        private Infragistics.Win.Misc.UltraLabel lblColorScheme;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.optionsBG = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSplashScreen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblRolePreview = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppSplashScreen = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.btnReset = new Infragistics.Win.Misc.UltraButton();
            this.numMaxRecentFiles = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cboPreviewChunkVisibleInRoleEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblPreviewChunkVisibleInRoleEditor = new Infragistics.Win.Misc.UltraLabel();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.chkRoleSelectionTooltips = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboUseThemes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnResetLayouts = new Infragistics.Win.Misc.UltraButton();
            this.lblRecentFiles = new Infragistics.Win.Misc.UltraLabel();
            this.lblDisplayTo = new Infragistics.Win.Misc.UltraLabel();
            this.lblFilesOnRecent = new Infragistics.Win.Misc.UltraLabel();
            this.lblTooltips = new Infragistics.Win.Misc.UltraLabel();
            this.lblNewStylesetDialog = new Infragistics.Win.Misc.UltraLabel();
            this.lblNewStyleComments = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreatePreference = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseThe = new Infragistics.Win.Misc.UltraLabel();
            this.cboOffice2007ColorScheme = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblColorScheme = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.optionsBG)).BeginInit();
            this.optionsBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRecentFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPreviewChunkVisibleInRoleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUseThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOffice2007ColorScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // optionsBG
            // 
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 69);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.optionsBG.Appearance = appearance1;
            this.optionsBG.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2007ControlBorder;
            this.optionsBG.Controls.Add(this.ultraLabel1);
            this.optionsBG.Controls.Add(this.chkSplashScreen);
            this.optionsBG.Controls.Add(this.lblRolePreview);
            this.optionsBG.Controls.Add(this.lblAppSplashScreen);
            this.optionsBG.Controls.Add(this.lblHeader);
            this.optionsBG.Controls.Add(this.btnReset);
            this.optionsBG.Controls.Add(this.numMaxRecentFiles);
            this.optionsBG.Controls.Add(this.cboPreviewChunkVisibleInRoleEditor);
            this.optionsBG.Controls.Add(this.btnCancel);
            this.optionsBG.Controls.Add(this.lblPreviewChunkVisibleInRoleEditor);
            this.optionsBG.Controls.Add(this.btnOK);
            this.optionsBG.Controls.Add(this.chkRoleSelectionTooltips);
            this.optionsBG.Controls.Add(this.cboUseThemes);
            this.optionsBG.Controls.Add(this.btnResetLayouts);
            this.optionsBG.Controls.Add(this.lblRecentFiles);
            this.optionsBG.Controls.Add(this.lblDisplayTo);
            this.optionsBG.Controls.Add(this.lblFilesOnRecent);
            this.optionsBG.Controls.Add(this.lblTooltips);
            this.optionsBG.Controls.Add(this.lblNewStylesetDialog);
            this.optionsBG.Controls.Add(this.lblNewStyleComments);
            this.optionsBG.Controls.Add(this.lblCreatePreference);
            this.optionsBG.Controls.Add(this.lblUseThe);
            this.optionsBG.Controls.Add(this.cboOffice2007ColorScheme);
            this.optionsBG.Controls.Add(this.lblColorScheme);
            this.optionsBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsBG.Location = new System.Drawing.Point(0, 0);
            this.optionsBG.Name = "optionsBG";
            this.optionsBG.Size = new System.Drawing.Size(524, 464);
            this.optionsBG.TabIndex = 27;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(32, 337);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(488, 14);
            this.ultraLabel1.TabIndex = 30;
            this.ultraLabel1.Text = "Office 2007";
            // 
            // chkSplashScreen
            // 
            this.chkSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            appearance3.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Margins;
            this.chkSplashScreen.Appearance = appearance3;
            this.chkSplashScreen.BackColor = System.Drawing.Color.Transparent;
            this.chkSplashScreen.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSplashScreen.Checked = true;
            this.chkSplashScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSplashScreen.Location = new System.Drawing.Point(36, 68);
            this.chkSplashScreen.Name = "chkSplashScreen";
            this.chkSplashScreen.Size = new System.Drawing.Size(484, 23);
            this.chkSplashScreen.TabIndex = 0;
            this.chkSplashScreen.Text = "Show splash screen when application is starting.";
            this.chkSplashScreen.CheckedChanged += new System.EventHandler(this.chkSplashScreen_CheckedChanged);
            // 
            // lblRolePreview
            // 
            this.lblRolePreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblRolePreview.Appearance = appearance4;
            this.lblRolePreview.Location = new System.Drawing.Point(32, 288);
            this.lblRolePreview.Name = "lblRolePreview";
            this.lblRolePreview.Size = new System.Drawing.Size(480, 20);
            this.lblRolePreview.TabIndex = 29;
            this.lblRolePreview.Text = "Role Previews";
            // 
            // lblAppSplashScreen
            // 
            this.lblAppSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblAppSplashScreen.Appearance = appearance5;
            this.lblAppSplashScreen.Location = new System.Drawing.Point(32, 50);
            this.lblAppSplashScreen.Name = "lblAppSplashScreen";
            this.lblAppSplashScreen.Size = new System.Drawing.Size(488, 22);
            this.lblAppSplashScreen.TabIndex = 28;
            this.lblAppSplashScreen.Text = "Application Splash Screen";
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.SizeInPoints = 15F;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(21, 28, 85);
            this.lblHeader.Appearance = appearance6;
            this.lblHeader.Location = new System.Drawing.Point(7, 13);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(513, 31);
            this.lblHeader.TabIndex = 27;
            this.lblHeader.Text = "NetAdvantage AppStylist for Windows Forms Options";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(21, 28, 85);
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            appearance7.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnReset.Appearance = appearance7;
            this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnReset.Font = new System.Drawing.Font("Tahoma", 8F);
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnReset.HotTrackAppearance = appearance8;
            this.btnReset.Location = new System.Drawing.Point(17, 419);
            this.btnReset.Name = "btnReset";
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            this.btnReset.PressedAppearance = appearance9;
            this.btnReset.ShowFocusRect = false;
            this.btnReset.ShowOutline = false;
            this.btnReset.Size = new System.Drawing.Size(72, 22);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "Reset";
            this.btnReset.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // numMaxRecentFiles
            // 
            this.numMaxRecentFiles.Font = new System.Drawing.Font("Tahoma", 8F);
            this.numMaxRecentFiles.Location = new System.Drawing.Point(118, 113);
            this.numMaxRecentFiles.MaskInput = "nn";
            this.numMaxRecentFiles.MaxValue = 99;
            this.numMaxRecentFiles.MinValue = 1;
            this.numMaxRecentFiles.Name = "numMaxRecentFiles";
            this.numMaxRecentFiles.PromptChar = ' ';
            this.numMaxRecentFiles.Size = new System.Drawing.Size(48, 22);
            this.numMaxRecentFiles.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numMaxRecentFiles.TabIndex = 19;
            this.numMaxRecentFiles.ValueChanged += new System.EventHandler(this.numMaxRecentFiles_ValueChanged);
            // 
            // cboPreviewChunkVisibleInRoleEditor
            // 
            this.cboPreviewChunkVisibleInRoleEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboPreviewChunkVisibleInRoleEditor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboPreviewChunkVisibleInRoleEditor.Location = new System.Drawing.Point(248, 312);
            this.cboPreviewChunkVisibleInRoleEditor.Name = "cboPreviewChunkVisibleInRoleEditor";
            this.cboPreviewChunkVisibleInRoleEditor.Size = new System.Drawing.Size(152, 22);
            this.cboPreviewChunkVisibleInRoleEditor.TabIndex = 26;
            this.cboPreviewChunkVisibleInRoleEditor.ValueChanged += new System.EventHandler(this.cboPreviewChunkVisibleInRoleEditor_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(21, 28, 85);
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnCancel.Appearance = appearance10;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
            appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnCancel.HotTrackAppearance = appearance11;
            this.btnCancel.Location = new System.Drawing.Point(434, 419);
            this.btnCancel.Name = "btnCancel";
            appearance12.BorderColor = System.Drawing.Color.Transparent;
            this.btnCancel.PressedAppearance = appearance12;
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(72, 22);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblPreviewChunkVisibleInRoleEditor
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblPreviewChunkVisibleInRoleEditor.Appearance = appearance13;
            this.lblPreviewChunkVisibleInRoleEditor.Location = new System.Drawing.Point(32, 312);
            this.lblPreviewChunkVisibleInRoleEditor.Name = "lblPreviewChunkVisibleInRoleEditor";
            this.lblPreviewChunkVisibleInRoleEditor.Size = new System.Drawing.Size(208, 23);
            this.lblPreviewChunkVisibleInRoleEditor.TabIndex = 25;
            this.lblPreviewChunkVisibleInRoleEditor.Text = "Show Preview in Role Editor:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(21, 28, 85);
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnOK.Appearance = appearance14;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F);
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnOK.HotTrackAppearance = appearance15;
            this.btnOK.Location = new System.Drawing.Point(361, 419);
            this.btnOK.Name = "btnOK";
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            this.btnOK.PressedAppearance = appearance16;
            this.btnOK.ShowFocusRect = false;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(72, 22);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "Save";
            this.btnOK.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkRoleSelectionTooltips
            // 
            this.chkRoleSelectionTooltips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.chkRoleSelectionTooltips.Appearance = appearance17;
            this.chkRoleSelectionTooltips.BackColor = System.Drawing.Color.Transparent;
            this.chkRoleSelectionTooltips.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRoleSelectionTooltips.Checked = true;
            this.chkRoleSelectionTooltips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoleSelectionTooltips.Location = new System.Drawing.Point(36, 160);
            this.chkRoleSelectionTooltips.Name = "chkRoleSelectionTooltips";
            this.chkRoleSelectionTooltips.Size = new System.Drawing.Size(484, 22);
            this.chkRoleSelectionTooltips.TabIndex = 18;
            this.chkRoleSelectionTooltips.Text = "Display role selection tooltips.";
            this.chkRoleSelectionTooltips.CheckedChanged += new System.EventHandler(this.chkRoleSelectionTooltips_CheckedChanged);
            // 
            // cboUseThemes
            // 
            this.cboUseThemes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboUseThemes.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboUseThemes.Location = new System.Drawing.Point(248, 254);
            this.cboUseThemes.Name = "cboUseThemes";
            this.cboUseThemes.Size = new System.Drawing.Size(152, 22);
            this.cboUseThemes.TabIndex = 21;
            this.cboUseThemes.ValueChanged += new System.EventHandler(this.cboUseThemes_ValueChanged);
            // 
            // btnResetLayouts
            // 
            this.btnResetLayouts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(21, 28, 85);
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnResetLayouts.Appearance = appearance18;
            this.btnResetLayouts.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnResetLayouts.Font = new System.Drawing.Font("Tahoma", 8F);
            appearance19.BorderColor = System.Drawing.Color.Transparent;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnResetLayouts.HotTrackAppearance = appearance19;
            this.btnResetLayouts.Location = new System.Drawing.Point(90, 419);
            this.btnResetLayouts.Name = "btnResetLayouts";
            appearance20.BorderColor = System.Drawing.Color.Transparent;
            this.btnResetLayouts.PressedAppearance = appearance20;
            this.btnResetLayouts.ShowFocusRect = false;
            this.btnResetLayouts.ShowOutline = false;
            this.btnResetLayouts.Size = new System.Drawing.Size(93, 22);
            this.btnResetLayouts.TabIndex = 23;
            this.btnResetLayouts.Text = "Reset Layouts";
            this.btnResetLayouts.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnResetLayouts.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnResetLayouts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnResetLayouts.Click += new System.EventHandler(this.btnResetLayouts_Click);
            // 
            // lblRecentFiles
            // 
            this.lblRecentFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblRecentFiles.Appearance = appearance21;
            this.lblRecentFiles.Location = new System.Drawing.Point(32, 97);
            this.lblRecentFiles.Name = "lblRecentFiles";
            this.lblRecentFiles.Size = new System.Drawing.Size(488, 17);
            this.lblRecentFiles.TabIndex = 28;
            this.lblRecentFiles.Text = "Recent Files List";
            // 
            // lblDisplayTo
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblDisplayTo.Appearance = appearance22;
            this.lblDisplayTo.Location = new System.Drawing.Point(32, 115);
            this.lblDisplayTo.Name = "lblDisplayTo";
            this.lblDisplayTo.Size = new System.Drawing.Size(88, 16);
            this.lblDisplayTo.TabIndex = 28;
            this.lblDisplayTo.Text = "Display up to";
            // 
            // lblFilesOnRecent
            // 
            this.lblFilesOnRecent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblFilesOnRecent.Appearance = appearance23;
            this.lblFilesOnRecent.Location = new System.Drawing.Point(168, 115);
            this.lblFilesOnRecent.Name = "lblFilesOnRecent";
            this.lblFilesOnRecent.Size = new System.Drawing.Size(352, 16);
            this.lblFilesOnRecent.TabIndex = 28;
            this.lblFilesOnRecent.Text = "files on the recent files list.";
            // 
            // lblTooltips
            // 
            this.lblTooltips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTooltips.Appearance = appearance24;
            this.lblTooltips.Location = new System.Drawing.Point(32, 144);
            this.lblTooltips.Name = "lblTooltips";
            this.lblTooltips.Size = new System.Drawing.Size(488, 17);
            this.lblTooltips.TabIndex = 28;
            this.lblTooltips.Text = "Tooltips";
            // 
            // lblNewStylesetDialog
            // 
            this.lblNewStylesetDialog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblNewStylesetDialog.Appearance = appearance25;
            this.lblNewStylesetDialog.Location = new System.Drawing.Point(32, 192);
            this.lblNewStylesetDialog.Name = "lblNewStylesetDialog";
            this.lblNewStylesetDialog.Size = new System.Drawing.Size(480, 20);
            this.lblNewStylesetDialog.TabIndex = 28;
            this.lblNewStylesetDialog.Text = "New StyleSet Dialog";
            // 
            // lblNewStyleComments
            // 
            this.lblNewStyleComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblNewStyleComments.Appearance = appearance26;
            this.lblNewStyleComments.Location = new System.Drawing.Point(32, 212);
            this.lblNewStyleComments.Name = "lblNewStyleComments";
            this.lblNewStyleComments.Size = new System.Drawing.Size(480, 36);
            this.lblNewStyleComments.TabIndex = 28;
            this.lblNewStyleComments.Text = "System Themes can be automatically disabled when you create a new StyleSet.  Set " +
                "the default behavior here.";
            // 
            // lblCreatePreference
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblCreatePreference.Appearance = appearance27;
            this.lblCreatePreference.Location = new System.Drawing.Point(32, 256);
            this.lblCreatePreference.Name = "lblCreatePreference";
            this.lblCreatePreference.Size = new System.Drawing.Size(208, 21);
            this.lblCreatePreference.TabIndex = 28;
            this.lblCreatePreference.Text = "When creating a new StyleSet:";
            // 
            // lblUseThe
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblUseThe.Appearance = appearance28;
            this.lblUseThe.Location = new System.Drawing.Point(33, 360);
            this.lblUseThe.Name = "lblUseThe";
            this.lblUseThe.Size = new System.Drawing.Size(64, 23);
            this.lblUseThe.TabIndex = 25;
            this.lblUseThe.Text = "Use the ";
            // 
            // cboOffice2007ColorScheme
            // 
            this.cboOffice2007ColorScheme.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOffice2007ColorScheme.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboOffice2007ColorScheme.Location = new System.Drawing.Point(100, 360);
            this.cboOffice2007ColorScheme.Name = "cboOffice2007ColorScheme";
            this.cboOffice2007ColorScheme.Size = new System.Drawing.Size(104, 22);
            this.cboOffice2007ColorScheme.TabIndex = 21;
            this.cboOffice2007ColorScheme.ValueChanged += new System.EventHandler(this.cboOffice2007ColorScheme_ValueChanged);
            // 
            // lblColorScheme
            // 
            this.lblColorScheme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblColorScheme.Appearance = appearance29;
            this.lblColorScheme.Location = new System.Drawing.Point(208, 360);
            this.lblColorScheme.Name = "lblColorScheme";
            this.lblColorScheme.Size = new System.Drawing.Size(312, 23);
            this.lblColorScheme.TabIndex = 25;
            this.lblColorScheme.Text = "color scheme.";
            // 
            // OptionsDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.ClientSize = new System.Drawing.Size(524, 464);
            this.ControlBox = false;
            this.Controls.Add(this.optionsBG);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AppStylist Options";
            this.Load += new System.EventHandler(this.OptionsDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.optionsBG)).EndInit();
            this.optionsBG.ResumeLayout(false);
            this.optionsBG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRecentFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPreviewChunkVisibleInRoleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUseThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOffice2007ColorScheme)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
