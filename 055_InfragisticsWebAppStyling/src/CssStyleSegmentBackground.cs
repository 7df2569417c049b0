/*
 * Edits a style's background image, repeat mode and color, reading from and writing to
 * StyleObject.Background. The constructor builds the designer controls, then swaps the image and
 * color placeholders for live drop-downs, fills the repeat list and attaches the change handlers.
 * PopulateUI and ResetUI push values into the controls with the reset flag raised, so the handlers
 * do not write those values back. When the user changes a control, its handler writes the new
 * value to the style and calls OnRolePropertyChanged; the image handler may first copy a picked
 * file, or save a generated gradient, into the images folder under ActualLocation.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using Infragistics.Web.AppStyling.CSS;

namespace Infragistics.Web.AppStyling
{
	internal class CssStyleSegmentBackground : CssStyleEditorSegmentBase
    {
        #region members

		private EnumDropDown eddImage;
        /// <summary>
        /// Empty panels that only reserve a place in the layout; InitializeUI replaces each with
        /// the real drop-down created in code.
        /// </summary>
        private Panel _tcsddColor1PlaceHolder;
        private TabbedColorSelectorDropDown tcsddColor1;
        private OpenFileDialog openFileDialog1;
        private Panel _eddImagePlaceHolder;
        private Infragistics.Win.Misc.UltraLabel lblImage;
        private HelpProvider helpProvider1;

		/// <summary>
		/// Raised while code sets control values, so the change handlers skip writing to
		/// StyleObject and raising a change notification.
		/// </summary>
		private bool reset;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBackgroundRepeat;
        private Infragistics.Win.Misc.UltraLabel lblBackgroundRepeat;
        private Infragistics.Win.Misc.UltraLabel lblBackgroundColor;

		private IContainer components;
        #endregion members

        #region Constructors

		public CssStyleSegmentBackground()
		{
			// Must run before InitializeUI, which replaces the placeholder panels and fills
			// cboBackgroundRepeat created here.
			InitializeComponent();
			InitializeUI();
		}
		#endregion Constructors

        #region Instance Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Handlers are detached only on the disposing path, before the child components
				// are released.
				UnHookEvents();
				if(components != null)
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CssStyleSegmentBackground));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.cboBackgroundRepeat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._tcsddColor1PlaceHolder = new System.Windows.Forms.Panel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this._eddImagePlaceHolder = new System.Windows.Forms.Panel();
            this.lblImage = new Infragistics.Win.Misc.UltraLabel();
            this.lblBackgroundRepeat = new Infragistics.Win.Misc.UltraLabel();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.lblBackgroundColor = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cboBackgroundRepeat)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBackgroundRepeat
            // 
            this.cboBackgroundRepeat.AccessibleDescription = ((string)(resources.GetObject("cboBackgroundRepeat.AccessibleDescription")));
            this.cboBackgroundRepeat.AccessibleName = ((string)(resources.GetObject("cboBackgroundRepeat.AccessibleName")));
            this.cboBackgroundRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboBackgroundRepeat.Anchor")));
            this.cboBackgroundRepeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboBackgroundRepeat.BackgroundImage")));
            this.cboBackgroundRepeat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboBackgroundRepeat.Dock")));
            this.cboBackgroundRepeat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboBackgroundRepeat.Enabled = ((bool)(resources.GetObject("cboBackgroundRepeat.Enabled")));
            this.cboBackgroundRepeat.Font = ((System.Drawing.Font)(resources.GetObject("cboBackgroundRepeat.Font")));
            this.helpProvider1.SetHelpKeyword(this.cboBackgroundRepeat, resources.GetString("cboBackgroundRepeat.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.cboBackgroundRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cboBackgroundRepeat.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cboBackgroundRepeat, resources.GetString("cboBackgroundRepeat.HelpString"));
            this.cboBackgroundRepeat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboBackgroundRepeat.ImeMode")));
            this.cboBackgroundRepeat.Location = ((System.Drawing.Point)(resources.GetObject("cboBackgroundRepeat.Location")));
            this.cboBackgroundRepeat.Name = "cboBackgroundRepeat";
            this.cboBackgroundRepeat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboBackgroundRepeat.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.cboBackgroundRepeat, ((bool)(resources.GetObject("cboBackgroundRepeat.ShowHelp"))));
            this.cboBackgroundRepeat.Size = ((System.Drawing.Size)(resources.GetObject("cboBackgroundRepeat.Size")));
            this.cboBackgroundRepeat.TabIndex = ((int)(resources.GetObject("cboBackgroundRepeat.TabIndex")));
            this.cboBackgroundRepeat.Text = resources.GetString("cboBackgroundRepeat.Text");
            this.cboBackgroundRepeat.Visible = ((bool)(resources.GetObject("cboBackgroundRepeat.Visible")));
            // 
            // _tcsddColor1PlaceHolder
            // 
            this._tcsddColor1PlaceHolder.AccessibleDescription = ((string)(resources.GetObject("_tcsddColor1PlaceHolder.AccessibleDescription")));
            this._tcsddColor1PlaceHolder.AccessibleName = ((string)(resources.GetObject("_tcsddColor1PlaceHolder.AccessibleName")));
            this._tcsddColor1PlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_tcsddColor1PlaceHolder.Anchor")));
            this._tcsddColor1PlaceHolder.AutoScroll = ((bool)(resources.GetObject("_tcsddColor1PlaceHolder.AutoScroll")));
            this._tcsddColor1PlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_tcsddColor1PlaceHolder.AutoScrollMargin")));
            this._tcsddColor1PlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_tcsddColor1PlaceHolder.AutoScrollMinSize")));
            this._tcsddColor1PlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_tcsddColor1PlaceHolder.BackgroundImage")));
            this._tcsddColor1PlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_tcsddColor1PlaceHolder.Dock")));
            this._tcsddColor1PlaceHolder.Enabled = ((bool)(resources.GetObject("_tcsddColor1PlaceHolder.Enabled")));
            this._tcsddColor1PlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("_tcsddColor1PlaceHolder.Font")));
            this.helpProvider1.SetHelpKeyword(this._tcsddColor1PlaceHolder, resources.GetString("_tcsddColor1PlaceHolder.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this._tcsddColor1PlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("_tcsddColor1PlaceHolder.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this._tcsddColor1PlaceHolder, resources.GetString("_tcsddColor1PlaceHolder.HelpString"));
            this._tcsddColor1PlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_tcsddColor1PlaceHolder.ImeMode")));
            this._tcsddColor1PlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("_tcsddColor1PlaceHolder.Location")));
            this._tcsddColor1PlaceHolder.Name = "_tcsddColor1PlaceHolder";
            this._tcsddColor1PlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_tcsddColor1PlaceHolder.RightToLeft")));
            this.helpProvider1.SetShowHelp(this._tcsddColor1PlaceHolder, ((bool)(resources.GetObject("_tcsddColor1PlaceHolder.ShowHelp"))));
            this._tcsddColor1PlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("_tcsddColor1PlaceHolder.Size")));
            this._tcsddColor1PlaceHolder.TabIndex = ((int)(resources.GetObject("_tcsddColor1PlaceHolder.TabIndex")));
            this._tcsddColor1PlaceHolder.Text = resources.GetString("_tcsddColor1PlaceHolder.Text");
            this._tcsddColor1PlaceHolder.Visible = ((bool)(resources.GetObject("_tcsddColor1PlaceHolder.Visible")));
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
            this.openFileDialog1.Title = resources.GetString("openFileDialog1.Title");
            // 
            // _eddImagePlaceHolder
            // 
            this._eddImagePlaceHolder.AccessibleDescription = ((string)(resources.GetObject("_eddImagePlaceHolder.AccessibleDescription")));
            this._eddImagePlaceHolder.AccessibleName = ((string)(resources.GetObject("_eddImagePlaceHolder.AccessibleName")));
            this._eddImagePlaceHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_eddImagePlaceHolder.Anchor")));
            this._eddImagePlaceHolder.AutoScroll = ((bool)(resources.GetObject("_eddImagePlaceHolder.AutoScroll")));
            this._eddImagePlaceHolder.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_eddImagePlaceHolder.AutoScrollMargin")));
            this._eddImagePlaceHolder.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_eddImagePlaceHolder.AutoScrollMinSize")));
            this._eddImagePlaceHolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_eddImagePlaceHolder.BackgroundImage")));
            this._eddImagePlaceHolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_eddImagePlaceHolder.Dock")));
            this._eddImagePlaceHolder.Enabled = ((bool)(resources.GetObject("_eddImagePlaceHolder.Enabled")));
            this._eddImagePlaceHolder.Font = ((System.Drawing.Font)(resources.GetObject("_eddImagePlaceHolder.Font")));
            this.helpProvider1.SetHelpKeyword(this._eddImagePlaceHolder, resources.GetString("_eddImagePlaceHolder.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this._eddImagePlaceHolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("_eddImagePlaceHolder.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this._eddImagePlaceHolder, resources.GetString("_eddImagePlaceHolder.HelpString"));
            this._eddImagePlaceHolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_eddImagePlaceHolder.ImeMode")));
            this._eddImagePlaceHolder.Location = ((System.Drawing.Point)(resources.GetObject("_eddImagePlaceHolder.Location")));
            this._eddImagePlaceHolder.Name = "_eddImagePlaceHolder";
            this._eddImagePlaceHolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_eddImagePlaceHolder.RightToLeft")));
            this.helpProvider1.SetShowHelp(this._eddImagePlaceHolder, ((bool)(resources.GetObject("_eddImagePlaceHolder.ShowHelp"))));
            this._eddImagePlaceHolder.Size = ((System.Drawing.Size)(resources.GetObject("_eddImagePlaceHolder.Size")));
            this._eddImagePlaceHolder.TabIndex = ((int)(resources.GetObject("_eddImagePlaceHolder.TabIndex")));
            this._eddImagePlaceHolder.Text = resources.GetString("_eddImagePlaceHolder.Text");
            this._eddImagePlaceHolder.Visible = ((bool)(resources.GetObject("_eddImagePlaceHolder.Visible")));
            // 
            // lblImage
            // 
            this.lblImage.AccessibleDescription = ((string)(resources.GetObject("lblImage.AccessibleDescription")));
            this.lblImage.AccessibleName = ((string)(resources.GetObject("lblImage.AccessibleName")));
            this.lblImage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblImage.Anchor")));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.lblImage.Appearance = appearance1;
            this.lblImage.AutoSize = ((bool)(resources.GetObject("lblImage.AutoSize")));
            this.lblImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblImage.BackgroundImage")));
            this.lblImage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblImage.Dock")));
            this.lblImage.Enabled = ((bool)(resources.GetObject("lblImage.Enabled")));
            this.lblImage.Font = ((System.Drawing.Font)(resources.GetObject("lblImage.Font")));
            this.helpProvider1.SetHelpKeyword(this.lblImage, resources.GetString("lblImage.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lblImage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblImage.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblImage, resources.GetString("lblImage.HelpString"));
            this.lblImage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblImage.ImeMode")));
            this.lblImage.Location = ((System.Drawing.Point)(resources.GetObject("lblImage.Location")));
            this.lblImage.Name = "lblImage";
            this.lblImage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblImage.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.lblImage, ((bool)(resources.GetObject("lblImage.ShowHelp"))));
            this.lblImage.Size = ((System.Drawing.Size)(resources.GetObject("lblImage.Size")));
            this.lblImage.TabIndex = ((int)(resources.GetObject("lblImage.TabIndex")));
            this.lblImage.Text = resources.GetString("lblImage.Text");
            this.lblImage.Visible = ((bool)(resources.GetObject("lblImage.Visible")));
            // 
            // lblBackgroundRepeat
            // 
            this.lblBackgroundRepeat.AccessibleDescription = ((string)(resources.GetObject("lblBackgroundRepeat.AccessibleDescription")));
            this.lblBackgroundRepeat.AccessibleName = ((string)(resources.GetObject("lblBackgroundRepeat.AccessibleName")));
            this.lblBackgroundRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblBackgroundRepeat.Anchor")));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.lblBackgroundRepeat.Appearance = appearance2;
            this.lblBackgroundRepeat.AutoSize = ((bool)(resources.GetObject("lblBackgroundRepeat.AutoSize")));
            this.lblBackgroundRepeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblBackgroundRepeat.BackgroundImage")));
            this.lblBackgroundRepeat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblBackgroundRepeat.Dock")));
            this.lblBackgroundRepeat.Enabled = ((bool)(resources.GetObject("lblBackgroundRepeat.Enabled")));
            this.lblBackgroundRepeat.Font = ((System.Drawing.Font)(resources.GetObject("lblBackgroundRepeat.Font")));
            this.helpProvider1.SetHelpKeyword(this.lblBackgroundRepeat, resources.GetString("lblBackgroundRepeat.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lblBackgroundRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackgroundRepeat.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblBackgroundRepeat, resources.GetString("lblBackgroundRepeat.HelpString"));
            this.lblBackgroundRepeat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblBackgroundRepeat.ImeMode")));
            this.lblBackgroundRepeat.Location = ((System.Drawing.Point)(resources.GetObject("lblBackgroundRepeat.Location")));
            this.lblBackgroundRepeat.Name = "lblBackgroundRepeat";
            this.lblBackgroundRepeat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblBackgroundRepeat.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.lblBackgroundRepeat, ((bool)(resources.GetObject("lblBackgroundRepeat.ShowHelp"))));
            this.lblBackgroundRepeat.Size = ((System.Drawing.Size)(resources.GetObject("lblBackgroundRepeat.Size")));
            this.lblBackgroundRepeat.TabIndex = ((int)(resources.GetObject("lblBackgroundRepeat.TabIndex")));
            this.lblBackgroundRepeat.Text = resources.GetString("lblBackgroundRepeat.Text");
            this.lblBackgroundRepeat.Visible = ((bool)(resources.GetObject("lblBackgroundRepeat.Visible")));
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
            // 
            // lblBackgroundColor
            // 
            this.lblBackgroundColor.AccessibleDescription = ((string)(resources.GetObject("lblBackgroundColor.AccessibleDescription")));
            this.lblBackgroundColor.AccessibleName = ((string)(resources.GetObject("lblBackgroundColor.AccessibleName")));
            this.lblBackgroundColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblBackgroundColor.Anchor")));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            this.lblBackgroundColor.Appearance = appearance3;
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
            // CssStyleSegmentBackground
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblBackgroundColor,
                this._tcsddColor1PlaceHolder,
                this.cboBackgroundRepeat,
                this._eddImagePlaceHolder,
                this.lblImage,
                this.lblBackgroundRepeat});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CssStyleSegmentBackground";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.cboBackgroundRepeat)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
        #endregion Instance Methods

        #region Methods
        #region Private Methods

		private void InitializeUI()
		{
            this.eddImage = new EnumDropDown();
            // Fills the image choices from ImageType; the drop-down is created in code, so it has
            // no designer settings.
            eddImage.FillFromEnum(ImageType.NotSet);
            Utils.ReplacePlaceHolderControl(_eddImagePlaceHolder, eddImage);

            this.tcsddColor1 = new TabbedColorSelectorDropDown();
            Utils.ReplacePlaceHolderControl(_tcsddColor1PlaceHolder, tcsddColor1);
  
            // Each BackgroundRepeat name becomes an item whose data value is the raw name and
            // whose display text swaps underscores for hyphens: a name A_B shows as A-B.
            // cboBackgroundRepeat_ValueChanged parses the raw data value back to the enum.
            cboBackgroundRepeat.Items.Clear();
            string[] items = System.Enum.GetNames(typeof(Infragistics.Web.AppStyling.CSS.BackgroundRepeat));

            foreach (string val in items)
            {
                cboBackgroundRepeat.Items.Add(val, val.Replace("_", "-"));
            }

            // Set before HookEvents, so selecting the first item here does not run
            // cboBackgroundRepeat_ValueChanged.
            cboBackgroundRepeat.SelectedIndex = 0;
            
			HookEvents();
		}

		private void HookEvents()
		{
			tcsddColor1.ColorChanged += new ColorChangedEventHandler(tcsddColor1_ColorChanged);
            cboBackgroundRepeat.ValueChanged += new System.EventHandler(cboBackgroundRepeat_ValueChanged);
            eddImage.ValueChanged += new System.EventHandler(this.eddImage_ValueChanged);
		}

		/// <summary>
		/// Each removal uses the same handler method as HookEvents, so it detaches what HookEvents
		/// attached.
		/// </summary>
		private void UnHookEvents()
		{
			tcsddColor1.ColorChanged -= new ColorChangedEventHandler(tcsddColor1_ColorChanged);
            cboBackgroundRepeat.ValueChanged -= new System.EventHandler(cboBackgroundRepeat_ValueChanged);
            eddImage.ValueChanged -= new System.EventHandler(this.eddImage_ValueChanged);
		}

        /// <summary>
        /// Replaces the resource-file texts set in InitializeComponent with strings looked up
        /// through SR.
        /// </summary>
        internal override void LocalizeStrings()
        {
            base.LocalizeStrings();

            this.lblImage.Text = Infragistics.Shared.SR.GetString("PropertyEditor_BackgroundChunk_Image_Label");
            this.lblBackgroundRepeat.Text = Infragistics.Shared.SR.GetString("PropertyEditor_BackgroundChunk_BackgroundRepeat_Label");
            this.lblBackgroundColor.Text = Infragistics.Shared.SR.GetString("PropertyEditor_BackgroundChunk_Color_Label");
            this.openFileDialog1.Filter = Infragistics.Shared.SR.GetString("PropertyEditor_BackgroundChunk_OpenFileDialog_Filter");
            this.openFileDialog1.Title = Infragistics.Shared.SR.GetString("PropertyEditor_BackgroundChunk_OpenFileDialog_Title");
        }
        #endregion Private Methods
        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Overrides the help file name loaded from resources once the control is loaded.
            helpProvider1.HelpNamespace = AppStylistSupport.HelpFileName;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Ignores the requested width and height: the segment is always 106 by 200, while the
            // position and specified flags pass through unchanged.
            base.SetBoundsCore(x, y, 106, 200, specified);
        }

        protected override void ResetUI()
        {
			// Without the flag, each assignment below would fire a handler that writes NotSet or
			// an empty color into StyleObject.
			reset = true;
			
			base.ResetUI();
			
			eddImage.Value = ImageType.NotSet;
            // Matching is on display text; the NotSet name is used as it stands, with no
            // underscore-to-hyphen change.
            cboBackgroundRepeat.Text = Infragistics.Web.AppStyling.CSS.BackgroundRepeat.NotSet.ToString();
            tcsddColor1.Color = System.Drawing.Color.Empty; 
			
			reset = false;
		}

		protected override void PopulateUI()
		{
			base.PopulateUI();
			// Leaves early before raising reset, so the controls keep their current values when
			// there is no style.
			if(StyleObject == null)return;
			reset = true;

            // An empty or null image gives NotSet, the word none in any case gives None, and any
            // other value, such as images/bg.gif, gives File. CreateGradient is never shown back;
            // a saved gradient reads as File.
            if (StyleObject.Background.Image == null || StyleObject.Background.Image.Length == 0)
                eddImage.Value = ImageType.NotSet;
            else
                if (StyleObject.Background.Image.ToLower() == "none")
                    eddImage.Value = ImageType.None;
                else
                    eddImage.Value = ImageType.File;
 
            // Turns the enum name into the hyphenated display text added in InitializeUI so the
            // matching item is selected.
            cboBackgroundRepeat.Text = StyleObject.Background.Repeat.ToString().Replace("_", "-");
            tcsddColor1.Color = StyleObject.Background.Color; 
            reset = false;
		}
		#endregion Protected Methods
        #endregion Methods

		#region Properties

		#region Protected Properties
		protected override string DefaultText
		{
			get
			{
				return LocalizedStrings.PropertyEditor_BackgroundChunk_Title;
			}
		}
		#endregion Protected Properties

		#endregion Properties
                           
		#region Event Handlers

		private void tcsddColor1_ColorChanged(object sender, ColorSelectionCommittedEventArgs e)
		{
			if(!reset)
			{
				TabbedColorSelectorDropDown dd = sender as TabbedColorSelectorDropDown;

				// The color comes from the sender drop-down and is stored as is, then listeners
				// are told with null arguments.
				StyleObject.Background.Color = dd.Color;

				OnRolePropertyChanged(null, null);
			}
		}

        private void eddImage_ValueChanged(object sender, System.EventArgs e)
        {
            if (!reset)
            {
                // save gates the notification at the end; existingImage marks that a file on disk
                // was overwritten and is passed as true to OnRolePropertyChanged.
                bool save = false;
                bool existingImage = false;

                EnumDropDown dd = sender as EnumDropDown;
                ImageType imageType = (ImageType)dd.Value;


                // Read once; every image path below is built as this location plus \images\.
                string location = this.ActualLocation;

                switch (imageType)
                {
                    case ImageType.NotSet :
                        {
                            if (StyleObject != null)
                            {
                                StyleObject.Background.Image = "";
                                save = true;
                            }
                            break;
                        }
                    case ImageType.None :
                        {
                            if (StyleObject != null)
                            {
                                StyleObject.Background.Image = "none";
                                save = true;
                            }
                            break;
                        }
                    case ImageType.File :
                        {
                            // The file dialog opens only when the choice is made from the open
                            // list.
                            if (dd.IsDroppedDown)
                            {
                                openFileDialog1.InitialDirectory = location + "\\images\\";
                                openFileDialog1.RestoreDirectory = true;

                                DialogResult result = openFileDialog1.ShowDialog(this);

                                if (result == DialogResult.OK)
                                {
                                    System.IO.FileInfo fi = new System.IO.FileInfo(openFileDialog1.FileName);

                                    // Default stored path, correct when the file sits in, or is
                                    // copied into, the images folder.
                                    string relativeFilePath = "images/" + fi.Name;

                                    // if they aren't in the the original location
                                    if (fi.Directory.FullName != location + "\\images")
                                    {
                                        // Case-insensitive prefix test; a folder outside location
                                        // gets its file copied rather than referenced.
                                        if (!fi.Directory.FullName.ToLower().StartsWith(location.ToLower()))
                                        {
                                            FileUtility.RemoveReadOnlyFromFile(fi.FullName);

                                            string newLocation = location + "\\images\\" + fi.Name;
                                            if (System.IO.File.Exists(newLocation))
                                            {
                                                result = CustomMessageBox.Show(
                                                        Infragistics.Shared.SR.GetString("OverwritImage_Title")
                                                        , Infragistics.Shared.SR.GetString("OverwritImage_Question")
                                                        , Infragistics.Shared.SR.GetString("OverwritImage_Text")
                                                        , CustomMessageBoxButtons.YesNo);

                                                // break leaves the switch with save false, so
                                                // nothing is stored, and the re-sync below restores
                                                // the list to the image already stored.
                                                if (result == DialogResult.No)
                                                {
                                                    // if user selects no, then we don't save, allow them to reselect
                                                    break;
                                                }

                                                FileUtility.RemoveReadOnlyFromFile(newLocation);
                                            }
                                            // Overwrites the target, which was checked above and
                                            // made writable if it already existed.
                                            fi.CopyTo(newLocation, true);
                                        }
                                        else
                                        {
                                            // if the image is located in a subdirectory, deal w. it
                                            relativeFilePath = fi.Directory.FullName.Remove(0, location.Length) + "\\" + fi.Name;

                                            while (relativeFilePath.IndexOf("\\") == 0)
                                            {
                                                relativeFilePath = relativeFilePath.Remove(0, 1);
                                            }
                                        }
                                    }
                                    StyleObject.Background.Image = relativeFilePath;
                                    save = true;
                                }
                            }


                            break;
                        }
                    case ImageType.CreateGradient :
                        {
                            GradientEditor gradient = new GradientEditor();
                            gradient.StartPosition = FormStartPosition.CenterScreen;

                            DialogResult drGradient = gradient.ShowDialog(this.ParentForm);

                            bool okay = false;
                            string filePath = "";

                            // Loops while the gradient editor returns OK. No re-shows the editor
                            // so a new name can be chosen, Yes accepts overwriting, and a missing
                            // file is accepted at once. Cancelling the editor ends the loop with
                            // okay false.
                            while (drGradient == DialogResult.OK)
                            {

                                filePath = location + "\\images\\" + gradient.FileName;
                                if (System.IO.File.Exists(filePath))
                                {
                                    DialogResult overwriteResult = CustomMessageBox.Show(
                                        Infragistics.Shared.SR.GetString("OverwritImage_Title")
                                        , Infragistics.Shared.SR.GetString("OverwritImage_Question")
                                        , Infragistics.Shared.SR.GetString("OverwritImage_Text")
                                        , CustomMessageBoxButtons.YesNo);

                                    if (overwriteResult == DialogResult.No)
                                    {
                                        // if user selects no, give them the dialog again
                                        drGradient = gradient.ShowDialog(this.ParentForm);
                                        continue;
                                    }
                                    else if (overwriteResult == DialogResult.Yes)
                                    {
                                        existingImage = true;
                                        okay = true;
                                        break;
                                    }
                                    // Reached for an answer that is neither Yes nor No; drGradient
                                    // is unchanged, so the same path is checked and asked about
                                    // again.
                                    continue;
                                }

                                okay = true;
                                break;
                            }

                            if (okay)
                            {
                                // Writes the image in the editor's chosen format to
                                // location\images, replacing any file the user agreed to
                                // overwrite.
                                gradient.Image.Save(filePath, gradient.ImageFormat);

                                // Stored with a forward slash, unlike the backslash relative paths
                                // built in the File case.
                                StyleObject.Background.Image = "images/" + gradient.FileName;

                                save = true;
                            }
                            break;
                        }
                }

                if (save)
                {
                    if (existingImage)
                    {
                        OnRolePropertyChanged(true, null);
                    }
                    else
                    {
                        OnRolePropertyChanged(null, null);
                    }
                }

                // Detached so that setting eddImage.Value below does not re-enter this handler;
                // the finally block re-attaches it even if an exception is thrown.
                eddImage.ValueChanged -= new System.EventHandler(this.eddImage_ValueChanged);

                try
                {
                    // Makes the list show what was actually stored, using the same three-way
                    // mapping as PopulateUI: a saved gradient shows File, and a cancelled dialog
                    // reverts to the prior choice.
                    if (StyleObject != null)
                    {
                        if (StyleObject.Background.Image == null || StyleObject.Background.Image.Length == 0)
                            eddImage.Value = ImageType.NotSet;
                        else
                            if (StyleObject.Background.Image.ToLower() == "none")
                                eddImage.Value = ImageType.None;
                            else
                                eddImage.Value = ImageType.File;
                    }
                }
                finally
                {
                    eddImage.ValueChanged += new System.EventHandler(this.eddImage_ValueChanged);
                }
            }
        }

        private void cboBackgroundRepeat_ValueChanged(object sender, System.EventArgs e)
        {
            if (!reset)
            {
                // The selected item's data value holds the raw enum name, so it parses directly,
                // ignoring case.
                StyleObject.Background.Repeat = (Infragistics.Web.AppStyling.CSS.BackgroundRepeat)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.BackgroundRepeat),(string)(cboBackgroundRepeat.SelectedItem.DataValue), true);

                OnRolePropertyChanged(null, null);
            }
        }
		#endregion Event Handlers
	}

}
