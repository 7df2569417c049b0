#pragma warning disable 1591

namespace Infragistics.Web.AppStyling
{
    partial class CssStyleSegmentBorder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		System.Windows.Forms.OpenFileDialog openFileDialog1;
		System.Windows.Forms.HelpProvider helpProvider1;


		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                UnHookEvents();

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( Infragistics.Web.AppStyling.CssStyleSegmentBorder ) );
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.borderStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor( );
			this.borderColorPlaceHolder = new System.Windows.Forms.Panel( );
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.lblBorder = new Infragistics.Win.Misc.UltraLabel( );
			this.helpProvider1 = new System.Windows.Forms.HelpProvider( );
			this.lblTopBorder = new Infragistics.Win.Misc.UltraLabel( );
			this.borderWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor( );
			this.topborderWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor( );
			this.topborderColorPlaceHolder = new System.Windows.Forms.Panel( );
			this.topborderStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor( );
			this.toplblBorder = new Infragistics.Win.Misc.UltraLabel( );
			this.rightborderWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor( );
			this.rightborderColorPlaceHolder = new System.Windows.Forms.Panel( );
			this.rightborderStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor( );
			this.rightlblBorder = new Infragistics.Win.Misc.UltraLabel( );
			this.bottomborderWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor( );
			this.bottomborderColorPlaceHolder = new System.Windows.Forms.Panel( );
			this.bottomborderStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor( );
			this.bottomlblBorder = new Infragistics.Win.Misc.UltraLabel( );
			this.leftborderWidth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor( );
			this.leftborderColorPlaceHolder = new System.Windows.Forms.Panel( );
			this.leftborderStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor( );
			this.leftlblBorder = new Infragistics.Win.Misc.UltraLabel( );
			((System.ComponentModel.ISupportInitialize)(this.borderStyle)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.borderWidth)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.topborderWidth)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.topborderStyle)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.rightborderWidth)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.rightborderStyle)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.bottomborderWidth)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.bottomborderStyle)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.leftborderWidth)).BeginInit( );
			((System.ComponentModel.ISupportInitialize)(this.leftborderStyle)).BeginInit( );
			this.SuspendLayout();
			// 
			// borderStyle
			// 
			this.borderStyle.AccessibleDescription = ((string)(resources.GetObject("borderStyle.AccessibleDescription")));
			this.borderStyle.AccessibleName = ((string)(resources.GetObject("borderStyle.AccessibleName")));
			this.borderStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("borderStyle.Anchor")));
			this.borderStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borderStyle.BackgroundImage")));
			this.borderStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("borderStyle.Dock")));
			this.borderStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.borderStyle.Enabled = ((bool)(resources.GetObject("borderStyle.Enabled")));
			this.borderStyle.Font = ((System.Drawing.Font)(resources.GetObject("borderStyle.Font")));
			this.helpProvider1.SetHelpKeyword(this.borderStyle, resources.GetString("borderStyle.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.borderStyle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("borderStyle.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.borderStyle, resources.GetString("borderStyle.HelpString"));
			this.borderStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("borderStyle.ImeMode")));
			this.borderStyle.Location = ((System.Drawing.Point)(resources.GetObject("borderStyle.Location")));
			this.borderStyle.Name = "borderStyle";
			this.borderStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("borderStyle.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.borderStyle, ((bool)(resources.GetObject("borderStyle.ShowHelp"))));
			this.borderStyle.Size = ((System.Drawing.Size)(resources.GetObject("borderStyle.Size")));
			this.borderStyle.TabIndex = ((int)(resources.GetObject("borderStyle.TabIndex")));
			this.borderStyle.Text = resources.GetString("borderStyle.Text");
			this.borderStyle.Visible = ((bool)(resources.GetObject("borderStyle.Visible")));
			// 
			// borderColorPlaceHolder
			// 
			this.borderColorPlaceHolder.AccessibleDescription = ((string)(resources.GetObject("borderColorPlaceHolder.AccessibleDescription")));
			this.borderColorPlaceHolder.AccessibleName = ((string)(resources.GetObject("borderColorPlaceHolder.AccessibleName")));
			this.borderColorPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("borderColorPlaceHolder.Anchor")));
			this.borderColorPlaceHolder.AutoScroll = ((bool)(resources.GetObject("borderColorPlaceHolder.AutoScroll")));
			this.borderColorPlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("borderColorPlaceHolder.AutoScrollMargin")));
			this.borderColorPlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("borderColorPlaceHolder.AutoScrollMinSize")));
			this.borderColorPlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borderColorPlaceHolder.BackgroundImage")));
			this.borderColorPlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("borderColorPlaceHolder.Dock")));
			this.borderColorPlaceHolder.Enabled = ((bool)(resources.GetObject("borderColorPlaceHolder.Enabled")));
			this.borderColorPlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("borderColorPlaceHolder.Font")));
			this.helpProvider1.SetHelpKeyword(this.borderColorPlaceHolder, resources.GetString("borderColorPlaceHolder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.borderColorPlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("borderColorPlaceHolder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.borderColorPlaceHolder, resources.GetString("borderColorPlaceHolder.HelpString"));
			this.borderColorPlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("borderColorPlaceHolder.ImeMode")));
			this.borderColorPlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("borderColorPlaceHolder.Location")));
			this.borderColorPlaceHolder.Name = "borderColorPlaceHolder";
			this.borderColorPlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("borderColorPlaceHolder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.borderColorPlaceHolder, ((bool)(resources.GetObject("borderColorPlaceHolder.ShowHelp"))));
			this.borderColorPlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("borderColorPlaceHolder.Size")));
			this.borderColorPlaceHolder.TabIndex = ((int)(resources.GetObject("borderColorPlaceHolder.TabIndex")));
			this.borderColorPlaceHolder.Text = resources.GetString("borderColorPlaceHolder.Text");
			this.borderColorPlaceHolder.Visible = ((bool)(resources.GetObject("borderColorPlaceHolder.Visible")));
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
			this.openFileDialog1.Title = resources.GetString("openFileDialog1.Title");
			// 
			// lblBorder
			// 
			this.lblBorder.AccessibleDescription = ((string)(resources.GetObject("lblBorder.AccessibleDescription")));
			this.lblBorder.AccessibleName = ((string)(resources.GetObject("lblBorder.AccessibleName")));
			this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblBorder.Anchor")));
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.lblBorder.Appearance = appearance1;
			this.lblBorder.AutoSize = ((bool)(resources.GetObject("lblBorder.AutoSize")));
			this.lblBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblBorder.BackgroundImage")));
			this.lblBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblBorder.Dock")));
			this.lblBorder.Enabled = ((bool)(resources.GetObject("lblBorder.Enabled")));
			this.lblBorder.Font = ((System.Drawing.Font)(resources.GetObject("lblBorder.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblBorder, resources.GetString("lblBorder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblBorder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBorder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblBorder, resources.GetString("lblBorder.HelpString"));
			this.lblBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblBorder.ImeMode")));
			this.lblBorder.Location = ((System.Drawing.Point)(resources.GetObject("lblBorder.Location")));
			this.lblBorder.Name = "lblBorder";
			this.lblBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblBorder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblBorder, ((bool)(resources.GetObject("lblBorder.ShowHelp"))));
			this.lblBorder.Size = ((System.Drawing.Size)(resources.GetObject("lblBorder.Size")));
			this.lblBorder.TabIndex = ((int)(resources.GetObject("lblBorder.TabIndex")));
			this.lblBorder.Text = resources.GetString("lblBorder.Text");
			this.lblBorder.Visible = ((bool)(resources.GetObject("lblBorder.Visible")));
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
			// 
			// lblTopBorder
			// 
			this.lblTopBorder.AccessibleDescription = ((string)(resources.GetObject("lblTopBorder.AccessibleDescription")));
			this.lblTopBorder.AccessibleName = ((string)(resources.GetObject("lblTopBorder.AccessibleName")));
			this.lblTopBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTopBorder.Anchor")));
			this.lblTopBorder.AutoSize = ((bool)(resources.GetObject("lblTopBorder.AutoSize")));
			this.lblTopBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTopBorder.BackgroundImage")));
			this.lblTopBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTopBorder.Dock")));
			this.lblTopBorder.Enabled = ((bool)(resources.GetObject("lblTopBorder.Enabled")));
			this.lblTopBorder.Font = ((System.Drawing.Font)(resources.GetObject("lblTopBorder.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblTopBorder, resources.GetString("lblTopBorder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblTopBorder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTopBorder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblTopBorder, resources.GetString("lblTopBorder.HelpString"));
			this.lblTopBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTopBorder.ImeMode")));
			this.lblTopBorder.Location = ((System.Drawing.Point)(resources.GetObject("lblTopBorder.Location")));
			this.lblTopBorder.Name = "lblTopBorder";
			this.lblTopBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTopBorder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblTopBorder, ((bool)(resources.GetObject("lblTopBorder.ShowHelp"))));
			this.lblTopBorder.Size = ((System.Drawing.Size)(resources.GetObject("lblTopBorder.Size")));
			this.lblTopBorder.TabIndex = ((int)(resources.GetObject("lblTopBorder.TabIndex")));
			this.lblTopBorder.Text = resources.GetString("lblTopBorder.Text");
			this.lblTopBorder.Visible = ((bool)(resources.GetObject("lblTopBorder.Visible")));
			// 
			// borderWidth
			// 
			this.borderWidth.AccessibleDescription = ((string)(resources.GetObject("borderWidth.AccessibleDescription")));
			this.borderWidth.AccessibleName = ((string)(resources.GetObject("borderWidth.AccessibleName")));
			this.borderWidth.AlwaysInEditMode = true;
			this.borderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("borderWidth.Anchor")));
			this.borderWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("borderWidth.BackgroundImage")));
			this.borderWidth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.borderWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("borderWidth.Dock")));
			this.borderWidth.Enabled = ((bool)(resources.GetObject("borderWidth.Enabled")));
			this.borderWidth.Font = ((System.Drawing.Font)(resources.GetObject("borderWidth.Font")));
			this.helpProvider1.SetHelpKeyword(this.borderWidth, resources.GetString("borderWidth.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.borderWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("borderWidth.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.borderWidth, resources.GetString("borderWidth.HelpString"));
			this.borderWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("borderWidth.ImeMode")));
			this.borderWidth.Location = ((System.Drawing.Point)(resources.GetObject("borderWidth.Location")));
			this.borderWidth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.borderWidth.Name = "borderWidth";
			this.borderWidth.Nullable = true;
			this.borderWidth.NullText = "Empty";
			this.borderWidth.PromptChar = ' ';
			this.borderWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("borderWidth.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.borderWidth, ((bool)(resources.GetObject("borderWidth.ShowHelp"))));
			this.borderWidth.Size = ((System.Drawing.Size)(resources.GetObject("borderWidth.Size")));
			this.borderWidth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.borderWidth.TabIndex = ((int)(resources.GetObject("borderWidth.TabIndex")));
			this.borderWidth.Visible = ((bool)(resources.GetObject("borderWidth.Visible")));
			// 
			// topborderWidth
			// 
			this.topborderWidth.AccessibleDescription = ((string)(resources.GetObject("topborderWidth.AccessibleDescription")));
			this.topborderWidth.AccessibleName = ((string)(resources.GetObject("topborderWidth.AccessibleName")));
			this.topborderWidth.AlwaysInEditMode = true;
			this.topborderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("topborderWidth.Anchor")));
			this.topborderWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topborderWidth.BackgroundImage")));
			this.topborderWidth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.topborderWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("topborderWidth.Dock")));
			this.topborderWidth.Enabled = ((bool)(resources.GetObject("topborderWidth.Enabled")));
			this.topborderWidth.Font = ((System.Drawing.Font)(resources.GetObject("topborderWidth.Font")));
			this.helpProvider1.SetHelpKeyword(this.topborderWidth, resources.GetString("topborderWidth.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.topborderWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("topborderWidth.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.topborderWidth, resources.GetString("topborderWidth.HelpString"));
			this.topborderWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("topborderWidth.ImeMode")));
			this.topborderWidth.Location = ((System.Drawing.Point)(resources.GetObject("topborderWidth.Location")));
			this.topborderWidth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.topborderWidth.Name = "topborderWidth";
			this.topborderWidth.Nullable = true;
			this.topborderWidth.NullText = "Empty";
			this.topborderWidth.PromptChar = ' ';
			this.topborderWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("topborderWidth.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.topborderWidth, ((bool)(resources.GetObject("topborderWidth.ShowHelp"))));
			this.topborderWidth.Size = ((System.Drawing.Size)(resources.GetObject("topborderWidth.Size")));
			this.topborderWidth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.topborderWidth.TabIndex = ((int)(resources.GetObject("topborderWidth.TabIndex")));
			this.topborderWidth.Visible = ((bool)(resources.GetObject("topborderWidth.Visible")));
			// 
			// topborderColorPlaceHolder
			// 
			this.topborderColorPlaceHolder.AccessibleDescription = ((string)(resources.GetObject("topborderColorPlaceHolder.AccessibleDescription")));
			this.topborderColorPlaceHolder.AccessibleName = ((string)(resources.GetObject("topborderColorPlaceHolder.AccessibleName")));
			this.topborderColorPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("topborderColorPlaceHolder.Anchor")));
			this.topborderColorPlaceHolder.AutoScroll = ((bool)(resources.GetObject("topborderColorPlaceHolder.AutoScroll")));
			this.topborderColorPlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("topborderColorPlaceHolder.AutoScrollMargin")));
			this.topborderColorPlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("topborderColorPlaceHolder.AutoScrollMinSize")));
			this.topborderColorPlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topborderColorPlaceHolder.BackgroundImage")));
			this.topborderColorPlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("topborderColorPlaceHolder.Dock")));
			this.topborderColorPlaceHolder.Enabled = ((bool)(resources.GetObject("topborderColorPlaceHolder.Enabled")));
			this.topborderColorPlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("topborderColorPlaceHolder.Font")));
			this.helpProvider1.SetHelpKeyword(this.topborderColorPlaceHolder, resources.GetString("topborderColorPlaceHolder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.topborderColorPlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("topborderColorPlaceHolder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.topborderColorPlaceHolder, resources.GetString("topborderColorPlaceHolder.HelpString"));
			this.topborderColorPlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("topborderColorPlaceHolder.ImeMode")));
			this.topborderColorPlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("topborderColorPlaceHolder.Location")));
			this.topborderColorPlaceHolder.Name = "topborderColorPlaceHolder";
			this.topborderColorPlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("topborderColorPlaceHolder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.topborderColorPlaceHolder, ((bool)(resources.GetObject("topborderColorPlaceHolder.ShowHelp"))));
			this.topborderColorPlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("topborderColorPlaceHolder.Size")));
			this.topborderColorPlaceHolder.TabIndex = ((int)(resources.GetObject("topborderColorPlaceHolder.TabIndex")));
			this.topborderColorPlaceHolder.Text = resources.GetString("topborderColorPlaceHolder.Text");
			this.topborderColorPlaceHolder.Visible = ((bool)(resources.GetObject("topborderColorPlaceHolder.Visible")));
			// 
			// topborderStyle
			// 
			this.topborderStyle.AccessibleDescription = ((string)(resources.GetObject("topborderStyle.AccessibleDescription")));
			this.topborderStyle.AccessibleName = ((string)(resources.GetObject("topborderStyle.AccessibleName")));
			this.topborderStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("topborderStyle.Anchor")));
			this.topborderStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topborderStyle.BackgroundImage")));
			this.topborderStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("topborderStyle.Dock")));
			this.topborderStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.topborderStyle.Enabled = ((bool)(resources.GetObject("topborderStyle.Enabled")));
			this.topborderStyle.Font = ((System.Drawing.Font)(resources.GetObject("topborderStyle.Font")));
			this.helpProvider1.SetHelpKeyword(this.topborderStyle, resources.GetString("topborderStyle.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.topborderStyle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("topborderStyle.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.topborderStyle, resources.GetString("topborderStyle.HelpString"));
			this.topborderStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("topborderStyle.ImeMode")));
			this.topborderStyle.Location = ((System.Drawing.Point)(resources.GetObject("topborderStyle.Location")));
			this.topborderStyle.Name = "topborderStyle";
			this.topborderStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("topborderStyle.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.topborderStyle, ((bool)(resources.GetObject("topborderStyle.ShowHelp"))));
			this.topborderStyle.Size = ((System.Drawing.Size)(resources.GetObject("topborderStyle.Size")));
			this.topborderStyle.TabIndex = ((int)(resources.GetObject("topborderStyle.TabIndex")));
			this.topborderStyle.Text = resources.GetString("topborderStyle.Text");
			this.topborderStyle.Visible = ((bool)(resources.GetObject("topborderStyle.Visible")));
			// 
			// toplblBorder
			// 
			this.toplblBorder.AccessibleDescription = ((string)(resources.GetObject("toplblBorder.AccessibleDescription")));
			this.toplblBorder.AccessibleName = ((string)(resources.GetObject("toplblBorder.AccessibleName")));
			this.toplblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toplblBorder.Anchor")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.toplblBorder.Appearance = appearance2;
			this.toplblBorder.AutoSize = ((bool)(resources.GetObject("toplblBorder.AutoSize")));
			this.toplblBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toplblBorder.BackgroundImage")));
			this.toplblBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toplblBorder.Dock")));
			this.toplblBorder.Enabled = ((bool)(resources.GetObject("toplblBorder.Enabled")));
			this.toplblBorder.Font = ((System.Drawing.Font)(resources.GetObject("toplblBorder.Font")));
			this.helpProvider1.SetHelpKeyword(this.toplblBorder, resources.GetString("toplblBorder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.toplblBorder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toplblBorder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.toplblBorder, resources.GetString("toplblBorder.HelpString"));
			this.toplblBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toplblBorder.ImeMode")));
			this.toplblBorder.Location = ((System.Drawing.Point)(resources.GetObject("toplblBorder.Location")));
			this.toplblBorder.Name = "toplblBorder";
			this.toplblBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toplblBorder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.toplblBorder, ((bool)(resources.GetObject("toplblBorder.ShowHelp"))));
			this.toplblBorder.Size = ((System.Drawing.Size)(resources.GetObject("toplblBorder.Size")));
			this.toplblBorder.TabIndex = ((int)(resources.GetObject("toplblBorder.TabIndex")));
			this.toplblBorder.Text = resources.GetString("toplblBorder.Text");
			this.toplblBorder.Visible = ((bool)(resources.GetObject("toplblBorder.Visible")));
			// 
			// rightborderWidth
			// 
			this.rightborderWidth.AccessibleDescription = ((string)(resources.GetObject("rightborderWidth.AccessibleDescription")));
			this.rightborderWidth.AccessibleName = ((string)(resources.GetObject("rightborderWidth.AccessibleName")));
			this.rightborderWidth.AlwaysInEditMode = true;
			this.rightborderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rightborderWidth.Anchor")));
			this.rightborderWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightborderWidth.BackgroundImage")));
			this.rightborderWidth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.rightborderWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rightborderWidth.Dock")));
			this.rightborderWidth.Enabled = ((bool)(resources.GetObject("rightborderWidth.Enabled")));
			this.rightborderWidth.Font = ((System.Drawing.Font)(resources.GetObject("rightborderWidth.Font")));
			this.helpProvider1.SetHelpKeyword(this.rightborderWidth, resources.GetString("rightborderWidth.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.rightborderWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rightborderWidth.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.rightborderWidth, resources.GetString("rightborderWidth.HelpString"));
			this.rightborderWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rightborderWidth.ImeMode")));
			this.rightborderWidth.Location = ((System.Drawing.Point)(resources.GetObject("rightborderWidth.Location")));
			this.rightborderWidth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.rightborderWidth.Name = "rightborderWidth";
			this.rightborderWidth.Nullable = true;
			this.rightborderWidth.NullText = "Empty";
			this.rightborderWidth.PromptChar = ' ';
			this.rightborderWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rightborderWidth.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.rightborderWidth, ((bool)(resources.GetObject("rightborderWidth.ShowHelp"))));
			this.rightborderWidth.Size = ((System.Drawing.Size)(resources.GetObject("rightborderWidth.Size")));
			this.rightborderWidth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.rightborderWidth.TabIndex = ((int)(resources.GetObject("rightborderWidth.TabIndex")));
			this.rightborderWidth.Visible = ((bool)(resources.GetObject("rightborderWidth.Visible")));
			// 
			// rightborderColorPlaceHolder
			// 
			this.rightborderColorPlaceHolder.AccessibleDescription = ((string)(resources.GetObject("rightborderColorPlaceHolder.AccessibleDescription")));
			this.rightborderColorPlaceHolder.AccessibleName = ((string)(resources.GetObject("rightborderColorPlaceHolder.AccessibleName")));
			this.rightborderColorPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rightborderColorPlaceHolder.Anchor")));
			this.rightborderColorPlaceHolder.AutoScroll = ((bool)(resources.GetObject("rightborderColorPlaceHolder.AutoScroll")));
			this.rightborderColorPlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("rightborderColorPlaceHolder.AutoScrollMargin")));
			this.rightborderColorPlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("rightborderColorPlaceHolder.AutoScrollMinSize")));
			this.rightborderColorPlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightborderColorPlaceHolder.BackgroundImage")));
			this.rightborderColorPlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rightborderColorPlaceHolder.Dock")));
			this.rightborderColorPlaceHolder.Enabled = ((bool)(resources.GetObject("rightborderColorPlaceHolder.Enabled")));
			this.rightborderColorPlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("rightborderColorPlaceHolder.Font")));
			this.helpProvider1.SetHelpKeyword(this.rightborderColorPlaceHolder, resources.GetString("rightborderColorPlaceHolder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.rightborderColorPlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rightborderColorPlaceHolder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.rightborderColorPlaceHolder, resources.GetString("rightborderColorPlaceHolder.HelpString"));
			this.rightborderColorPlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rightborderColorPlaceHolder.ImeMode")));
			this.rightborderColorPlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("rightborderColorPlaceHolder.Location")));
			this.rightborderColorPlaceHolder.Name = "rightborderColorPlaceHolder";
			this.rightborderColorPlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rightborderColorPlaceHolder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.rightborderColorPlaceHolder, ((bool)(resources.GetObject("rightborderColorPlaceHolder.ShowHelp"))));
			this.rightborderColorPlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("rightborderColorPlaceHolder.Size")));
			this.rightborderColorPlaceHolder.TabIndex = ((int)(resources.GetObject("rightborderColorPlaceHolder.TabIndex")));
			this.rightborderColorPlaceHolder.Text = resources.GetString("rightborderColorPlaceHolder.Text");
			this.rightborderColorPlaceHolder.Visible = ((bool)(resources.GetObject("rightborderColorPlaceHolder.Visible")));
			// 
			// rightborderStyle
			// 
			this.rightborderStyle.AccessibleDescription = ((string)(resources.GetObject("rightborderStyle.AccessibleDescription")));
			this.rightborderStyle.AccessibleName = ((string)(resources.GetObject("rightborderStyle.AccessibleName")));
			this.rightborderStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rightborderStyle.Anchor")));
			this.rightborderStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightborderStyle.BackgroundImage")));
			this.rightborderStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rightborderStyle.Dock")));
			this.rightborderStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.rightborderStyle.Enabled = ((bool)(resources.GetObject("rightborderStyle.Enabled")));
			this.rightborderStyle.Font = ((System.Drawing.Font)(resources.GetObject("rightborderStyle.Font")));
			this.helpProvider1.SetHelpKeyword(this.rightborderStyle, resources.GetString("rightborderStyle.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.rightborderStyle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rightborderStyle.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.rightborderStyle, resources.GetString("rightborderStyle.HelpString"));
			this.rightborderStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rightborderStyle.ImeMode")));
			this.rightborderStyle.Location = ((System.Drawing.Point)(resources.GetObject("rightborderStyle.Location")));
			this.rightborderStyle.Name = "rightborderStyle";
			this.rightborderStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rightborderStyle.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.rightborderStyle, ((bool)(resources.GetObject("rightborderStyle.ShowHelp"))));
			this.rightborderStyle.Size = ((System.Drawing.Size)(resources.GetObject("rightborderStyle.Size")));
			this.rightborderStyle.TabIndex = ((int)(resources.GetObject("rightborderStyle.TabIndex")));
			this.rightborderStyle.Text = resources.GetString("rightborderStyle.Text");
			this.rightborderStyle.Visible = ((bool)(resources.GetObject("rightborderStyle.Visible")));
			// 
			// rightlblBorder
			// 
			this.rightlblBorder.AccessibleDescription = ((string)(resources.GetObject("rightlblBorder.AccessibleDescription")));
			this.rightlblBorder.AccessibleName = ((string)(resources.GetObject("rightlblBorder.AccessibleName")));
			this.rightlblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rightlblBorder.Anchor")));
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.rightlblBorder.Appearance = appearance3;
			this.rightlblBorder.AutoSize = ((bool)(resources.GetObject("rightlblBorder.AutoSize")));
			this.rightlblBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightlblBorder.BackgroundImage")));
			this.rightlblBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rightlblBorder.Dock")));
			this.rightlblBorder.Enabled = ((bool)(resources.GetObject("rightlblBorder.Enabled")));
			this.rightlblBorder.Font = ((System.Drawing.Font)(resources.GetObject("rightlblBorder.Font")));
			this.helpProvider1.SetHelpKeyword(this.rightlblBorder, resources.GetString("rightlblBorder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.rightlblBorder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rightlblBorder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.rightlblBorder, resources.GetString("rightlblBorder.HelpString"));
			this.rightlblBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rightlblBorder.ImeMode")));
			this.rightlblBorder.Location = ((System.Drawing.Point)(resources.GetObject("rightlblBorder.Location")));
			this.rightlblBorder.Name = "rightlblBorder";
			this.rightlblBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rightlblBorder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.rightlblBorder, ((bool)(resources.GetObject("rightlblBorder.ShowHelp"))));
			this.rightlblBorder.Size = ((System.Drawing.Size)(resources.GetObject("rightlblBorder.Size")));
			this.rightlblBorder.TabIndex = ((int)(resources.GetObject("rightlblBorder.TabIndex")));
			this.rightlblBorder.Text = resources.GetString("rightlblBorder.Text");
			this.rightlblBorder.Visible = ((bool)(resources.GetObject("rightlblBorder.Visible")));
			// 
			// bottomborderWidth
			// 
			this.bottomborderWidth.AccessibleDescription = ((string)(resources.GetObject("bottomborderWidth.AccessibleDescription")));
			this.bottomborderWidth.AccessibleName = ((string)(resources.GetObject("bottomborderWidth.AccessibleName")));
			this.bottomborderWidth.AlwaysInEditMode = true;
			this.bottomborderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottomborderWidth.Anchor")));
			this.bottomborderWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomborderWidth.BackgroundImage")));
			this.bottomborderWidth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.bottomborderWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottomborderWidth.Dock")));
			this.bottomborderWidth.Enabled = ((bool)(resources.GetObject("bottomborderWidth.Enabled")));
			this.bottomborderWidth.Font = ((System.Drawing.Font)(resources.GetObject("bottomborderWidth.Font")));
			this.helpProvider1.SetHelpKeyword(this.bottomborderWidth, resources.GetString("bottomborderWidth.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.bottomborderWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottomborderWidth.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.bottomborderWidth, resources.GetString("bottomborderWidth.HelpString"));
			this.bottomborderWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottomborderWidth.ImeMode")));
			this.bottomborderWidth.Location = ((System.Drawing.Point)(resources.GetObject("bottomborderWidth.Location")));
			this.bottomborderWidth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.bottomborderWidth.Name = "bottomborderWidth";
			this.bottomborderWidth.Nullable = true;
			this.bottomborderWidth.NullText = "Empty";
			this.bottomborderWidth.PromptChar = ' ';
			this.bottomborderWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottomborderWidth.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.bottomborderWidth, ((bool)(resources.GetObject("bottomborderWidth.ShowHelp"))));
			this.bottomborderWidth.Size = ((System.Drawing.Size)(resources.GetObject("bottomborderWidth.Size")));
			this.bottomborderWidth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.bottomborderWidth.TabIndex = ((int)(resources.GetObject("bottomborderWidth.TabIndex")));
			this.bottomborderWidth.Visible = ((bool)(resources.GetObject("bottomborderWidth.Visible")));
			// 
			// bottomborderColorPlaceHolder
			// 
			this.bottomborderColorPlaceHolder.AccessibleDescription = ((string)(resources.GetObject("bottomborderColorPlaceHolder.AccessibleDescription")));
			this.bottomborderColorPlaceHolder.AccessibleName = ((string)(resources.GetObject("bottomborderColorPlaceHolder.AccessibleName")));
			this.bottomborderColorPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottomborderColorPlaceHolder.Anchor")));
			this.bottomborderColorPlaceHolder.AutoScroll = ((bool)(resources.GetObject("bottomborderColorPlaceHolder.AutoScroll")));
			this.bottomborderColorPlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("bottomborderColorPlaceHolder.AutoScrollMargin")));
			this.bottomborderColorPlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("bottomborderColorPlaceHolder.AutoScrollMinSize")));
			this.bottomborderColorPlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomborderColorPlaceHolder.BackgroundImage")));
			this.bottomborderColorPlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottomborderColorPlaceHolder.Dock")));
			this.bottomborderColorPlaceHolder.Enabled = ((bool)(resources.GetObject("bottomborderColorPlaceHolder.Enabled")));
			this.bottomborderColorPlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("bottomborderColorPlaceHolder.Font")));
			this.helpProvider1.SetHelpKeyword(this.bottomborderColorPlaceHolder, resources.GetString("bottomborderColorPlaceHolder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.bottomborderColorPlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottomborderColorPlaceHolder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.bottomborderColorPlaceHolder, resources.GetString("bottomborderColorPlaceHolder.HelpString"));
			this.bottomborderColorPlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottomborderColorPlaceHolder.ImeMode")));
			this.bottomborderColorPlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("bottomborderColorPlaceHolder.Location")));
			this.bottomborderColorPlaceHolder.Name = "bottomborderColorPlaceHolder";
			this.bottomborderColorPlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottomborderColorPlaceHolder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.bottomborderColorPlaceHolder, ((bool)(resources.GetObject("bottomborderColorPlaceHolder.ShowHelp"))));
			this.bottomborderColorPlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("bottomborderColorPlaceHolder.Size")));
			this.bottomborderColorPlaceHolder.TabIndex = ((int)(resources.GetObject("bottomborderColorPlaceHolder.TabIndex")));
			this.bottomborderColorPlaceHolder.Text = resources.GetString("bottomborderColorPlaceHolder.Text");
			this.bottomborderColorPlaceHolder.Visible = ((bool)(resources.GetObject("bottomborderColorPlaceHolder.Visible")));
			// 
			// bottomborderStyle
			// 
			this.bottomborderStyle.AccessibleDescription = ((string)(resources.GetObject("bottomborderStyle.AccessibleDescription")));
			this.bottomborderStyle.AccessibleName = ((string)(resources.GetObject("bottomborderStyle.AccessibleName")));
			this.bottomborderStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottomborderStyle.Anchor")));
			this.bottomborderStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomborderStyle.BackgroundImage")));
			this.bottomborderStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottomborderStyle.Dock")));
			this.bottomborderStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.bottomborderStyle.Enabled = ((bool)(resources.GetObject("bottomborderStyle.Enabled")));
			this.bottomborderStyle.Font = ((System.Drawing.Font)(resources.GetObject("bottomborderStyle.Font")));
			this.helpProvider1.SetHelpKeyword(this.bottomborderStyle, resources.GetString("bottomborderStyle.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.bottomborderStyle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottomborderStyle.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.bottomborderStyle, resources.GetString("bottomborderStyle.HelpString"));
			this.bottomborderStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottomborderStyle.ImeMode")));
			this.bottomborderStyle.Location = ((System.Drawing.Point)(resources.GetObject("bottomborderStyle.Location")));
			this.bottomborderStyle.Name = "bottomborderStyle";
			this.bottomborderStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottomborderStyle.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.bottomborderStyle, ((bool)(resources.GetObject("bottomborderStyle.ShowHelp"))));
			this.bottomborderStyle.Size = ((System.Drawing.Size)(resources.GetObject("bottomborderStyle.Size")));
			this.bottomborderStyle.TabIndex = ((int)(resources.GetObject("bottomborderStyle.TabIndex")));
			this.bottomborderStyle.Text = resources.GetString("bottomborderStyle.Text");
			this.bottomborderStyle.Visible = ((bool)(resources.GetObject("bottomborderStyle.Visible")));
			// 
			// bottomlblBorder
			// 
			this.bottomlblBorder.AccessibleDescription = ((string)(resources.GetObject("bottomlblBorder.AccessibleDescription")));
			this.bottomlblBorder.AccessibleName = ((string)(resources.GetObject("bottomlblBorder.AccessibleName")));
			this.bottomlblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottomlblBorder.Anchor")));
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
			appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
			this.bottomlblBorder.Appearance = appearance4;
			this.bottomlblBorder.AutoSize = ((bool)(resources.GetObject("bottomlblBorder.AutoSize")));
			this.bottomlblBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomlblBorder.BackgroundImage")));
			this.bottomlblBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottomlblBorder.Dock")));
			this.bottomlblBorder.Enabled = ((bool)(resources.GetObject("bottomlblBorder.Enabled")));
			this.bottomlblBorder.Font = ((System.Drawing.Font)(resources.GetObject("bottomlblBorder.Font")));
			this.helpProvider1.SetHelpKeyword(this.bottomlblBorder, resources.GetString("bottomlblBorder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.bottomlblBorder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottomlblBorder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.bottomlblBorder, resources.GetString("bottomlblBorder.HelpString"));
			this.bottomlblBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottomlblBorder.ImeMode")));
			this.bottomlblBorder.Location = ((System.Drawing.Point)(resources.GetObject("bottomlblBorder.Location")));
			this.bottomlblBorder.Name = "bottomlblBorder";
			this.bottomlblBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottomlblBorder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.bottomlblBorder, ((bool)(resources.GetObject("bottomlblBorder.ShowHelp"))));
			this.bottomlblBorder.Size = ((System.Drawing.Size)(resources.GetObject("bottomlblBorder.Size")));
			this.bottomlblBorder.TabIndex = ((int)(resources.GetObject("bottomlblBorder.TabIndex")));
			this.bottomlblBorder.Text = resources.GetString("bottomlblBorder.Text");
			this.bottomlblBorder.Visible = ((bool)(resources.GetObject("bottomlblBorder.Visible")));
			// 
			// leftborderWidth
			// 
			this.leftborderWidth.AccessibleDescription = ((string)(resources.GetObject("leftborderWidth.AccessibleDescription")));
			this.leftborderWidth.AccessibleName = ((string)(resources.GetObject("leftborderWidth.AccessibleName")));
			this.leftborderWidth.AlwaysInEditMode = true;
			this.leftborderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftborderWidth.Anchor")));
			this.leftborderWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftborderWidth.BackgroundImage")));
			this.leftborderWidth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.leftborderWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("leftborderWidth.Dock")));
			this.leftborderWidth.Enabled = ((bool)(resources.GetObject("leftborderWidth.Enabled")));
			this.leftborderWidth.Font = ((System.Drawing.Font)(resources.GetObject("leftborderWidth.Font")));
			this.helpProvider1.SetHelpKeyword(this.leftborderWidth, resources.GetString("leftborderWidth.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.leftborderWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leftborderWidth.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.leftborderWidth, resources.GetString("leftborderWidth.HelpString"));
			this.leftborderWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("leftborderWidth.ImeMode")));
			this.leftborderWidth.Location = ((System.Drawing.Point)(resources.GetObject("leftborderWidth.Location")));
			this.leftborderWidth.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.leftborderWidth.Name = "leftborderWidth";
			this.leftborderWidth.Nullable = true;
			this.leftborderWidth.NullText = "Empty";
			this.leftborderWidth.PromptChar = ' ';
			this.leftborderWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("leftborderWidth.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.leftborderWidth, ((bool)(resources.GetObject("leftborderWidth.ShowHelp"))));
			this.leftborderWidth.Size = ((System.Drawing.Size)(resources.GetObject("leftborderWidth.Size")));
			this.leftborderWidth.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.leftborderWidth.TabIndex = ((int)(resources.GetObject("leftborderWidth.TabIndex")));
			this.leftborderWidth.Visible = ((bool)(resources.GetObject("leftborderWidth.Visible")));
			// 
			// leftborderColorPlaceHolder
			// 
			this.leftborderColorPlaceHolder.AccessibleDescription = ((string)(resources.GetObject("leftborderColorPlaceHolder.AccessibleDescription")));
			this.leftborderColorPlaceHolder.AccessibleName = ((string)(resources.GetObject("leftborderColorPlaceHolder.AccessibleName")));
			this.leftborderColorPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftborderColorPlaceHolder.Anchor")));
			this.leftborderColorPlaceHolder.AutoScroll = ((bool)(resources.GetObject("leftborderColorPlaceHolder.AutoScroll")));
			this.leftborderColorPlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("leftborderColorPlaceHolder.AutoScrollMargin")));
			this.leftborderColorPlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("leftborderColorPlaceHolder.AutoScrollMinSize")));
			this.leftborderColorPlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftborderColorPlaceHolder.BackgroundImage")));
			this.leftborderColorPlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("leftborderColorPlaceHolder.Dock")));
			this.leftborderColorPlaceHolder.Enabled = ((bool)(resources.GetObject("leftborderColorPlaceHolder.Enabled")));
			this.leftborderColorPlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("leftborderColorPlaceHolder.Font")));
			this.helpProvider1.SetHelpKeyword(this.leftborderColorPlaceHolder, resources.GetString("leftborderColorPlaceHolder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.leftborderColorPlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leftborderColorPlaceHolder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.leftborderColorPlaceHolder, resources.GetString("leftborderColorPlaceHolder.HelpString"));
			this.leftborderColorPlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("leftborderColorPlaceHolder.ImeMode")));
			this.leftborderColorPlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("leftborderColorPlaceHolder.Location")));
			this.leftborderColorPlaceHolder.Name = "leftborderColorPlaceHolder";
			this.leftborderColorPlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("leftborderColorPlaceHolder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.leftborderColorPlaceHolder, ((bool)(resources.GetObject("leftborderColorPlaceHolder.ShowHelp"))));
			this.leftborderColorPlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("leftborderColorPlaceHolder.Size")));
			this.leftborderColorPlaceHolder.TabIndex = ((int)(resources.GetObject("leftborderColorPlaceHolder.TabIndex")));
			this.leftborderColorPlaceHolder.Text = resources.GetString("leftborderColorPlaceHolder.Text");
			this.leftborderColorPlaceHolder.Visible = ((bool)(resources.GetObject("leftborderColorPlaceHolder.Visible")));
			// 
			// leftborderStyle
			// 
			this.leftborderStyle.AccessibleDescription = ((string)(resources.GetObject("leftborderStyle.AccessibleDescription")));
			this.leftborderStyle.AccessibleName = ((string)(resources.GetObject("leftborderStyle.AccessibleName")));
			this.leftborderStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftborderStyle.Anchor")));
			this.leftborderStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftborderStyle.BackgroundImage")));
			this.leftborderStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("leftborderStyle.Dock")));
			this.leftborderStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.leftborderStyle.Enabled = ((bool)(resources.GetObject("leftborderStyle.Enabled")));
			this.leftborderStyle.Font = ((System.Drawing.Font)(resources.GetObject("leftborderStyle.Font")));
			this.helpProvider1.SetHelpKeyword(this.leftborderStyle, resources.GetString("leftborderStyle.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.leftborderStyle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leftborderStyle.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.leftborderStyle, resources.GetString("leftborderStyle.HelpString"));
			this.leftborderStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("leftborderStyle.ImeMode")));
			this.leftborderStyle.Location = ((System.Drawing.Point)(resources.GetObject("leftborderStyle.Location")));
			this.leftborderStyle.Name = "leftborderStyle";
			this.leftborderStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("leftborderStyle.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.leftborderStyle, ((bool)(resources.GetObject("leftborderStyle.ShowHelp"))));
			this.leftborderStyle.Size = ((System.Drawing.Size)(resources.GetObject("leftborderStyle.Size")));
			this.leftborderStyle.TabIndex = ((int)(resources.GetObject("leftborderStyle.TabIndex")));
			this.leftborderStyle.Text = resources.GetString("leftborderStyle.Text");
			this.leftborderStyle.Visible = ((bool)(resources.GetObject("leftborderStyle.Visible")));
			// 
			// leftlblBorder
			// 
			this.leftlblBorder.AccessibleDescription = ((string)(resources.GetObject("leftlblBorder.AccessibleDescription")));
			this.leftlblBorder.AccessibleName = ((string)(resources.GetObject("leftlblBorder.AccessibleName")));
			this.leftlblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftlblBorder.Anchor")));
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
			appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
			this.leftlblBorder.Appearance = appearance5;
			this.leftlblBorder.AutoSize = ((bool)(resources.GetObject("leftlblBorder.AutoSize")));
			this.leftlblBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftlblBorder.BackgroundImage")));
			this.leftlblBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("leftlblBorder.Dock")));
			this.leftlblBorder.Enabled = ((bool)(resources.GetObject("leftlblBorder.Enabled")));
			this.leftlblBorder.Font = ((System.Drawing.Font)(resources.GetObject("leftlblBorder.Font")));
			this.helpProvider1.SetHelpKeyword(this.leftlblBorder, resources.GetString("leftlblBorder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.leftlblBorder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leftlblBorder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.leftlblBorder, resources.GetString("leftlblBorder.HelpString"));
			this.leftlblBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("leftlblBorder.ImeMode")));
			this.leftlblBorder.Location = ((System.Drawing.Point)(resources.GetObject("leftlblBorder.Location")));
			this.leftlblBorder.Name = "leftlblBorder";
			this.leftlblBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("leftlblBorder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.leftlblBorder, ((bool)(resources.GetObject("leftlblBorder.ShowHelp"))));
			this.leftlblBorder.Size = ((System.Drawing.Size)(resources.GetObject("leftlblBorder.Size")));
			this.leftlblBorder.TabIndex = ((int)(resources.GetObject("leftlblBorder.TabIndex")));
			this.leftlblBorder.Text = resources.GetString("leftlblBorder.Text");
			this.leftlblBorder.Visible = ((bool)(resources.GetObject("leftlblBorder.Visible")));
			// 
			// CssStyleSegmentBorder
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.leftborderWidth,
                        this.leftborderColorPlaceHolder,
                        this.leftborderStyle,
                        this.leftlblBorder,
                        this.bottomborderWidth,
                        this.bottomborderColorPlaceHolder,
                        this.bottomborderStyle,
                        this.bottomlblBorder,
                        this.rightborderWidth,
                        this.rightborderColorPlaceHolder,
                        this.rightborderStyle,
                        this.rightlblBorder,
                        this.topborderWidth,
                        this.topborderColorPlaceHolder,
                        this.topborderStyle,
                        this.toplblBorder,
                        this.borderWidth,
                        this.borderColorPlaceHolder,
                        this.borderStyle,
                        this.lblBorder});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "CssStyleSegmentBorder";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.borderStyle)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.borderWidth)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.topborderWidth)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.topborderStyle)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.rightborderWidth)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.rightborderStyle)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.bottomborderWidth)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.bottomborderStyle)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.leftborderWidth)).EndInit( );
			((System.ComponentModel.ISupportInitialize)(this.leftborderStyle)).EndInit( );
			this.ResumeLayout(false);

		}
		#endregion
	}
}

#pragma warning restore 1591
