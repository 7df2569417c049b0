/*
 * Provides an editor segment with four numeric editors that show and edit the top, bottom, left
 * and right margins of the current StyleObject. PopulateUI copies each side into its editor. Each
 * editor's ValueChanged handler writes the side back as a pixel Unit, or as Unit.Empty when
 * cleared, and then calls OnRolePropertyChanged. The reset flag silences those handlers while the
 * code itself assigns editor values, so loading or clearing the segment never writes back. Each
 * editor's Tag and MinValue, together with the hovered element kept in elem, decide whether a
 * value equal to the minimum counts as a user entry.
 */
namespace Infragistics.Web.AppStyling
{
    using Infragistics.Shared;
    using System;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;

    /// <summary>
    /// The designer settings limit each margin to 0..800. Once the user spins an editor that sits
    /// at its minimum, that minimum drops to -800.
    /// </summary>
    internal class CssStyleSegmentMargin : CssStyleEditorSegmentBase
    {
        #region Private Members

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private Infragistics.Win.Misc.UltraLabel lblTopBorder;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor top;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor left;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor right;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor bottom;
        private Infragistics.Win.Misc.UltraLabel leftlblMargin;

        private Infragistics.Win.Misc.UltraLabel bottomlblMargin;
        private Infragistics.Win.Misc.UltraLabel rightlblMargin;
        private Infragistics.Win.Misc.UltraLabel toplblMargin;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the last UI element the mouse entered in any of the four editors. It is shared by
        /// all of them, and editor_Click reads it to tell a spin-button click from any other click.
        /// </summary>
        private Infragistics.Win.UIElement elem;

        /// <summary>
        /// True while ResetUI or PopulateUI assign editor values. The ValueChanged handlers return
        /// at once while it is set, so those assignments never reach StyleObject or raise
        /// OnRolePropertyChanged.
        /// </summary>
        private bool reset;

        #endregion // Private Members

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CssStyleSegmentMargin()
            : base()
        {
            // InitializeComponent must run first, because InitializeUI attaches handlers to the
            // editors it creates and those fields are null before it.
            this.InitializeComponent();
            this.InitializeUI();
        }
        #endregion // Constructor

        #region Methods

        #region Protected Methods

