/*
 * Shows a WinForms editor panel with four drop-down lists for a CSS style object's cursor,
 * text-align, text-decoration and vertical-align values, and writes user choices back to that
 * object. The constructor builds the controls from resources, fills each list from the names of
 * its enum and then hooks the ValueChanged handlers. PopulateUI copies the current StyleObject
 * values into the lists, and ResetUI sets them to NotSet. Both set the reset flag so the handlers
 * ignore their changes. Otherwise each handler parses the list's value back into the enum, stores
 * it on StyleObject and raises OnRolePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Web.AppStyling;
using Infragistics.Web.AppStyling.CSS;
using Infragistics.Win;

namespace Infragistics.Web.AppStyling
{
    internal class CssStyleSegmentOther : CssStyleEditorSegmentBase
    {
        #region Control Members

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cursor;
		private Infragistics.Win.Misc.UltraLabel lblCursor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor textAlign;
		private Infragistics.Win.Misc.UltraLabel lblTextAlign;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor verticalAlign;
		private Infragistics.Win.Misc.UltraLabel lblVerticalAlign;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor textDecoration;
		private Infragistics.Win.Misc.UltraLabel lblTextDecoration;
        private Infragistics.Win.UltraWinEditors.UltraFontNameEditor fontFamilyEditor;
        
        #endregion //Control Members

        /// <summary>
        /// While true, the ValueChanged handlers skip writing to StyleObject, so lists filled by
        /// code during ResetUI and PopulateUI are not echoed back as user edits.
        /// </summary>
        private bool reset;
        
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because InitializeUI fills and hooks the combo
        /// editors it creates.
        /// </summary>
        public CssStyleSegmentOther( )
        {
            this.InitializeComponent();
            this.InitializeUI();
        }
        #endregion //Constructor

        #region Dispose

        /// <summary>
        /// Handlers are detached before the components are disposed, so no ValueChanged can reach
        /// StyleObject during teardown.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                this.UnHookEvents();
                if( components != null )
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing);
        }
        #endregion //Dispose

        #region InitializeComponent
        /// <summary>
        /// Every layout, text and help setting is read from the resource manager by control name.
        /// BeginInit and EndInit bracket the combo editors' setup, and SuspendLayout and
        /// ResumeLayout bracket the whole build.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CssStyleSegmentOther));
            this.cursor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCursor = new Infragistics.Win.Misc.UltraLabel();
            this.textAlign = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTextAlign = new Infragistics.Win.Misc.UltraLabel();
            this.verticalAlign = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblVerticalAlign = new Infragistics.Win.Misc.UltraLabel();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.textDecoration = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTextDecoration = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDecoration)).BeginInit();
            this.SuspendLayout();
            // 
            // cursor
            // 
            this.cursor.AccessibleDescription = ((string)(resources.GetObject("cursor.AccessibleDescription")));
            this.cursor.AccessibleName = ((string)(resources.GetObject("cursor.AccessibleName")));
            this.cursor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cursor.Anchor")));
            this.cursor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cursor.BackgroundImage")));
            this.cursor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cursor.Dock")));
            this.cursor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cursor.Enabled = ((bool)(resources.GetObject("cursor.Enabled")));
            this.cursor.Font = ((System.Drawing.Font)(resources.GetObject("cursor.Font")));
            this.helpProvider1.SetHelpKeyword(this.cursor, resources.GetString("cursor.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.cursor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cursor.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cursor, resources.GetString("cursor.HelpString"));
            this.cursor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cursor.ImeMode")));
            this.cursor.Location = ((System.Drawing.Point)(resources.GetObject("cursor.Location")));
            this.cursor.Name = "cursor";
            this.cursor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cursor.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.cursor, ((bool)(resources.GetObject("cursor.ShowHelp"))));
            this.cursor.Size = ((System.Drawing.Size)(resources.GetObject("cursor.Size")));
            this.cursor.TabIndex = ((int)(resources.GetObject("cursor.TabIndex")));
            this.cursor.Text = resources.GetString("cursor.Text");
            this.cursor.Visible = ((bool)(resources.GetObject("cursor.Visible")));
            // 
            // lblCursor
            // 
            this.lblCursor.AccessibleDescription = ((string)(resources.GetObject("lblCursor.AccessibleDescription")));
            this.lblCursor.AccessibleName = ((string)(resources.GetObject("lblCursor.AccessibleName")));
            this.lblCursor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCursor.Anchor")));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.lblCursor.Appearance = appearance1;
            this.lblCursor.AutoSize = ((bool)(resources.GetObject("lblCursor.AutoSize")));
            this.lblCursor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblCursor.BackgroundImage")));
            this.lblCursor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCursor.Dock")));
            this.lblCursor.Enabled = ((bool)(resources.GetObject("lblCursor.Enabled")));
            this.lblCursor.Font = ((System.Drawing.Font)(resources.GetObject("lblCursor.Font")));
            this.helpProvider1.SetHelpKeyword(this.lblCursor, resources.GetString("lblCursor.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lblCursor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblCursor.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblCursor, resources.GetString("lblCursor.HelpString"));
            this.lblCursor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCursor.ImeMode")));
            this.lblCursor.Location = ((System.Drawing.Point)(resources.GetObject("lblCursor.Location")));
            this.lblCursor.Name = "lblCursor";
            this.lblCursor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCursor.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.lblCursor, ((bool)(resources.GetObject("lblCursor.ShowHelp"))));
            this.lblCursor.Size = ((System.Drawing.Size)(resources.GetObject("lblCursor.Size")));
            this.lblCursor.TabIndex = ((int)(resources.GetObject("lblCursor.TabIndex")));
            this.lblCursor.Text = resources.GetString("lblCursor.Text");
            this.lblCursor.Visible = ((bool)(resources.GetObject("lblCursor.Visible")));
            // 
            // textAlign
            // 
            this.textAlign.AccessibleDescription = ((string)(resources.GetObject("textAlign.AccessibleDescription")));
            this.textAlign.AccessibleName = ((string)(resources.GetObject("textAlign.AccessibleName")));
            this.textAlign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textAlign.Anchor")));
            this.textAlign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textAlign.BackgroundImage")));
            this.textAlign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textAlign.Dock")));
            this.textAlign.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.textAlign.Enabled = ((bool)(resources.GetObject("textAlign.Enabled")));
            this.textAlign.Font = ((System.Drawing.Font)(resources.GetObject("textAlign.Font")));
            this.helpProvider1.SetHelpKeyword(this.textAlign, resources.GetString("textAlign.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textAlign, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textAlign.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textAlign, resources.GetString("textAlign.HelpString"));
            this.textAlign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textAlign.ImeMode")));
            this.textAlign.Location = ((System.Drawing.Point)(resources.GetObject("textAlign.Location")));
            this.textAlign.Name = "textAlign";
            this.textAlign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textAlign.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.textAlign, ((bool)(resources.GetObject("textAlign.ShowHelp"))));
            this.textAlign.Size = ((System.Drawing.Size)(resources.GetObject("textAlign.Size")));
            this.textAlign.TabIndex = ((int)(resources.GetObject("textAlign.TabIndex")));
            this.textAlign.Text = resources.GetString("textAlign.Text");
            this.textAlign.Visible = ((bool)(resources.GetObject("textAlign.Visible")));
            // 
            // lblTextAlign
            // 
            this.lblTextAlign.AccessibleDescription = ((string)(resources.GetObject("lblTextAlign.AccessibleDescription")));
            this.lblTextAlign.AccessibleName = ((string)(resources.GetObject("lblTextAlign.AccessibleName")));
            this.lblTextAlign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTextAlign.Anchor")));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.lblTextAlign.Appearance = appearance2;
            this.lblTextAlign.AutoSize = ((bool)(resources.GetObject("lblTextAlign.AutoSize")));
            this.lblTextAlign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTextAlign.BackgroundImage")));
            this.lblTextAlign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTextAlign.Dock")));
            this.lblTextAlign.Enabled = ((bool)(resources.GetObject("lblTextAlign.Enabled")));
            this.lblTextAlign.Font = ((System.Drawing.Font)(resources.GetObject("lblTextAlign.Font")));
            this.helpProvider1.SetHelpKeyword(this.lblTextAlign, resources.GetString("lblTextAlign.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lblTextAlign, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTextAlign.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblTextAlign, resources.GetString("lblTextAlign.HelpString"));
            this.lblTextAlign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTextAlign.ImeMode")));
            this.lblTextAlign.Location = ((System.Drawing.Point)(resources.GetObject("lblTextAlign.Location")));
            this.lblTextAlign.Name = "lblTextAlign";
            this.lblTextAlign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTextAlign.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.lblTextAlign, ((bool)(resources.GetObject("lblTextAlign.ShowHelp"))));
            this.lblTextAlign.Size = ((System.Drawing.Size)(resources.GetObject("lblTextAlign.Size")));
            this.lblTextAlign.TabIndex = ((int)(resources.GetObject("lblTextAlign.TabIndex")));
            this.lblTextAlign.Text = resources.GetString("lblTextAlign.Text");
            this.lblTextAlign.Visible = ((bool)(resources.GetObject("lblTextAlign.Visible")));
            // 
            // verticalAlign
            // 
            this.verticalAlign.AccessibleDescription = ((string)(resources.GetObject("verticalAlign.AccessibleDescription")));
            this.verticalAlign.AccessibleName = ((string)(resources.GetObject("verticalAlign.AccessibleName")));
            this.verticalAlign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("verticalAlign.Anchor")));
            this.verticalAlign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("verticalAlign.BackgroundImage")));
            this.verticalAlign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("verticalAlign.Dock")));
            this.verticalAlign.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.verticalAlign.Enabled = ((bool)(resources.GetObject("verticalAlign.Enabled")));
            this.verticalAlign.Font = ((System.Drawing.Font)(resources.GetObject("verticalAlign.Font")));
            this.helpProvider1.SetHelpKeyword(this.verticalAlign, resources.GetString("verticalAlign.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.verticalAlign, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("verticalAlign.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.verticalAlign, resources.GetString("verticalAlign.HelpString"));
            this.verticalAlign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("verticalAlign.ImeMode")));
            this.verticalAlign.Location = ((System.Drawing.Point)(resources.GetObject("verticalAlign.Location")));
            this.verticalAlign.Name = "verticalAlign";
            this.verticalAlign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("verticalAlign.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.verticalAlign, ((bool)(resources.GetObject("verticalAlign.ShowHelp"))));
            this.verticalAlign.Size = ((System.Drawing.Size)(resources.GetObject("verticalAlign.Size")));
            this.verticalAlign.TabIndex = ((int)(resources.GetObject("verticalAlign.TabIndex")));
            this.verticalAlign.Text = resources.GetString("verticalAlign.Text");
            this.verticalAlign.Visible = ((bool)(resources.GetObject("verticalAlign.Visible")));
            // 
            // lblVerticalAlign
            // 
            this.lblVerticalAlign.AccessibleDescription = ((string)(resources.GetObject("lblVerticalAlign.AccessibleDescription")));
            this.lblVerticalAlign.AccessibleName = ((string)(resources.GetObject("lblVerticalAlign.AccessibleName")));
            this.lblVerticalAlign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblVerticalAlign.Anchor")));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            this.lblVerticalAlign.Appearance = appearance3;
            this.lblVerticalAlign.AutoSize = ((bool)(resources.GetObject("lblVerticalAlign.AutoSize")));
            this.lblVerticalAlign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblVerticalAlign.BackgroundImage")));
            this.lblVerticalAlign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblVerticalAlign.Dock")));
            this.lblVerticalAlign.Enabled = ((bool)(resources.GetObject("lblVerticalAlign.Enabled")));
            this.lblVerticalAlign.Font = ((System.Drawing.Font)(resources.GetObject("lblVerticalAlign.Font")));
            this.helpProvider1.SetHelpKeyword(this.lblVerticalAlign, resources.GetString("lblVerticalAlign.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lblVerticalAlign, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblVerticalAlign.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblVerticalAlign, resources.GetString("lblVerticalAlign.HelpString"));
            this.lblVerticalAlign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblVerticalAlign.ImeMode")));
            this.lblVerticalAlign.Location = ((System.Drawing.Point)(resources.GetObject("lblVerticalAlign.Location")));
            this.lblVerticalAlign.Name = "lblVerticalAlign";
            this.lblVerticalAlign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblVerticalAlign.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.lblVerticalAlign, ((bool)(resources.GetObject("lblVerticalAlign.ShowHelp"))));
            this.lblVerticalAlign.Size = ((System.Drawing.Size)(resources.GetObject("lblVerticalAlign.Size")));
            this.lblVerticalAlign.TabIndex = ((int)(resources.GetObject("lblVerticalAlign.TabIndex")));
            this.lblVerticalAlign.Text = resources.GetString("lblVerticalAlign.Text");
            this.lblVerticalAlign.Visible = ((bool)(resources.GetObject("lblVerticalAlign.Visible")));
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
            // 
            // textDecoration
            // 
            this.textDecoration.AccessibleDescription = ((string)(resources.GetObject("textDecoration.AccessibleDescription")));
            this.textDecoration.AccessibleName = ((string)(resources.GetObject("textDecoration.AccessibleName")));
            this.textDecoration.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textDecoration.Anchor")));
            this.textDecoration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textDecoration.BackgroundImage")));
            this.textDecoration.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textDecoration.Dock")));
            this.textDecoration.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.textDecoration.Enabled = ((bool)(resources.GetObject("textDecoration.Enabled")));
            this.textDecoration.Font = ((System.Drawing.Font)(resources.GetObject("textDecoration.Font")));
            this.helpProvider1.SetHelpKeyword(this.textDecoration, resources.GetString("textDecoration.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.textDecoration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textDecoration.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.textDecoration, resources.GetString("textDecoration.HelpString"));
            this.textDecoration.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textDecoration.ImeMode")));
            this.textDecoration.Location = ((System.Drawing.Point)(resources.GetObject("textDecoration.Location")));
            this.textDecoration.Name = "textDecoration";
            this.textDecoration.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textDecoration.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.textDecoration, ((bool)(resources.GetObject("textDecoration.ShowHelp"))));
            this.textDecoration.Size = ((System.Drawing.Size)(resources.GetObject("textDecoration.Size")));
            this.textDecoration.TabIndex = ((int)(resources.GetObject("textDecoration.TabIndex")));
            this.textDecoration.Text = resources.GetString("textDecoration.Text");
            this.textDecoration.Visible = ((bool)(resources.GetObject("textDecoration.Visible")));
            // 
            // lblTextDecoration
            // 
            this.lblTextDecoration.AccessibleDescription = ((string)(resources.GetObject("lblTextDecoration.AccessibleDescription")));
            this.lblTextDecoration.AccessibleName = ((string)(resources.GetObject("lblTextDecoration.AccessibleName")));
            this.lblTextDecoration.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTextDecoration.Anchor")));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
            appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
            this.lblTextDecoration.Appearance = appearance4;
            this.lblTextDecoration.AutoSize = ((bool)(resources.GetObject("lblTextDecoration.AutoSize")));
            this.lblTextDecoration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTextDecoration.BackgroundImage")));
            this.lblTextDecoration.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTextDecoration.Dock")));
            this.lblTextDecoration.Enabled = ((bool)(resources.GetObject("lblTextDecoration.Enabled")));
            this.lblTextDecoration.Font = ((System.Drawing.Font)(resources.GetObject("lblTextDecoration.Font")));
            this.helpProvider1.SetHelpKeyword(this.lblTextDecoration, resources.GetString("lblTextDecoration.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lblTextDecoration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTextDecoration.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblTextDecoration, resources.GetString("lblTextDecoration.HelpString"));
            this.lblTextDecoration.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTextDecoration.ImeMode")));
            this.lblTextDecoration.Location = ((System.Drawing.Point)(resources.GetObject("lblTextDecoration.Location")));
            this.lblTextDecoration.Name = "lblTextDecoration";
            this.lblTextDecoration.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTextDecoration.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.lblTextDecoration, ((bool)(resources.GetObject("lblTextDecoration.ShowHelp"))));
            this.lblTextDecoration.Size = ((System.Drawing.Size)(resources.GetObject("lblTextDecoration.Size")));
            this.lblTextDecoration.TabIndex = ((int)(resources.GetObject("lblTextDecoration.TabIndex")));
            this.lblTextDecoration.Text = resources.GetString("lblTextDecoration.Text");
            this.lblTextDecoration.Visible = ((bool)(resources.GetObject("lblTextDecoration.Visible")));
            // 
            // CssStyleSegmentOther
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.textDecoration,
                                                                          this.lblTextDecoration,
                                                                          this.verticalAlign,
                                                                          this.lblVerticalAlign,
                                                                          this.textAlign,
                                                                          this.lblTextAlign,
                                                                          this.cursor,
                                                                          this.lblCursor});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CssStyleSegmentOther";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.cursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verticalAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDecoration)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion //InitializeComponent

		#region InitializeUI
		/// <summary>
		/// Each list's data value is the enum name and its display text is the name shown in CSS
		/// form, so the handlers can parse the data value and PopulateUI can match the display
		/// text.
		/// </summary>
		private void InitializeUI( )
        {
			cursor.Items.Clear( );
            string[] values = Enum.GetNames( typeof( CssCursor ) );
			foreach( string value in values )
			{
                // A name such as A_B is displayed as A-B, while its data value stays A_B.
                cursor.Items.Add( value, value.Replace("_", "-") );
			}
			cursor.SelectedIndex = 0;

			textAlign.Items.Clear( );
            values = Enum.GetNames( typeof( TextAlign ) );
			foreach( string value in values )
			{
                // Text-align items show the raw name, so its handler can parse the editor's Text
                // directly.
                textAlign.Items.Add( value, value );
			}
			textAlign.SelectedIndex = 0;

			textDecoration.Items.Clear( );
            values = Enum.GetNames( typeof( TextDecoration ) );
			foreach( string value in values )
			{
                textDecoration.Items.Add( value, value.Replace("_", "-") );
			}
			textDecoration.SelectedIndex = 0;

			verticalAlign.Items.Clear( );
            values = Enum.GetNames( typeof( VerticalAlign ) );
			foreach( string value in values )
			{
                verticalAlign.Items.Add( value, value.Replace("_", "-"));
			}
			verticalAlign.SelectedIndex = 0;

            // Handlers are hooked only after the initial selections above, so those selections
            // never try to write to StyleObject.
            this.HookEvents();
		}
		#endregion // InitializeUI

        #region HookEvents
        private void HookEvents()
        {
            this.cursor.ValueChanged += new EventHandler(cursor_ValueChanged);
            this.textAlign.ValueChanged += new EventHandler(textAlign_ValueChanged);
            this.textDecoration.ValueChanged += new EventHandler(textDecoration_ValueChanged);
            this.verticalAlign.ValueChanged += new EventHandler(verticalAlign_ValueChanged);
        }
        #endregion

        #region UnHookEvents
        /// <summary>
        /// Removing a freshly built delegate works because delegates compare equal by target and
        /// method.
        /// </summary>
        private void UnHookEvents()
        {
            this.cursor.ValueChanged -= new EventHandler(cursor_ValueChanged);
            this.textAlign.ValueChanged -= new EventHandler(textAlign_ValueChanged);
            this.textDecoration.ValueChanged -= new EventHandler(textDecoration_ValueChanged);
            this.verticalAlign.ValueChanged -= new EventHandler(verticalAlign_ValueChanged);
        }
        #endregion

        #region LocalizeStrings
        internal override void LocalizeStrings()
		{
            base.LocalizeStrings();

			// These localized label texts replace the resource texts set in InitializeComponent.
			this.lblCursor.Text = Infragistics.Shared.SR.GetString("Segment_Other_Cursor");
			this.lblTextAlign.Text = Infragistics.Shared.SR.GetString("Segment_Other_TextAlign");
			this.lblTextDecoration.Text = Infragistics.Shared.SR.GetString("Segment_Other_TextDec");
			this.lblVerticalAlign.Text = Infragistics.Shared.SR.GetString("Segment_Other_VertAlign");
		}
        #endregion //LocalizeStrings

        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Replaces the resource help namespace with the help file supplied by
            // AppStylistSupport once the control loads.
            this.helpProvider1.HelpNamespace = this.AppStylistSupport.HelpFileName;
        }
        #endregion //OnLoad

        #region SetBoundsCore
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Position is honoured, but the requested width and height are ignored, so the segment
            // is always 122 by 200.
            base.SetBoundsCore(x, y, 122, 200, specified);
        }
        #endregion

        #region ResetUI
        protected override void ResetUI()
        {
            this.reset = true;

            base.ResetUI();

            // Setting Text on a drop-down list selects the item whose display text matches. NotSet
            // displays as its own name.
            cursor.Text = Infragistics.Web.AppStyling.CSS.CssCursor.NotSet.ToString( );
			textAlign.Text = Infragistics.Web.AppStyling.CSS.TextAlign.NotSet.ToString( );
			textDecoration.Text = Infragistics.Web.AppStyling.CSS.TextDecoration.NotSet.ToString( );
			verticalAlign.Text = Infragistics.Web.AppStyling.CSS.VerticalAlign.NotSet.ToString( );

            this.reset = false;
        }
        #endregion //ResetUI

        #region PopulateUI
        protected override void PopulateUI()
        {
            base.PopulateUI();

            // With no style object the lists keep whatever they last showed.
            if (this.StyleObject == null)
            {
                return;
            }

            this.reset = true;

            // The ToString of each enum value, in its display form, must match an item's display
            // text for the list to pick it up.
            this.cursor.Text = this.StyleObject.Cursor.ToString().Replace("_", "-");
            // No underscore replacement here, matching the raw names used for text-align items.
            this.textAlign.Text = this.StyleObject.TextAlign.ToString();
            this.textDecoration.Text = this.StyleObject.TextDecoration.ToString().Replace("_", "-");
            this.verticalAlign.Text = this.StyleObject.VerticalAlign.ToString().Replace("_", "-");

            this.reset = false;
        }
        #endregion //PopulateUI

        #region Properties

        #region DefaultText
        protected override string DefaultText
        {
            get
            {
                return LocalizedStrings.PropertyEditor_OtherChunk_Title;
            }
        }
        #endregion // DefaultText

        #endregion //Properties

        #region Event Handlers

        private void cursor_ValueChanged( object sender, System.EventArgs e )
		{
			if( !this.reset )
			{
                // The parse uses the underscore data value, not the hyphenated display text, and
                // ignores case.
                this.StyleObject.Cursor = (CssCursor) Enum.Parse( typeof( CssCursor ), ((string)cursor.SelectedItem.DataValue).ToString(), true );

                // Notifies the base segment that a property changed, with no sender or arguments.
                this.OnRolePropertyChanged(null, null);
			}
		}

        private void textAlign_ValueChanged(object sender, EventArgs e)
		{
			if( !this.reset )
			{
                // Parsing Text works here only because text-align display text equals the enum
                // name.
                this.StyleObject.TextAlign = (TextAlign) Enum.Parse( typeof( TextAlign ), this.textAlign.Text, true );

                this.OnRolePropertyChanged(null, null);
			}
        }

		private void textDecoration_ValueChanged( object sender, System.EventArgs e )
		{
			if( !this.reset )
			{
                this.StyleObject.TextDecoration = (TextDecoration) Enum.Parse(typeof( TextDecoration ), ((string)textDecoration.SelectedItem.DataValue).ToString(), true);

                this.OnRolePropertyChanged(null, null);
			}
        }

		private void verticalAlign_ValueChanged( object sender, System.EventArgs e )
		{
			if( !this.reset )
			{
                this.StyleObject.VerticalAlign = (VerticalAlign) Enum.Parse( typeof( VerticalAlign ), ((string)verticalAlign.SelectedItem.DataValue).ToString(), true );

                this.OnRolePropertyChanged(null, null);
			}
		}

		#endregion //Event Handlers
    }
}
