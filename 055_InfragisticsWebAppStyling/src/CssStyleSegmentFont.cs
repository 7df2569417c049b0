/*
 * Edits the font part of a style object: text color, size, weight, variant, style and an ordered
 * list of font family names. InitializeUI fills the combos from enum names, sets up the color
 * selector and only then hooks the value-changed handlers. PopulateUI copies StyleObject into the
 * controls while the reset flag is set, so those handlers skip writing back. After that, each user
 * change writes to StyleObject and calls OnRolePropertyChanged. Family list edits (add, move up,
 * move down, delete) rebuild StyleObject.Font.Family through UpdateFontList.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Web.AppStyling.CSS;
using Infragistics.Web.AppStyling.Design.CSS;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for CssStyleSegmentFont.
	/// </summary>
	internal class CssStyleSegmentFont : CssStyleEditorSegmentBase 
	{
		private Infragistics.Win.Misc.UltraLabel lblBackgroundColor;
		private System.Windows.Forms.Panel foreColorPlaceHolder;
		private Infragistics.Win.Misc.UltraLabel lblFontWeight;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor fontWeight;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor fontVariant;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor fontSize;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor fontStyle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraFontNameEditor fontEditor;
		private Infragistics.Win.Misc.UltraButton upButton;
		private Infragistics.Win.Misc.UltraButton downButton;
		private Infragistics.Win.Misc.UltraButton deleteButton;
		private Infragistics.Win.UltraWinListView.UltraListView fontList;
		private Infragistics.Win.Misc.UltraButton addButton;
		private Infragistics.Win.Misc.UltraLabel lblFontFamily;
		private Infragistics.Win.UltraWinEditors.UltraFontNameEditor fontFamilyEditor;
		private TabbedColorSelectorDropDown foreColor;
		/// <summary>
		/// While true, the value-changed handlers do not write to StyleObject, so values set by
		/// ResetUI and PopulateUI are not fed back as edits.
		/// </summary>
		private bool reset;

		public CssStyleSegmentFont()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent because it uses the controls created there,
			// including the placeholder panel.
			InitializeUI();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Detaches the handlers that HookEvents added to foreColor and the four combos
				// before the components are disposed.
				UnHookEvents();

				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CssStyleSegmentFont));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.fontWeight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.foreColorPlaceHolder = new System.Windows.Forms.Panel();
			this.lblFontWeight = new Infragistics.Win.Misc.UltraLabel();
			this.lblBackgroundColor = new Infragistics.Win.Misc.UltraLabel();
			this.fontVariant = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.fontSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.fontStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.fontList = new Infragistics.Win.UltraWinListView.UltraListView();
			this.fontEditor = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
			this.upButton = new Infragistics.Win.Misc.UltraButton();
			this.downButton = new Infragistics.Win.Misc.UltraButton();
			this.deleteButton = new Infragistics.Win.Misc.UltraButton();
			this.addButton = new Infragistics.Win.Misc.UltraButton();
			this.lblFontFamily = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.fontWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontVariant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// fontWeight
			// 
			this.fontWeight.AccessibleDescription = resources.GetString("fontWeight.AccessibleDescription");
			this.fontWeight.AccessibleName = resources.GetString("fontWeight.AccessibleName");
			this.fontWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fontWeight.Anchor")));
			this.fontWeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fontWeight.BackgroundImage")));
			this.fontWeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fontWeight.Dock")));
			this.fontWeight.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.fontWeight.Enabled = ((bool)(resources.GetObject("fontWeight.Enabled")));
			this.fontWeight.Font = ((System.Drawing.Font)(resources.GetObject("fontWeight.Font")));
			this.helpProvider1.SetHelpKeyword(this.fontWeight, resources.GetString("fontWeight.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.fontWeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("fontWeight.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.fontWeight, resources.GetString("fontWeight.HelpString"));
			this.fontWeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fontWeight.ImeMode")));
			this.fontWeight.Location = ((System.Drawing.Point)(resources.GetObject("fontWeight.Location")));
			this.fontWeight.Name = "fontWeight";
			this.fontWeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fontWeight.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.fontWeight, ((bool)(resources.GetObject("fontWeight.ShowHelp"))));
			this.fontWeight.Size = ((System.Drawing.Size)(resources.GetObject("fontWeight.Size")));
			this.fontWeight.TabIndex = ((int)(resources.GetObject("fontWeight.TabIndex")));
			this.fontWeight.Text = resources.GetString("fontWeight.Text");
			this.fontWeight.Visible = ((bool)(resources.GetObject("fontWeight.Visible")));
			// 
			// foreColorPlaceHolder
			// 
			this.foreColorPlaceHolder.AccessibleDescription = ((string)(resources.GetObject("foreColorPlaceHolder.AccessibleDescription")));
			this.foreColorPlaceHolder.AccessibleName = ((string)(resources.GetObject("foreColorPlaceHolder.AccessibleName")));
			this.foreColorPlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("foreColorPlaceHolder.Anchor")));
			this.foreColorPlaceHolder.AutoScroll = ((bool)(resources.GetObject("foreColorPlaceHolder.AutoScroll")));
			this.foreColorPlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("foreColorPlaceHolder.AutoScrollMargin")));
			this.foreColorPlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("foreColorPlaceHolder.AutoScrollMinSize")));
			this.foreColorPlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("foreColorPlaceHolder.BackgroundImage")));
			this.foreColorPlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("foreColorPlaceHolder.Dock")));
			this.foreColorPlaceHolder.Enabled = ((bool)(resources.GetObject("foreColorPlaceHolder.Enabled")));
			this.foreColorPlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("foreColorPlaceHolder.Font")));
			this.helpProvider1.SetHelpKeyword(this.foreColorPlaceHolder, resources.GetString("foreColorPlaceHolder.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.foreColorPlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("foreColorPlaceHolder.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.foreColorPlaceHolder, resources.GetString("foreColorPlaceHolder.HelpString"));
			this.foreColorPlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("foreColorPlaceHolder.ImeMode")));
			this.foreColorPlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("foreColorPlaceHolder.Location")));
			this.foreColorPlaceHolder.Name = "foreColorPlaceHolder";
			this.foreColorPlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("foreColorPlaceHolder.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.foreColorPlaceHolder, ((bool)(resources.GetObject("foreColorPlaceHolder.ShowHelp"))));
			this.foreColorPlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("foreColorPlaceHolder.Size")));
			this.foreColorPlaceHolder.TabIndex = ((int)(resources.GetObject("foreColorPlaceHolder.TabIndex")));
			this.foreColorPlaceHolder.Text = resources.GetString("foreColorPlaceHolder.Text");
			this.foreColorPlaceHolder.Visible = ((bool)(resources.GetObject("foreColorPlaceHolder.Visible")));
			// 
			// lblFontWeight
			// 
			this.lblFontWeight.AccessibleDescription = ((string)(resources.GetObject("lblFontWeight.AccessibleDescription")));
			this.lblFontWeight.AccessibleName = ((string)(resources.GetObject("lblFontWeight.AccessibleName")));
			this.lblFontWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFontWeight.Anchor")));
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.lblFontWeight.Appearance = appearance1;
			this.lblFontWeight.AutoSize = ((bool)(resources.GetObject("lblFontWeight.AutoSize")));
			this.lblFontWeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblFontWeight.BackgroundImage")));
			this.lblFontWeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFontWeight.Dock")));
			this.lblFontWeight.Enabled = ((bool)(resources.GetObject("lblFontWeight.Enabled")));
			this.lblFontWeight.Font = ((System.Drawing.Font)(resources.GetObject("lblFontWeight.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblFontWeight, resources.GetString("lblFontWeight.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblFontWeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblFontWeight.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblFontWeight, resources.GetString("lblFontWeight.HelpString"));
			this.lblFontWeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFontWeight.ImeMode")));
			this.lblFontWeight.Location = ((System.Drawing.Point)(resources.GetObject("lblFontWeight.Location")));
			this.lblFontWeight.Name = "lblFontWeight";
			this.lblFontWeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFontWeight.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblFontWeight, ((bool)(resources.GetObject("lblFontWeight.ShowHelp"))));
			this.lblFontWeight.Size = ((System.Drawing.Size)(resources.GetObject("lblFontWeight.Size")));
			this.lblFontWeight.TabIndex = ((int)(resources.GetObject("lblFontWeight.TabIndex")));
			this.lblFontWeight.Text = resources.GetString("lblFontWeight.Text");
			this.lblFontWeight.Visible = ((bool)(resources.GetObject("lblFontWeight.Visible")));
			// 
			// lblBackgroundColor
			// 
			this.lblBackgroundColor.AccessibleDescription = ((string)(resources.GetObject("lblBackgroundColor.AccessibleDescription")));
			this.lblBackgroundColor.AccessibleName = ((string)(resources.GetObject("lblBackgroundColor.AccessibleName")));
			this.lblBackgroundColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblBackgroundColor.Anchor")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.lblBackgroundColor.Appearance = appearance2;
			this.lblBackgroundColor.AutoSize = ((bool)(resources.GetObject("lblBackgroundColor.AutoSize")));
			this.lblBackgroundColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblBackgroundColor.BackgroundImage")));
			this.lblBackgroundColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblBackgroundColor.Dock")));
			this.lblBackgroundColor.Enabled = ((bool)(resources.GetObject("lblBackgroundColor.Enabled")));
			this.lblBackgroundColor.Font = ((System.Drawing.Font)(resources.GetObject("lblBackgroundColor.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblBackgroundColor, resources.GetString("lblBackgroundColor.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblBackgroundColor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackgroundColor.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblBackgroundColor, resources.GetString("lblBackgroundColor.HelpString"));
			this.lblBackgroundColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblBackgroundColor.ImeMode")));
			this.lblBackgroundColor.Location = ((System.Drawing.Point)(resources.GetObject("lblBackgroundColor.Location")));
			this.lblBackgroundColor.Name = "lblBackgroundColor";
			this.lblBackgroundColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblBackgroundColor.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblBackgroundColor, ((bool)(resources.GetObject("lblBackgroundColor.ShowHelp"))));
			this.lblBackgroundColor.Size = ((System.Drawing.Size)(resources.GetObject("lblBackgroundColor.Size")));
			this.lblBackgroundColor.TabIndex = ((int)(resources.GetObject("lblBackgroundColor.TabIndex")));
			this.lblBackgroundColor.Text = resources.GetString("lblBackgroundColor.Text");
			this.lblBackgroundColor.Visible = ((bool)(resources.GetObject("lblBackgroundColor.Visible")));
			// 
			// fontVariant
			// 
			this.fontVariant.AccessibleDescription = resources.GetString("fontVariant.AccessibleDescription");
			this.fontVariant.AccessibleName = resources.GetString("fontVariant.AccessibleName");
			this.fontVariant.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fontVariant.Anchor")));
			this.fontVariant.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fontVariant.BackgroundImage")));
			this.fontVariant.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fontVariant.Dock")));
			this.fontVariant.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.fontVariant.Enabled = ((bool)(resources.GetObject("fontVariant.Enabled")));
			this.fontVariant.Font = ((System.Drawing.Font)(resources.GetObject("fontVariant.Font")));
			this.helpProvider1.SetHelpKeyword(this.fontVariant, resources.GetString("fontVariant.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.fontVariant, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("fontVariant.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.fontVariant, resources.GetString("fontVariant.HelpString"));
			this.fontVariant.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fontVariant.ImeMode")));
			this.fontVariant.Location = ((System.Drawing.Point)(resources.GetObject("fontVariant.Location")));
			this.fontVariant.Name = "fontVariant";
			this.fontVariant.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fontVariant.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.fontVariant, ((bool)(resources.GetObject("fontVariant.ShowHelp"))));
			this.fontVariant.Size = ((System.Drawing.Size)(resources.GetObject("fontVariant.Size")));
			this.fontVariant.TabIndex = ((int)(resources.GetObject("fontVariant.TabIndex")));
			this.fontVariant.Text = resources.GetString("fontVariant.Text");
			this.fontVariant.Visible = ((bool)(resources.GetObject("fontVariant.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = ((string)(resources.GetObject("ultraLabel1.AccessibleDescription")));
			this.ultraLabel1.AccessibleName = ((string)(resources.GetObject("ultraLabel1.AccessibleName")));
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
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
			// fontSize
			// 
			this.fontSize.AccessibleDescription = resources.GetString("fontSize.AccessibleDescription");
			this.fontSize.AccessibleName = resources.GetString("fontSize.AccessibleName");
			this.fontSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fontSize.Anchor")));
			this.fontSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fontSize.BackgroundImage")));
			this.fontSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fontSize.Dock")));
			this.fontSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.fontSize.Enabled = ((bool)(resources.GetObject("fontSize.Enabled")));
			this.fontSize.Font = ((System.Drawing.Font)(resources.GetObject("fontSize.Font")));
			this.helpProvider1.SetHelpKeyword(this.fontSize, resources.GetString("fontSize.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.fontSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("fontSize.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.fontSize, resources.GetString("fontSize.HelpString"));
			this.fontSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fontSize.ImeMode")));
			this.fontSize.Location = ((System.Drawing.Point)(resources.GetObject("fontSize.Location")));
			this.fontSize.Name = "fontSize";
			this.fontSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fontSize.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.fontSize, ((bool)(resources.GetObject("fontSize.ShowHelp"))));
			this.fontSize.Size = ((System.Drawing.Size)(resources.GetObject("fontSize.Size")));
			this.fontSize.TabIndex = ((int)(resources.GetObject("fontSize.TabIndex")));
			this.fontSize.Text = resources.GetString("fontSize.Text");
			this.fontSize.Visible = ((bool)(resources.GetObject("fontSize.Visible")));
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = ((string)(resources.GetObject("ultraLabel2.AccessibleDescription")));
			this.ultraLabel2.AccessibleName = ((string)(resources.GetObject("ultraLabel2.AccessibleName")));
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
			appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
			this.ultraLabel2.Appearance = appearance4;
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
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
			// 
			// fontStyle
			// 
			this.fontStyle.AccessibleDescription = resources.GetString("fontStyle.AccessibleDescription");
			this.fontStyle.AccessibleName = resources.GetString("fontStyle.AccessibleName");
			this.fontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fontStyle.Anchor")));
			this.fontStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fontStyle.BackgroundImage")));
			this.fontStyle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fontStyle.Dock")));
			this.fontStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.fontStyle.Enabled = ((bool)(resources.GetObject("fontStyle.Enabled")));
			this.fontStyle.Font = ((System.Drawing.Font)(resources.GetObject("fontStyle.Font")));
			this.helpProvider1.SetHelpKeyword(this.fontStyle, resources.GetString("fontStyle.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.fontStyle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("fontStyle.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.fontStyle, resources.GetString("fontStyle.HelpString"));
			this.fontStyle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fontStyle.ImeMode")));
			this.fontStyle.Location = ((System.Drawing.Point)(resources.GetObject("fontStyle.Location")));
			this.fontStyle.Name = "fontStyle";
			this.fontStyle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fontStyle.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.fontStyle, ((bool)(resources.GetObject("fontStyle.ShowHelp"))));
			this.fontStyle.Size = ((System.Drawing.Size)(resources.GetObject("fontStyle.Size")));
			this.fontStyle.TabIndex = ((int)(resources.GetObject("fontStyle.TabIndex")));
			this.fontStyle.Text = resources.GetString("fontStyle.Text");
			this.fontStyle.Visible = ((bool)(resources.GetObject("fontStyle.Visible")));
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AccessibleDescription = ((string)(resources.GetObject("ultraLabel3.AccessibleDescription")));
			this.ultraLabel3.AccessibleName = ((string)(resources.GetObject("ultraLabel3.AccessibleName")));
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
			appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
			this.ultraLabel3.Appearance = appearance5;
			this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
			this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
			this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
			this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
			this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
			this.helpProvider1.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ultraLabel3, resources.GetString("ultraLabel3.HelpString"));
			this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
			this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
			this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
			this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
			this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
			this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
			// 
			// fontList
			// 
			this.fontList.AccessibleDescription = ((string)(resources.GetObject("fontList.AccessibleDescription")));
			this.fontList.AccessibleName = ((string)(resources.GetObject("fontList.AccessibleName")));
			this.fontList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fontList.Anchor")));
			this.fontList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fontList.BackgroundImage")));
			this.fontList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fontList.Dock")));
			this.fontList.Enabled = ((bool)(resources.GetObject("fontList.Enabled")));
			this.fontList.Font = ((System.Drawing.Font)(resources.GetObject("fontList.Font")));
			this.helpProvider1.SetHelpKeyword(this.fontList, resources.GetString("fontList.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.fontList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("fontList.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.fontList, resources.GetString("fontList.HelpString"));
			this.fontList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fontList.ImeMode")));
			this.fontList.ItemSettings.HideSelection = false;
			this.fontList.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.fontList.Location = ((System.Drawing.Point)(resources.GetObject("fontList.Location1")));
			this.fontList.Name = "fontList";
			this.fontList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fontList.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.fontList, ((bool)(resources.GetObject("fontList.ShowHelp"))));
			this.fontList.Size = ((System.Drawing.Size)(resources.GetObject("fontList.Size")));
			this.fontList.TabIndex = ((int)(resources.GetObject("fontList.TabIndex")));
			this.fontList.Text = resources.GetString("fontList.Text");
			this.fontList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.fontList.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.fontList.ViewSettingsList.MultiColumn = false;
			this.fontList.Visible = ((bool)(resources.GetObject("fontList.Visible")));
			// 
			// fontEditor
			// 
			this.fontEditor.AccessibleDescription = resources.GetString("fontEditor.AccessibleDescription");
			this.fontEditor.AccessibleName = resources.GetString("fontEditor.AccessibleName");
			this.fontEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fontEditor.Anchor")));
			this.fontEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fontEditor.BackgroundImage")));
			this.fontEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fontEditor.Dock")));
			this.fontEditor.Enabled = ((bool)(resources.GetObject("fontEditor.Enabled")));
			this.fontEditor.Font = ((System.Drawing.Font)(resources.GetObject("fontEditor.Font")));
			this.helpProvider1.SetHelpKeyword(this.fontEditor, resources.GetString("fontEditor.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.fontEditor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("fontEditor.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.fontEditor, resources.GetString("fontEditor.HelpString"));
			this.fontEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fontEditor.ImeMode")));
			this.fontEditor.Location = ((System.Drawing.Point)(resources.GetObject("fontEditor.Location")));
			this.fontEditor.Name = "fontEditor";
			this.fontEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fontEditor.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.fontEditor, ((bool)(resources.GetObject("fontEditor.ShowHelp"))));
			this.fontEditor.Size = ((System.Drawing.Size)(resources.GetObject("fontEditor.Size")));
			this.fontEditor.TabIndex = ((int)(resources.GetObject("fontEditor.TabIndex")));
			this.fontEditor.Text = resources.GetString("fontEditor.Text");
			this.fontEditor.Visible = ((bool)(resources.GetObject("fontEditor.Visible")));
			this.fontEditor.SelectionChanged += new System.EventHandler(this.fontEditor_SelectionChanged);
			// 
			// upButton
			// 
			this.upButton.AccessibleDescription = ((string)(resources.GetObject("upButton.AccessibleDescription")));
			this.upButton.AccessibleName = ((string)(resources.GetObject("upButton.AccessibleName")));
			this.upButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("upButton.Anchor")));
			this.upButton.AutoSize = ((bool)(resources.GetObject("upButton.AutoSize")));
			this.upButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("upButton.BackgroundImage")));
			this.upButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("upButton.Dock")));
			this.upButton.Enabled = ((bool)(resources.GetObject("upButton.Enabled")));
			this.upButton.Font = ((System.Drawing.Font)(resources.GetObject("upButton.Font")));
			this.helpProvider1.SetHelpKeyword(this.upButton, resources.GetString("upButton.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.upButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("upButton.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.upButton, resources.GetString("upButton.HelpString"));
			this.upButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("upButton.ImeMode")));
			this.upButton.Location = ((System.Drawing.Point)(resources.GetObject("upButton.Location")));
			this.upButton.Name = "upButton";
			this.upButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("upButton.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.upButton, ((bool)(resources.GetObject("upButton.ShowHelp"))));
			this.upButton.Size = ((System.Drawing.Size)(resources.GetObject("upButton.Size")));
			this.upButton.StyleSetName = "btnFontUp";
			this.upButton.TabIndex = ((int)(resources.GetObject("upButton.TabIndex")));
			this.upButton.Text = resources.GetString("upButton.Text");
			this.upButton.Visible = ((bool)(resources.GetObject("upButton.Visible")));
			this.upButton.Click += new System.EventHandler(this.upButton_Click);
			// 
			// downButton
			// 
			this.downButton.AccessibleDescription = ((string)(resources.GetObject("downButton.AccessibleDescription")));
			this.downButton.AccessibleName = ((string)(resources.GetObject("downButton.AccessibleName")));
			this.downButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("downButton.Anchor")));
			this.downButton.AutoSize = ((bool)(resources.GetObject("downButton.AutoSize")));
			this.downButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("downButton.BackgroundImage")));
			this.downButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("downButton.Dock")));
			this.downButton.Enabled = ((bool)(resources.GetObject("downButton.Enabled")));
			this.downButton.Font = ((System.Drawing.Font)(resources.GetObject("downButton.Font")));
			this.helpProvider1.SetHelpKeyword(this.downButton, resources.GetString("downButton.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.downButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("downButton.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.downButton, resources.GetString("downButton.HelpString"));
			this.downButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("downButton.ImeMode")));
			this.downButton.Location = ((System.Drawing.Point)(resources.GetObject("downButton.Location")));
			this.downButton.Name = "downButton";
			this.downButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("downButton.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.downButton, ((bool)(resources.GetObject("downButton.ShowHelp"))));
			this.downButton.Size = ((System.Drawing.Size)(resources.GetObject("downButton.Size")));
			this.downButton.StyleSetName = "btnFontDown";
			this.downButton.TabIndex = ((int)(resources.GetObject("downButton.TabIndex")));
			this.downButton.Text = resources.GetString("downButton.Text");
			this.downButton.Visible = ((bool)(resources.GetObject("downButton.Visible")));
			this.downButton.Click += new System.EventHandler(this.downButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.AccessibleDescription = ((string)(resources.GetObject("deleteButton.AccessibleDescription")));
			this.deleteButton.AccessibleName = ((string)(resources.GetObject("deleteButton.AccessibleName")));
			this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteButton.Anchor")));
			this.deleteButton.AutoSize = ((bool)(resources.GetObject("deleteButton.AutoSize")));
			this.deleteButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteButton.BackgroundImage")));
			this.deleteButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteButton.Dock")));
			this.deleteButton.Enabled = ((bool)(resources.GetObject("deleteButton.Enabled")));
			this.deleteButton.Font = ((System.Drawing.Font)(resources.GetObject("deleteButton.Font")));
			this.helpProvider1.SetHelpKeyword(this.deleteButton, resources.GetString("deleteButton.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.deleteButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("deleteButton.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.deleteButton, resources.GetString("deleteButton.HelpString"));
			this.deleteButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteButton.ImeMode")));
			this.deleteButton.Location = ((System.Drawing.Point)(resources.GetObject("deleteButton.Location")));
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteButton.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.deleteButton, ((bool)(resources.GetObject("deleteButton.ShowHelp"))));
			this.deleteButton.Size = ((System.Drawing.Size)(resources.GetObject("deleteButton.Size")));
			this.deleteButton.StyleSetName = "btnFontRemove";
			this.deleteButton.TabIndex = ((int)(resources.GetObject("deleteButton.TabIndex")));
			this.deleteButton.Text = resources.GetString("deleteButton.Text");
			this.deleteButton.Visible = ((bool)(resources.GetObject("deleteButton.Visible")));
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// addButton
			// 
			this.addButton.AccessibleDescription = ((string)(resources.GetObject("addButton.AccessibleDescription")));
			this.addButton.AccessibleName = ((string)(resources.GetObject("addButton.AccessibleName")));
			this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addButton.Anchor")));
			this.addButton.AutoSize = ((bool)(resources.GetObject("addButton.AutoSize")));
			this.addButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addButton.BackgroundImage")));
			this.addButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addButton.Dock")));
			this.addButton.Enabled = ((bool)(resources.GetObject("addButton.Enabled")));
			this.addButton.Font = ((System.Drawing.Font)(resources.GetObject("addButton.Font")));
			this.helpProvider1.SetHelpKeyword(this.addButton, resources.GetString("addButton.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.addButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("addButton.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.addButton, resources.GetString("addButton.HelpString"));
			this.addButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addButton.ImeMode")));
			this.addButton.Location = ((System.Drawing.Point)(resources.GetObject("addButton.Location")));
			this.addButton.Name = "addButton";
			this.addButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addButton.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.addButton, ((bool)(resources.GetObject("addButton.ShowHelp"))));
			this.addButton.Size = ((System.Drawing.Size)(resources.GetObject("addButton.Size")));
			this.addButton.StyleSetName = "btnFontAdd";
			this.addButton.TabIndex = ((int)(resources.GetObject("addButton.TabIndex")));
			this.addButton.Text = resources.GetString("addButton.Text");
			this.addButton.Visible = ((bool)(resources.GetObject("addButton.Visible")));
			// 
			// lblFontFamily
			// 
			this.lblFontFamily.AccessibleDescription = ((string)(resources.GetObject("lblFontFamily.AccessibleDescription")));
			this.lblFontFamily.AccessibleName = ((string)(resources.GetObject("lblFontFamily.AccessibleName")));
			this.lblFontFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFontFamily.Anchor")));
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.TextHAlignAsString = resources.GetString("appearance6.TextHAlignAsString");
			appearance6.TextVAlignAsString = resources.GetString("appearance6.TextVAlignAsString");
			this.lblFontFamily.Appearance = appearance6;
			this.lblFontFamily.AutoSize = ((bool)(resources.GetObject("lblFontFamily.AutoSize")));
			this.lblFontFamily.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblFontFamily.BackgroundImage")));
			this.lblFontFamily.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFontFamily.Dock")));
			this.lblFontFamily.Enabled = ((bool)(resources.GetObject("lblFontFamily.Enabled")));
			this.lblFontFamily.Font = ((System.Drawing.Font)(resources.GetObject("lblFontFamily.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblFontFamily, resources.GetString("lblFontFamily.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblFontFamily, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblFontFamily.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblFontFamily, resources.GetString("lblFontFamily.HelpString"));
			this.lblFontFamily.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFontFamily.ImeMode")));
			this.lblFontFamily.Location = ((System.Drawing.Point)(resources.GetObject("lblFontFamily.Location")));
			this.lblFontFamily.Name = "lblFontFamily";
			this.lblFontFamily.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFontFamily.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblFontFamily, ((bool)(resources.GetObject("lblFontFamily.ShowHelp"))));
			this.lblFontFamily.Size = ((System.Drawing.Size)(resources.GetObject("lblFontFamily.Size")));
			this.lblFontFamily.TabIndex = ((int)(resources.GetObject("lblFontFamily.TabIndex")));
			this.lblFontFamily.Text = resources.GetString("lblFontFamily.Text");
			this.lblFontFamily.Visible = ((bool)(resources.GetObject("lblFontFamily.Visible")));
			// 
			// CssStyleSegmentFont
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.foreColorPlaceHolder,
																		  this.addButton,
																		  this.deleteButton,
																		  this.downButton,
																		  this.upButton,
																		  this.fontEditor,
																		  this.fontList,
																		  this.fontStyle,
																		  this.ultraLabel3,
																		  this.fontSize,
																		  this.ultraLabel2,
																		  this.fontVariant,
																		  this.ultraLabel1,
																		  this.lblBackgroundColor,
																		  this.fontWeight,
																		  this.lblFontWeight,
																		  this.lblFontFamily});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "CssStyleSegmentFont";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.fontWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontVariant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEditor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		private void InitializeUI()
		{
			fontEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

			foreColor = new TabbedColorSelectorDropDown();
			// The color selector is created in code and passed with the placeholder panel to
			// Utils.ReplacePlaceHolderControl.
			Utils.ReplacePlaceHolderControl( foreColorPlaceHolder,foreColor );
		
			fontSize.Items.Clear();
			string[] sizes = Enum.GetNames(typeof(Infragistics.Web.AppStyling.CSS.FontSize));
			foreach (string name in sizes)
			{
				// The data value keeps the enum name and the display text swaps underscores for
				// hyphens, so a name such as A_B shows as A-B. fontSize_ValueChanged parses the
				// data value, not the displayed text.
				fontSize.Items.Add(name, name.Replace("_", "-"));
			}
			fontSize.SelectedIndex = 0;

			fontWeight.Items.Clear();
			string[] weights = Enum.GetNames(typeof(Infragistics.Web.AppStyling.CSS.FontWeight));
			foreach (string name in weights)
			{
				// Weight and style items display the raw enum name, because their handlers parse
				// the combo Text directly.
				fontWeight.Items.Add(name, name);
			}
			fontWeight.SelectedIndex = 0;

			fontVariant.Items.Clear();
			string[] variants = Enum.GetNames(typeof(Infragistics.Web.AppStyling.CSS.FontVariant));
			foreach (string name in variants)
			{
				fontVariant.Items.Add(name, name.Replace("_", "-"));
			}
			fontVariant.SelectedIndex = 0;

			fontStyle.Items.Clear();
			string[] styles = Enum.GetNames(typeof(Infragistics.Web.AppStyling.CSS.FontStyle));
			foreach (string name in styles)
			{
				fontStyle.Items.Add(name, name);
			}
			fontStyle.SelectedIndex = 0;

			fontList.Items.Clear();
			fontEditor.Text = "";

			// Hooked last, so clearing the items and setting SelectedIndex above cannot write to
			// StyleObject.
			HookEvents();
			
		}

		private void HookEvents()
		{
			foreColor.ColorChanged += new ColorChangedEventHandler( this.foreColor_ColorChanged );
			
			fontSize.ValueChanged += new EventHandler( this.fontSize_ValueChanged );
			fontWeight.ValueChanged += new EventHandler( this.fontWeight_ValueChanged );
			fontVariant.ValueChanged += new EventHandler( this.fontVariant_ValueChanged );
			fontStyle.ValueChanged += new EventHandler( this.fontStyle_ValueChanged );
		}

		private void UnHookEvents()
		{
			foreColor.ColorChanged -= new ColorChangedEventHandler( this.foreColor_ColorChanged );
			
			fontSize.ValueChanged -= new EventHandler( this.fontSize_ValueChanged );
			fontWeight.ValueChanged -= new EventHandler( this.fontWeight_ValueChanged );
			fontVariant.ValueChanged -= new EventHandler( this.fontVariant_ValueChanged );
			fontStyle.ValueChanged -= new EventHandler( this.fontStyle_ValueChanged );
		}

		internal override void LocalizeStrings()
		{
			base.LocalizeStrings ();

			lblBackgroundColor.Text = SR.GetString("Segment_Font_Color");
			lblFontFamily.Text = SR.GetString( "Segment_Font" );
			lblFontWeight.Text = SR.GetString("Segment_Font_Weight");
			ultraLabel1.Text = SR.GetString("Segment_Font_Variant");
			ultraLabel2.Text = SR.GetString("Segment_Font_Style");
			ultraLabel3.Text = SR.GetString("Segment_Font_Size");
		}

		protected override void OnLoad( EventArgs e )
		{							
			base.OnLoad (e);
			// Overrides the help namespace loaded from resources with the file supplied by
			// AppStylistSupport.
			helpProvider1.HelpNamespace = this.AppStylistSupport.HelpFileName;
		}

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) 
		{
			// The requested width and height are ignored, so the control is always 304 by 200;
			// only the position and specified flags pass through.
			base.SetBoundsCore (x, y, 304, 200, specified);
		}
 
		protected override void ResetUI()
		{
			// Guards the assignments below, including base.ResetUI, so resetting the controls does
			// not store NotSet values in StyleObject.
			reset = true;

			base.ResetUI ();

			foreColor.Color = Color.Empty;
			fontSize.Text = Infragistics.Web.AppStyling.CSS.FontSize.NotSet.ToString();
			fontStyle.Text = Infragistics.Web.AppStyling.CSS.FontStyle.NotSet.ToString();
			fontWeight.Text = Infragistics.Web.AppStyling.CSS.FontWeight.NotSet.ToString();
			fontVariant.Text = Infragistics.Web.AppStyling.CSS.FontVariant.NotSet.ToString();
			fontList.Items.Clear();
			fontEditor.Text = "";
			
			reset = false;
		}

		protected override void PopulateUI()
		{
			base.PopulateUI ();

			// Without a style object the controls keep their current values.
			if( StyleObject == null )
			{
				return;
			}

			reset = true;
			
			foreColor.Color = StyleObject.Color;
			// Underscores become hyphens so the text matches the display text given to the size
			// items in InitializeUI.
			fontSize.Text = StyleObject.Font.SizeEnum.ToString().Replace("_", "-");
			fontStyle.Text = StyleObject.Font.Style.ToString();
			fontWeight.Text = StyleObject.Font.WeightEnum.ToString();
			fontVariant.Text = StyleObject.Font.Variant.ToString().Replace("_", "-");
			string txt;
			// Each family entry loses its double quotes and leading spaces, so a quoted name with
			// a leading space is listed as the bare name. A name already in the list, or repeated
			// after cleaning, is added once. The list is not cleared here.
			foreach (string s in StyleObject.Font.Family)
			{
				txt = s.Replace("\"", "");
				while (txt.StartsWith(" "))
					txt = txt.Remove(0, 1);
				if (this.fontList.Items.IndexOf(txt) == -1)
					this.fontList.Items.Add(txt, txt);
			}
			reset = false;
		}

		protected override string DefaultText
		{
			get
			{
				return LocalizedStrings.PropertyEditor_FontChunk_Title;
			}
		}

		private void foreColor_ColorChanged(object sender,ColorSelectionCommittedEventArgs e)
		{
			if( !reset )
			{
				StyleObject.Color = foreColor.Color;
				// The null arguments only signal that the style changed; every handler and
				// UpdateFontList notify this way.
				OnRolePropertyChanged( null,null );
			}
		}

		private void fontSize_ValueChanged(object sender,EventArgs e)
		{
			if( !reset )
			{
				// Parses the selected item's data value, which holds the enum name, with
				// case-insensitive matching.
				StyleObject.Font.SizeEnum = (Infragistics.Web.AppStyling.CSS.FontSize)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.FontSize), (string)fontSize.SelectedItem.DataValue,true);
				OnRolePropertyChanged( null,null );
			}
		}

		private void fontWeight_ValueChanged(object sender,EventArgs e)
		{
			if( !reset )
			{
				// Parses the displayed Text, which works because weight items show the unchanged
				// enum name.
				StyleObject.Font.WeightEnum = (Infragistics.Web.AppStyling.CSS.FontWeight)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.FontWeight),fontWeight.Text,true);
				OnRolePropertyChanged( null,null );
			}
		}

		private void fontVariant_ValueChanged(object sender,EventArgs e)
		{
			if( !reset )
			{
				StyleObject.Font.Variant = (Infragistics.Web.AppStyling.CSS.FontVariant)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.FontVariant), (string)fontVariant.SelectedItem.DataValue, true);
				OnRolePropertyChanged( null,null );
			}
		}

		private void fontStyle_ValueChanged(object sender,EventArgs e)
		{
			if( !reset )
			{
				StyleObject.Font.Style = (Infragistics.Web.AppStyling.CSS.FontStyle)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.FontStyle),fontStyle.Text,true);
				OnRolePropertyChanged( null,null );
			}
		}

		private void fontEditor_SelectionChanged(object sender, System.EventArgs e)
		{
			// Adds the chosen font only if it is not empty and not already listed, then pushes the
			// whole list to the style. This handler does not check reset.
			if (this.fontList.Items.IndexOf(this.fontEditor.Text) == -1 &&
				this.fontEditor.Text.Length > 0)
			{
				fontList.Items.Add(this.fontEditor.Text, this.fontEditor.Text);
				UpdateFontList();
			}
		}

		/// <summary>
		/// Moves the selected item one place earlier by copying all items, clearing the list,
		/// reinserting and reselecting. With [A,B,C] and B selected (index 1), the result is
		/// [B,A,C] with B selected at index 0. Nothing happens for the first item.
		/// </summary>
		private void upButton_Click(object sender, System.EventArgs e)
		{
			if (this.fontList.SelectedItems.Count > 0)
			{
				int index = this.fontList.SelectedItems[0].Index;
				if (index > 0)
				{
					System.Collections.ArrayList lstItems = new ArrayList();
					foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in this.fontList.Items)
						lstItems.Add(item);

					this.fontList.Items.Clear();

					object razoredItem = lstItems[index];
					
					lstItems.RemoveAt(index);
					index--;
					lstItems.Insert(index, razoredItem);

					foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in lstItems)
						this.fontList.Items.Add(item);

					this.fontList.SelectedItems.Add(this.fontList.Items[index]);

					UpdateFontList();
				
				}
			}
		}

		private void downButton_Click(object sender, System.EventArgs e)
		{
			if (this.fontList.SelectedItems.Count > 0)
			{
				int index = this.fontList.SelectedItems[0].Index;
				// Nothing happens for the last item. With [A,B,C] and A selected at index 0, the
				// result is [B,A,C] with A selected at index 1.
				if (index != this.fontList.Items.Count - 1)
				{
					if (index < this.fontList.Items.Count)
					{
						System.Collections.ArrayList lstItems = new ArrayList();
						foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in this.fontList.Items)
							lstItems.Add(item);

						this.fontList.Items.Clear();

						object razoredItem = lstItems[index];
					
						lstItems.RemoveAt(index);
						index++;
						lstItems.Insert(index, razoredItem);

						foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in lstItems)
							this.fontList.Items.Add(item);

						this.fontList.SelectedItems.Add(this.fontList.Items[index]);

					}

					UpdateFontList();
				}
			}
		}

		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			if (this.fontList.SelectedItems.Count > 0)
			{
				// After removal the selection moves to the first remaining item, if there is one.
				this.fontList.Items.Remove(this.fontList.SelectedItems[0]);
				if (this.fontList.Items.Count > 0)
					this.fontList.SelectedItems.Add(this.fontList.Items[0]);
				UpdateFontList();
			}
		}

		/// <summary>
		/// Replaces StyleObject.Font.Family with the list item texts in display order, so the
		/// on-screen order is the family order. It then notifies once.
		/// </summary>
		private void UpdateFontList()
		{
			this.StyleObject.Font.Family.Clear();
			foreach(Infragistics.Win.UltraWinListView.UltraListViewItem item in this.fontList.Items)
				this.StyleObject.Font.Family.Add(item.Text);
			OnRolePropertyChanged( null,null );
		}
	}
}