        /// <summary>
        /// When disposing, detaches the four ValueChanged handlers that HookEvents attached, then
        /// disposes components before the base cleanup.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Clean up any resources being used.
            if (disposing == true)
            {
                // unhook events from all controls

                this.UnHookEvents();

                // dispose any components

                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion // Protected Methods

        #region Private Methods

        #region Component Designer generated code
        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CssStyleSegmentMargin));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.top = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.lblTopBorder = new Infragistics.Win.Misc.UltraLabel();
            this.left = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.right = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.bottom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.leftlblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.bottomlblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.rightlblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.toplblMargin = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottom)).BeginInit();
            this.SuspendLayout();
            // 
            // top
            // 
            this.top.AccessibleDescription = ((string)(resources.GetObject("top.AccessibleDescription")));
            this.top.AccessibleName = ((string)(resources.GetObject("top.AccessibleName")));
            this.top.AlwaysInEditMode = true;
            this.top.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("top.Anchor")));
            this.top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("top.BackgroundImage")));
            this.top.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.top.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("top.Dock")));
            this.top.Enabled = ((bool)(resources.GetObject("top.Enabled")));
            this.top.Font = ((System.Drawing.Font)(resources.GetObject("top.Font")));
            this.helpProvider1.SetHelpKeyword(this.top, resources.GetString("top.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.top, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("top.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.top, resources.GetString("top.HelpString"));
            this.top.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("top.ImeMode")));
            this.top.Location = ((System.Drawing.Point)(resources.GetObject("top.Location")));
            this.top.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.top.MaskInput = "-nnnnnnnnn";
            this.top.MaxValue = 800;
            this.top.MinValue = 0;
            this.top.Name = "top";
            this.top.Nullable = true;
            this.top.NullText = "Empty";
            this.top.PromptChar = ' ';
            this.top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("top.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.top, ((bool)(resources.GetObject("top.ShowHelp"))));
            this.top.Size = ((System.Drawing.Size)(resources.GetObject("top.Size")));
            this.top.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.top.TabIndex = ((int)(resources.GetObject("top.TabIndex")));
            this.top.Visible = ((bool)(resources.GetObject("top.Visible")));
            this.top.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.editor_MouseEnterElement);
            this.top.Click += new System.EventHandler(this.editor_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
            this.openFileDialog1.Title = resources.GetString("openFileDialog1.Title");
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
            // left
            // 
            this.left.AccessibleDescription = ((string)(resources.GetObject("left.AccessibleDescription")));
            this.left.AccessibleName = ((string)(resources.GetObject("left.AccessibleName")));
            this.left.AlwaysInEditMode = true;
            this.left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("left.Anchor")));
            this.left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("left.BackgroundImage")));
            this.left.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.left.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("left.Dock")));
            this.left.Enabled = ((bool)(resources.GetObject("left.Enabled")));
            this.left.Font = ((System.Drawing.Font)(resources.GetObject("left.Font")));
            this.helpProvider1.SetHelpKeyword(this.left, resources.GetString("left.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.left, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("left.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.left, resources.GetString("left.HelpString"));
            this.left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("left.ImeMode")));
            this.left.Location = ((System.Drawing.Point)(resources.GetObject("left.Location")));
            this.left.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.left.MaskInput = "-nnnnnnnnn";
            this.left.MaxValue = 800;
            this.left.MinValue = 0;
            this.left.Name = "left";
            this.left.Nullable = true;
            this.left.NullText = "Empty";
            this.left.PromptChar = ' ';
            this.left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("left.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.left, ((bool)(resources.GetObject("left.ShowHelp"))));
            this.left.Size = ((System.Drawing.Size)(resources.GetObject("left.Size")));
            this.left.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.left.TabIndex = ((int)(resources.GetObject("left.TabIndex")));
            this.left.Visible = ((bool)(resources.GetObject("left.Visible")));
            this.left.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.editor_MouseEnterElement);
            this.left.Click += new System.EventHandler(this.editor_Click);
            // 
            // right
            // 
            this.right.AccessibleDescription = ((string)(resources.GetObject("right.AccessibleDescription")));
            this.right.AccessibleName = ((string)(resources.GetObject("right.AccessibleName")));
            this.right.AlwaysInEditMode = true;
            this.right.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("right.Anchor")));
            this.right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("right.BackgroundImage")));
            this.right.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.right.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("right.Dock")));
            this.right.Enabled = ((bool)(resources.GetObject("right.Enabled")));
            this.right.Font = ((System.Drawing.Font)(resources.GetObject("right.Font")));
            this.helpProvider1.SetHelpKeyword(this.right, resources.GetString("right.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.right, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("right.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.right, resources.GetString("right.HelpString"));
            this.right.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("right.ImeMode")));
            this.right.Location = ((System.Drawing.Point)(resources.GetObject("right.Location")));
            this.right.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.right.MaskInput = "-nnnnnnnnn";
            this.right.MaxValue = 800;
            this.right.MinValue = 0;
            this.right.Name = "right";
            this.right.Nullable = true;
            this.right.NullText = "Empty";
            this.right.PromptChar = ' ';
            this.right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("right.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.right, ((bool)(resources.GetObject("right.ShowHelp"))));
            this.right.Size = ((System.Drawing.Size)(resources.GetObject("right.Size")));
            this.right.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.right.TabIndex = ((int)(resources.GetObject("right.TabIndex")));
            this.right.Visible = ((bool)(resources.GetObject("right.Visible")));
            this.right.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.editor_MouseEnterElement);
            this.right.Click += new System.EventHandler(this.editor_Click);
            // 
            // bottom
            // 
            this.bottom.AccessibleDescription = ((string)(resources.GetObject("bottom.AccessibleDescription")));
            this.bottom.AccessibleName = ((string)(resources.GetObject("bottom.AccessibleName")));
            this.bottom.AlwaysInEditMode = true;
            this.bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottom.Anchor")));
            this.bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottom.BackgroundImage")));
            this.bottom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.bottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottom.Dock")));
            this.bottom.Enabled = ((bool)(resources.GetObject("bottom.Enabled")));
            this.bottom.Font = ((System.Drawing.Font)(resources.GetObject("bottom.Font")));
            this.helpProvider1.SetHelpKeyword(this.bottom, resources.GetString("bottom.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.bottom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottom.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.bottom, resources.GetString("bottom.HelpString"));
            this.bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottom.ImeMode")));
            this.bottom.Location = ((System.Drawing.Point)(resources.GetObject("bottom.Location")));
            this.bottom.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.bottom.MaskInput = "-nnnnnnnnn";
            this.bottom.MaxValue = 800;
            this.bottom.MinValue = 0;
            this.bottom.Name = "bottom";
            this.bottom.Nullable = true;
            this.bottom.NullText = "Empty";
            this.bottom.PromptChar = ' ';
            this.bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottom.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.bottom, ((bool)(resources.GetObject("bottom.ShowHelp"))));
            this.bottom.Size = ((System.Drawing.Size)(resources.GetObject("bottom.Size")));
            this.bottom.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.bottom.TabIndex = ((int)(resources.GetObject("bottom.TabIndex")));
            this.bottom.Visible = ((bool)(resources.GetObject("bottom.Visible")));
            this.bottom.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.editor_MouseEnterElement);
            this.bottom.Click += new System.EventHandler(this.editor_Click);
            // 
            // leftlblMargin
            // 
            this.leftlblMargin.AccessibleDescription = ((string)(resources.GetObject("leftlblMargin.AccessibleDescription")));
            this.leftlblMargin.AccessibleName = ((string)(resources.GetObject("leftlblMargin.AccessibleName")));
            this.leftlblMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftlblMargin.Anchor")));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance8.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.leftlblMargin.Appearance = appearance8;
            this.leftlblMargin.AutoSize = ((bool)(resources.GetObject("leftlblMargin.AutoSize")));
            this.leftlblMargin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftlblMargin.BackgroundImage")));
            this.leftlblMargin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("leftlblMargin.Dock")));
            this.leftlblMargin.Enabled = ((bool)(resources.GetObject("leftlblMargin.Enabled")));
            this.leftlblMargin.Font = ((System.Drawing.Font)(resources.GetObject("leftlblMargin.Font")));
            this.helpProvider1.SetHelpKeyword(this.leftlblMargin, resources.GetString("leftlblMargin.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.leftlblMargin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leftlblMargin.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.leftlblMargin, resources.GetString("leftlblMargin.HelpString"));
            this.leftlblMargin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("leftlblMargin.ImeMode")));
            this.leftlblMargin.Location = ((System.Drawing.Point)(resources.GetObject("leftlblMargin.Location")));
            this.leftlblMargin.Name = "leftlblMargin";
            this.leftlblMargin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("leftlblMargin.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.leftlblMargin, ((bool)(resources.GetObject("leftlblMargin.ShowHelp"))));
            this.leftlblMargin.Size = ((System.Drawing.Size)(resources.GetObject("leftlblMargin.Size")));
            this.leftlblMargin.TabIndex = ((int)(resources.GetObject("leftlblMargin.TabIndex")));
            this.leftlblMargin.Text = resources.GetString("leftlblMargin.Text");
            this.leftlblMargin.Visible = ((bool)(resources.GetObject("leftlblMargin.Visible")));
            // 
            // bottomlblMargin
            // 
            this.bottomlblMargin.AccessibleDescription = ((string)(resources.GetObject("bottomlblMargin.AccessibleDescription")));
            this.bottomlblMargin.AccessibleName = ((string)(resources.GetObject("bottomlblMargin.AccessibleName")));
            this.bottomlblMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottomlblMargin.Anchor")));
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance9.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.bottomlblMargin.Appearance = appearance9;
            this.bottomlblMargin.AutoSize = ((bool)(resources.GetObject("bottomlblMargin.AutoSize")));
            this.bottomlblMargin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomlblMargin.BackgroundImage")));
            this.bottomlblMargin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottomlblMargin.Dock")));
            this.bottomlblMargin.Enabled = ((bool)(resources.GetObject("bottomlblMargin.Enabled")));
            this.bottomlblMargin.Font = ((System.Drawing.Font)(resources.GetObject("bottomlblMargin.Font")));
            this.helpProvider1.SetHelpKeyword(this.bottomlblMargin, resources.GetString("bottomlblMargin.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.bottomlblMargin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottomlblMargin.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.bottomlblMargin, resources.GetString("bottomlblMargin.HelpString"));
            this.bottomlblMargin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottomlblMargin.ImeMode")));
            this.bottomlblMargin.Location = ((System.Drawing.Point)(resources.GetObject("bottomlblMargin.Location")));
            this.bottomlblMargin.Name = "bottomlblMargin";
            this.bottomlblMargin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottomlblMargin.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.bottomlblMargin, ((bool)(resources.GetObject("bottomlblMargin.ShowHelp"))));
            this.bottomlblMargin.Size = ((System.Drawing.Size)(resources.GetObject("bottomlblMargin.Size")));
            this.bottomlblMargin.TabIndex = ((int)(resources.GetObject("bottomlblMargin.TabIndex")));
            this.bottomlblMargin.Text = resources.GetString("bottomlblMargin.Text");
            this.bottomlblMargin.Visible = ((bool)(resources.GetObject("bottomlblMargin.Visible")));
            // 
            // rightlblMargin
            // 
            this.rightlblMargin.AccessibleDescription = ((string)(resources.GetObject("rightlblMargin.AccessibleDescription")));
            this.rightlblMargin.AccessibleName = ((string)(resources.GetObject("rightlblMargin.AccessibleName")));
            this.rightlblMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rightlblMargin.Anchor")));
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance10.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            this.rightlblMargin.Appearance = appearance10;
            this.rightlblMargin.AutoSize = ((bool)(resources.GetObject("rightlblMargin.AutoSize")));
            this.rightlblMargin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightlblMargin.BackgroundImage")));
            this.rightlblMargin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rightlblMargin.Dock")));
            this.rightlblMargin.Enabled = ((bool)(resources.GetObject("rightlblMargin.Enabled")));
            this.rightlblMargin.Font = ((System.Drawing.Font)(resources.GetObject("rightlblMargin.Font")));
            this.helpProvider1.SetHelpKeyword(this.rightlblMargin, resources.GetString("rightlblMargin.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.rightlblMargin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rightlblMargin.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rightlblMargin, resources.GetString("rightlblMargin.HelpString"));
            this.rightlblMargin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rightlblMargin.ImeMode")));
            this.rightlblMargin.Location = ((System.Drawing.Point)(resources.GetObject("rightlblMargin.Location")));
            this.rightlblMargin.Name = "rightlblMargin";
            this.rightlblMargin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rightlblMargin.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.rightlblMargin, ((bool)(resources.GetObject("rightlblMargin.ShowHelp"))));
            this.rightlblMargin.Size = ((System.Drawing.Size)(resources.GetObject("rightlblMargin.Size")));
            this.rightlblMargin.TabIndex = ((int)(resources.GetObject("rightlblMargin.TabIndex")));
            this.rightlblMargin.Text = resources.GetString("rightlblMargin.Text");
            this.rightlblMargin.Visible = ((bool)(resources.GetObject("rightlblMargin.Visible")));
            // 
            // toplblMargin
            // 
            this.toplblMargin.AccessibleDescription = ((string)(resources.GetObject("toplblMargin.AccessibleDescription")));
            this.toplblMargin.AccessibleName = ((string)(resources.GetObject("toplblMargin.AccessibleName")));
            this.toplblMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toplblMargin.Anchor")));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
            appearance11.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
            this.toplblMargin.Appearance = appearance11;
            this.toplblMargin.AutoSize = ((bool)(resources.GetObject("toplblMargin.AutoSize")));
            this.toplblMargin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toplblMargin.BackgroundImage")));
            this.toplblMargin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toplblMargin.Dock")));
            this.toplblMargin.Enabled = ((bool)(resources.GetObject("toplblMargin.Enabled")));
            this.toplblMargin.Font = ((System.Drawing.Font)(resources.GetObject("toplblMargin.Font")));
            this.helpProvider1.SetHelpKeyword(this.toplblMargin, resources.GetString("toplblMargin.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.toplblMargin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toplblMargin.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.toplblMargin, resources.GetString("toplblMargin.HelpString"));
            this.toplblMargin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toplblMargin.ImeMode")));
            this.toplblMargin.Location = ((System.Drawing.Point)(resources.GetObject("toplblMargin.Location")));
            this.toplblMargin.Name = "toplblMargin";
            this.toplblMargin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toplblMargin.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.toplblMargin, ((bool)(resources.GetObject("toplblMargin.ShowHelp"))));
            this.toplblMargin.Size = ((System.Drawing.Size)(resources.GetObject("toplblMargin.Size")));
            this.toplblMargin.TabIndex = ((int)(resources.GetObject("toplblMargin.TabIndex")));
            this.toplblMargin.Text = resources.GetString("toplblMargin.Text");
            this.toplblMargin.Visible = ((bool)(resources.GetObject("toplblMargin.Visible")));
            // 
            // CssStyleSegmentMargin
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.bottom,
                    this.right,
                    this.left,
                    this.top,
                    this.leftlblMargin,
                    this.bottomlblMargin,
                    this.rightlblMargin,
                    this.toplblMargin});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CssStyleSegmentMargin";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottom)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        private void InitializeUI()
        {
            this.HookEvents();

            // Tag null marks an editor as holding no committed margin. Both the ValueChanged
            // handlers and editor_Click test for this.
            this.top.Tag = null;
            this.bottom.Tag = null;
            this.left.Tag = null;
            this.right.Tag = null;
        }

        private void HookEvents()
        {
            this.top.ValueChanged += new EventHandler(this.top_ValueChanged);
            this.bottom.ValueChanged += new EventHandler(this.bottom_ValueChanged);
            this.left.ValueChanged += new EventHandler(this.left_ValueChanged);
            this.right.ValueChanged += new EventHandler(this.right_ValueChanged);
        }

        private void UnHookEvents()
        {
            // A new delegate for the same method on the same instance compares equal, so each of
            // these removes the handler HookEvents added.
            this.top.ValueChanged -= new EventHandler(this.top_ValueChanged);
            this.bottom.ValueChanged -= new EventHandler(this.bottom_ValueChanged);
            this.left.ValueChanged -= new EventHandler(this.left_ValueChanged);
            this.right.ValueChanged -= new EventHandler(this.right_ValueChanged);
        }

        internal override void LocalizeStrings()
        {
            // Replaces the label texts loaded from resources with SR strings, after the base class
            // has localized its own.
            base.LocalizeStrings();
            this.toplblMargin.Text = SR.GetString("Segment_Margin_Top");
            this.bottomlblMargin.Text = SR.GetString("Segment_Margin_Bottom");
            this.leftlblMargin.Text = SR.GetString("Segment_Margin_Left");
            this.rightlblMargin.Text = SR.GetString("Segment_Margin_Right");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Overrides the help namespace read from resources in InitializeComponent with the
            // help file supplied at load time.
            this.helpProvider1.HelpNamespace = this.AppStylistSupport.HelpFileName;
        }
        
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            //Override the size so that the control doesn't resize when it's content overflows it

            base.SetBoundsCore(x, y, 90, 200, specified);
        }

        protected override void ResetUI()
        {
            // reset stays true until every editor is cleared. Restoring Tag null and MinValue 0
            // undoes any -800 minimum set by editor_Click.
            this.reset = true;

            base.ResetUI();
            this.top.Value = null;
            this.bottom.Value = null;
            this.left.Value = null;
            this.right.Value = null;

            this.top.Tag = null;
            this.bottom.Tag = null;
            this.left.Tag = null;
            this.right.Tag = null;

            this.top.MinValue = 0;
            this.bottom.MinValue = 0;
            this.left.MinValue = 0;
            this.right.MinValue = 0;

            this.reset = false;
        }
        protected override void PopulateUI()
        {
            base.PopulateUI();

            // Without a StyleObject the editors keep whatever they held, and reset is never
            // raised.
            if (this.StyleObject == null)
                return;

            this.reset = true;         
            this.top.Value = this.StyleObject.Margin.Top.IsEmpty ? null : (object)this.StyleObject.Margin.Top.Value;
            this.bottom.Value = this.StyleObject.Margin.Bottom.IsEmpty ? null : (object)this.StyleObject.Margin.Bottom.Value;
            this.left.Value = this.StyleObject.Margin.Left.IsEmpty ? null : (object)this.StyleObject.Margin.Left.Value;
            this.right.Value = this.StyleObject.Margin.Right.IsEmpty ? null : (object)this.StyleObject.Margin.Right.Value;
            // Tag 0 marks a side that already has a value, so its handler will store it even when
            // it equals MinValue. For example, Margin.Top of 12px gives value 12 and Tag 0, while
            // an empty side gets a null value and a null Tag.
            this.top.Tag = this.StyleObject.Margin.Top.IsEmpty ? null : (object)0;
            this.bottom.Tag = this.StyleObject.Margin.Bottom.IsEmpty ? null : (object)0;
            this.left.Tag = this.StyleObject.Margin.Left.IsEmpty ? null : (object)0;
            this.right.Tag = this.StyleObject.Margin.Right.IsEmpty ? null : (object)0;

            this.reset = false;
        }

        protected override String DefaultText
        {
            get { return LocalizedStrings.PropertyEditor_MarginChunk_Title; }              
        }

        #region Event Handling

        private void top_ValueChanged(object sender, EventArgs e)
        {
            if (this.reset)
                return;

            // Three cases apply. A cleared editor empties Margin.Top and returns the editor to Tag
            // null and minimum 0. A value differing from MinValue, or any value once Tag is set,
            // is stored in pixels. A value equal to MinValue with Tag null is ignored and nothing
            // is reported. With MinValue 0 and Tag null, 0 is skipped while 5 stores
            // Unit.Pixel(5).
            if (this.top.Value == DBNull.Value)
            {
                this.top.Tag = null;
                this.top.MinValue = 0;
                this.StyleObject.Margin.Top = Unit.Empty;
            }
            else if ((int)this.top.Value != (int)this.top.MinValue
                || this.top.Tag != null)
                this.StyleObject.Margin.Top = Unit.Pixel((int)this.top.Value);
            else
                return;

            // Reached only after Margin.Top was changed.
            this.OnRolePropertyChanged(null, null);
        }

        private void bottom_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same three cases as top_ValueChanged, to Margin.Bottom.
            if (this.reset)
                return;

            if (this.bottom.Value == DBNull.Value)
            {
                this.bottom.Tag = null;
                this.bottom.MinValue = 0;
                this.StyleObject.Margin.Bottom = Unit.Empty;
            }
            else if ((int)this.bottom.Value != (int)this.bottom.MinValue 
                || this.bottom.Tag != null)
                this.StyleObject.Margin.Bottom = Unit.Pixel((int)this.bottom.Value);
            else
                return;

            this.OnRolePropertyChanged(null, null);
        }

        private void left_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same three cases as top_ValueChanged, to Margin.Left.
            if (this.reset)
                return;

            if (this.left.Value == DBNull.Value)
            {
                this.left.Tag = null;
                this.left.MinValue = 0;
                this.StyleObject.Margin.Left = Unit.Empty;
            }
            else if ((int)this.left.Value != (int)this.left.MinValue
                || this.left.Tag != null)
                this.StyleObject.Margin.Left = Unit.Pixel((int)this.left.Value);
            else
                return;

            this.OnRolePropertyChanged(null, null);
        }

        private void right_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same three cases as top_ValueChanged, to Margin.Right.
            if (this.reset)
                return;

            if (this.right.Value == DBNull.Value)
            {
                this.right.Tag = null;
                this.right.MinValue = 0;
                this.StyleObject.Margin.Right = Unit.Empty;
            }
            else if ((int)this.right.Value != (int)this.right.MinValue
                || this.right.Tag != null)
                this.StyleObject.Margin.Right = Unit.Pixel((int)this.right.Value);
            else
                return;

            this.OnRolePropertyChanged(null, null);
        }

        private void editor_Click(object sender, EventArgs e)
        {
            // Shared by all four editors, with sender being the clicked one. It acts only when the
            // last hovered element is a spin button.
            if (this.elem is Infragistics.Win.ScrollButtonUIElement)
            {
                // since we cannot differentiate between a CLICK and a SPIN for up and/or down arrow
                // capture CLICK event and test for (this.elem is ScrollButtonUIElement)
                Infragistics.Win.UltraWinEditors.UltraNumericEditor numericEditor = (Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender;

                // The null and DBNull tests keep the int casts away from an empty editor. For a
                // value sitting at the minimum with Tag null, lowering the minimum to -800 and
                // setting Tag to 0 makes later ValueChanged calls store every value, and makes
                // negative margins down to -800 reachable.
                if (numericEditor.Value != null && numericEditor.Value != DBNull.Value && (int)numericEditor.Value == (int)numericEditor.MinValue && numericEditor.Tag == null)
                {
                    numericEditor.MinValue = -800;
                    numericEditor.Tag = 0;
                }
            }
        }

        private void editor_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Fires for each element the mouse moves onto inside an editor, and only the latest
            // one is kept.
            elem = e.Element;
        }

        #endregion // Event Handling

        #endregion // Private Methods 

        #endregion // Methods

    }
}
