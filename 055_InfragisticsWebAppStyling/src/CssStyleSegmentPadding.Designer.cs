namespace Infragistics.Web.AppStyling
{
    partial class CssStyleSegmentPadding
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private Infragistics.Win.Misc.UltraLabel lblTopBorder;
        private Infragistics.Win.Misc.UltraLabel leftlblMargin;
        private Infragistics.Win.Misc.UltraLabel bottomlblMargin;
        private Infragistics.Win.Misc.UltraLabel rightlblMargin;
        private Infragistics.Win.Misc.UltraLabel toplblMargin;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor bottom;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor right;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor left;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor top;
        private System.ComponentModel.IContainer components;

        Infragistics.Win.UIElement elem;
        private bool reset;

        public CssStyleSegmentPadding()
        {
            InitializeComponent();

            InitializeUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnHookEvents();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CssStyleSegmentPadding));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.lblTopBorder = new Infragistics.Win.Misc.UltraLabel();
            this.leftlblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.bottomlblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.rightlblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.toplblMargin = new Infragistics.Win.Misc.UltraLabel();
            this.bottom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.right = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.left = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.top = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top)).BeginInit();
            this.SuspendLayout();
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
            // leftlblMargin
            // 
            this.leftlblMargin.AccessibleDescription = ((string)(resources.GetObject("leftlblMargin.AccessibleDescription")));
            this.leftlblMargin.AccessibleName = ((string)(resources.GetObject("leftlblMargin.AccessibleName")));
            this.leftlblMargin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftlblMargin.Anchor")));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.leftlblMargin.Appearance = appearance1;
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
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.bottomlblMargin.Appearance = appearance2;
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
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            this.rightlblMargin.Appearance = appearance3;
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
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
            appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
            this.toplblMargin.Appearance = appearance4;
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
            this.bottom.MinValue = -800;
            this.bottom.Name = "bottom";
            this.bottom.Nullable = true;
            this.bottom.NullText = "Empty";
            this.bottom.PromptChar = ' ';
            this.bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottom.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.bottom, ((bool)(resources.GetObject("bottom.ShowHelp"))));
            this.bottom.Size = ((System.Drawing.Size)(resources.GetObject("bottom.Size")));
            this.bottom.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.bottom.TabIndex = ((int)(resources.GetObject("bottom.TabIndex")));
            this.bottom.Visible = ((bool)(resources.GetObject("bottom.Visible")));

            // hook the editors mouseEnterElement event
            this.bottom.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(editor_MouseEnterElement);
            this.bottom.Click += new System.EventHandler(editor_Click);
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
            this.right.MinValue = -800;
            this.right.Name = "right";
            this.right.Nullable = true;
            this.right.NullText = "Empty";
            this.right.PromptChar = ' ';
            this.right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("right.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.right, ((bool)(resources.GetObject("right.ShowHelp"))));
            this.right.Size = ((System.Drawing.Size)(resources.GetObject("right.Size")));
            this.right.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.right.TabIndex = ((int)(resources.GetObject("right.TabIndex")));
            this.right.Visible = ((bool)(resources.GetObject("right.Visible")));

            // hook the editors mouseEnterElement event
            this.right.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(editor_MouseEnterElement);

            this.right.Click += new System.EventHandler(editor_Click);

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
            this.left.MinValue = -800;
            this.left.Name = "left";
            this.left.Nullable = true;
            this.left.NullText = "Empty";
            this.left.PromptChar = ' ';
            this.left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("left.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.left, ((bool)(resources.GetObject("left.ShowHelp"))));
            this.left.Size = ((System.Drawing.Size)(resources.GetObject("left.Size")));
            this.left.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.left.TabIndex = ((int)(resources.GetObject("left.TabIndex")));
            this.left.Visible = ((bool)(resources.GetObject("left.Visible")));

            // hook the editors mouseEnterElement event
            this.left.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(editor_MouseEnterElement);

            this.left.Click += new System.EventHandler(editor_Click);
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
            this.top.MinValue = -800;
            this.top.Name = "top";
            this.top.Nullable = true;
            this.top.NullText = "Empty";
            this.top.PromptChar = ' ';
            this.top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("top.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.top, ((bool)(resources.GetObject("top.ShowHelp"))));
            this.top.Size = ((System.Drawing.Size)(resources.GetObject("top.Size")));
            this.top.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.top.TabIndex = ((int)(resources.GetObject("top.TabIndex")));
            this.top.Visible = ((bool)(resources.GetObject("top.Visible")));

            // hook the editors mouseEnterElement event
            this.top.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(editor_MouseEnterElement);

            this.top.Click += new System.EventHandler(editor_Click);
            // 
            // CssStyleSegmentPadding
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
            this.Name = "CssStyleSegmentPadding";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
