/*
 * Edits the border of a CSS style object through five groups of controls: one for the shorthand
 * border and one each for the top, right, bottom and left sides, each with a color selector, a
 * pixel width editor and a style drop-down. PopulateUI copies the StyleObject's border values into
 * the controls, and ResetUI clears them. Both raise the reset flag while they do this, so the
 * change handlers do not write anything back. When the user changes a control, its handler updates
 * the matching border property on StyleObject and calls OnRolePropertyChanged.
 * SetSpecialGridEnabledProps uses the GridActiveBorder flag and the role name to decide which
 * groups can be edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using Infragistics.Web.AppStyling.CSS;
using System.Drawing;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for CssStyleSegmentBorder.
	/// </summary>   
	internal partial class CssStyleSegmentBorder : CssStyleEditorSegmentBase
	{       

		/// <summary>
		/// InitializeComponent must run first, because InitializeUI replaces the color placeholder
		/// panels it creates and fills the style drop-downs it creates.
		/// </summary>
		public CssStyleSegmentBorder()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            InitializeUI();
		}

        #region Windows Designer generator code
        /// <summary>
        /// Designer panels that only mark where a color selector goes; InitializeUI swaps each one
        /// for a TabbedColorSelectorDropDown.
        /// </summary>
        private System.Windows.Forms.Panel borderColorPlaceHolder;
        private Infragistics.Win.Misc.UltraLabel lblBorder;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor borderWidth;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor borderStyle;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor topborderWidth;
        private System.Windows.Forms.Panel topborderColorPlaceHolder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor topborderStyle;
        private Infragistics.Win.Misc.UltraLabel toplblBorder;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor rightborderWidth;
        private System.Windows.Forms.Panel rightborderColorPlaceHolder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor rightborderStyle;
        private Infragistics.Win.Misc.UltraLabel rightlblBorder;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor bottomborderWidth;
        private System.Windows.Forms.Panel bottomborderColorPlaceHolder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor bottomborderStyle;
        private Infragistics.Win.Misc.UltraLabel bottomlblBorder;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor leftborderWidth;
        private System.Windows.Forms.Panel leftborderColorPlaceHolder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor leftborderStyle;
        private Infragistics.Win.Misc.UltraLabel leftlblBorder;
		private Infragistics.Win.Misc.UltraLabel lblTopBorder;
        #endregion       

        /// <summary>
        /// Color selectors that take the place of the five placeholder panels. They are created in
        /// InitializeUI, not by the designer, so they exist only after the constructor has
        /// finished.
        /// </summary>
        TabbedColorSelectorDropDown borderColor;
        TabbedColorSelectorDropDown topborderColor;
        TabbedColorSelectorDropDown rightborderColor;
        TabbedColorSelectorDropDown bottomborderColor;
        TabbedColorSelectorDropDown leftborderColor;
        /// <summary>
        /// True while ResetUI or PopulateUI set control values in code. Every change handler checks
        /// it and then skips both the write to StyleObject and the change notification.
        /// </summary>
        bool reset;

        /// <summary>
        /// Builds what the designer does not: the five color selectors and the item lists of the
        /// five style drop-downs.
        /// </summary>
        private void InitializeUI()
        {
            this.borderColor = new TabbedColorSelectorDropDown();
            Utils.ReplacePlaceHolderControl(this.borderColorPlaceHolder, this.borderColor);

            this.topborderColor = new TabbedColorSelectorDropDown();
            Utils.ReplacePlaceHolderControl(this.topborderColorPlaceHolder, this.topborderColor);

            this.rightborderColor = new TabbedColorSelectorDropDown();
            Utils.ReplacePlaceHolderControl(this.rightborderColorPlaceHolder, this.rightborderColor);

            this.bottomborderColor = new TabbedColorSelectorDropDown();
            Utils.ReplacePlaceHolderControl(this.bottomborderColorPlaceHolder, this.bottomborderColor);

            this.leftborderColor = new TabbedColorSelectorDropDown();
            Utils.ReplacePlaceHolderControl(this.leftborderColorPlaceHolder, this.leftborderColor);

            // The lists are cleared first so they hold only the enum names, whatever the designer
            // resources put in them.
            this.borderStyle.Items.Clear();
            this.topborderStyle.Items.Clear();
            this.rightborderStyle.Items.Clear();
            this.bottomborderStyle.Items.Clear();
            this.leftborderStyle.Items.Clear();
            // Each drop-down lists the enum's member names as both text and value. The Text that
            // is later shown or set is therefore always a name that Enum.Parse in the style
            // handlers can turn back into a value.
            string[] borderStyles = Enum.GetNames(typeof(Infragistics.Web.AppStyling.CSS.BorderStyle));
            foreach (string style in borderStyles)
            {
                this.borderStyle.Items.Add(style, style);
                this.topborderStyle.Items.Add(style, style);
                this.rightborderStyle.Items.Add(style, style);
                this.bottomborderStyle.Items.Add(style, style);
                this.leftborderStyle.Items.Add(style, style);
            }
            // Index 0 is the first name returned by Enum.GetNames, which orders the names by their
            // underlying values.
            this.borderStyle.SelectedIndex = 0;
            this.topborderStyle.SelectedIndex = 0;
            this.rightborderStyle.SelectedIndex = 0;
            this.bottomborderStyle.SelectedIndex = 0;
            this.leftborderStyle.SelectedIndex = 0;

            // Events are hooked only after the first items are selected, so these setup
            // assignments do not reach the handlers, which write to StyleObject.
            HookEvents();
        }

        private void HookEvents()
        {
            // Border
            this.borderColor.ColorChanged += new ColorChangedEventHandler(border_ColorChanged);
            this.borderWidth.ValueChanged += new EventHandler(this.boderWidth_ValueChanged);
            this.borderStyle.ValueChanged += new EventHandler(borderStyle_ValueChanged);

            this.topborderColor.ColorChanged += new ColorChangedEventHandler(topborder_ColorChanged);
            this.topborderWidth.ValueChanged += new EventHandler(this.topboderWidth_ValueChanged);
            this.topborderStyle.ValueChanged += new EventHandler(this.topborderStyle_ValueChanged);

            this.rightborderColor.ColorChanged += new ColorChangedEventHandler(rightborder_ColorChanged);
            this.rightborderWidth.ValueChanged += new EventHandler(this.rightboderWidth_ValueChanged);
            this.rightborderStyle.ValueChanged += new EventHandler(rightborderStyle_ValueChanged);

            this.bottomborderColor.ColorChanged += new ColorChangedEventHandler(bottomborder_ColorChanged);
            this.bottomborderWidth.ValueChanged += new EventHandler(this.bottomboderWidth_ValueChanged);
            this.bottomborderStyle.ValueChanged += new EventHandler(bottomborderStyle_ValueChanged);

            this.leftborderColor.ColorChanged += new ColorChangedEventHandler(leftborder_ColorChanged);
            this.leftborderWidth.ValueChanged += new EventHandler(this.leftboderWidth_ValueChanged);
            this.leftborderStyle.ValueChanged += new EventHandler(leftborderStyle_ValueChanged); 
        }

        /// <summary>
        /// Called from Dispose in the designer half of the class. Removes the same fifteen handlers
        /// that HookEvents added: three for each of the five groups.
        /// </summary>
        private void UnHookEvents()
        {
            // Border
            this.borderColor.ColorChanged -= new ColorChangedEventHandler(border_ColorChanged);
            this.borderStyle.ValueChanged -= new EventHandler(borderStyle_ValueChanged);
            this.borderWidth.ValueChanged -= new EventHandler(this.boderWidth_ValueChanged);

            this.topborderColor.ColorChanged -= new ColorChangedEventHandler(topborder_ColorChanged);
            this.topborderWidth.ValueChanged -= new EventHandler(this.topboderWidth_ValueChanged);
            this.topborderStyle.ValueChanged -= new EventHandler(this.topborderStyle_ValueChanged);

            this.rightborderColor.ColorChanged -= new ColorChangedEventHandler(rightborder_ColorChanged);
            this.rightborderWidth.ValueChanged -= new EventHandler(this.rightboderWidth_ValueChanged);
            this.rightborderStyle.ValueChanged -= new EventHandler(rightborderStyle_ValueChanged);

            this.bottomborderColor.ColorChanged -= new ColorChangedEventHandler(bottomborder_ColorChanged);
            this.bottomborderWidth.ValueChanged -= new EventHandler(this.bottomboderWidth_ValueChanged);
            this.bottomborderStyle.ValueChanged -= new EventHandler(bottomborderStyle_ValueChanged);

            this.leftborderColor.ColorChanged -= new ColorChangedEventHandler(leftborder_ColorChanged);
            this.leftborderWidth.ValueChanged -= new EventHandler(this.leftboderWidth_ValueChanged);
            this.leftborderStyle.ValueChanged -= new EventHandler(leftborderStyle_ValueChanged); 
        }

        /// <summary>
        /// Sets which groups can be edited. Example: with GridActiveBorder true and a role named
        /// ActiveBorderLeft, roleName becomes "activeborderleft", so only the left group is enabled
        /// and the shorthand, top, bottom and right groups are disabled. With GridActiveBorder
        /// false, every group is enabled.
        /// </summary>
        private void SetSpecialGridEnabledProps()
        {
            // The whole segment is enabled first, so the per-group flags below alone decide what
            // can be edited.
            this.Enabled = true;

            // Lower-casing makes the comparisons below independent of how the role name is
            // capitalized.
            string roleName = this.RoleNode.Name.ToLower();
            bool allBorders = !this.GridActiveBorder;
            bool topBottomEnabled, leftEnabled, rightEnabled;

            if (allBorders)
            {
                topBottomEnabled = true;
                leftEnabled = true;
                rightEnabled = true;
            }
            else
            {
                // Top and bottom share one flag, so a single role name controls both edges. A role
                // name matching none of the three strings leaves every side group disabled.
                topBottomEnabled = roleName == "activebordertopbottom";
                leftEnabled = roleName == "activeborderleft";
                rightEnabled = roleName == "activeborderright";
            }

            // The shorthand group can be edited only when all borders can.
            this.borderColor.Enabled = allBorders;
            this.borderWidth.Enabled = allBorders;
            this.borderStyle.Enabled = allBorders;
            this.lblBorder.Enabled = allBorders;

            this.topborderColor.Enabled = topBottomEnabled;
            this.topborderStyle.Enabled = topBottomEnabled;
            this.topborderWidth.Enabled = topBottomEnabled;
            this.lblTopBorder.Enabled = topBottomEnabled;

            this.bottomborderColor.Enabled = topBottomEnabled;
            this.bottomborderStyle.Enabled = topBottomEnabled;
            this.bottomborderWidth.Enabled = topBottomEnabled;
            this.bottomlblBorder.Enabled = topBottomEnabled;

            this.leftborderColor.Enabled = leftEnabled;
            this.leftborderStyle.Enabled = leftEnabled;
            this.leftborderWidth.Enabled = leftEnabled;
            this.leftlblBorder.Enabled = leftEnabled;

            this.rightborderColor.Enabled = rightEnabled;
            this.rightborderStyle.Enabled = rightEnabled;
            this.rightborderWidth.Enabled = rightEnabled;
            this.rightlblBorder.Enabled = rightEnabled;
        }

        /// <summary>
        /// The base runs first. Then the four side labels and the shorthand label take their text
        /// from localized resources.
        /// </summary>
        internal override void LocalizeStrings()
        {
            base.LocalizeStrings();
            this.toplblBorder.Text = Shared.SR.GetString( "Segment_Border_Top" ); 
            this.bottomlblBorder.Text = Shared.SR.GetString( "Segment_Border_Bottom" ); 
            this.rightlblBorder.Text = Shared.SR.GetString( "Segment_Border_Right" );
            this.leftlblBorder.Text = Shared.SR.GetString( "Segment_Border_Left" ); 
            this.lblBorder.Text = Shared.SR.GetString( "Segment_Border" ); 
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Once the control has loaded, this replaces the HelpNamespace read from resources in
			// InitializeComponent with the help file supplied by AppStylistSupport.
			helpProvider1.HelpNamespace = this.AppStylistSupport.HelpFileName;            
		}

        /// <summary>
        /// Keeps the requested position but always sizes the segment to 279 by 200, whatever width
        /// and height the caller or the layout asks for.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 279, 200, specified);
        }

        #region ResetUI

        /// <summary>
        /// Puts every group back to an empty color, width 0 and the NotSet style. Reset is raised
        /// so none of these assignments reaches StyleObject, and it is cleared at the end so later
        /// user edits are written again.
        /// </summary>
        protected override void ResetUI()
        {
            reset = true;
            base.ResetUI();

            this.borderColor.Color = Color.Empty;
            this.borderWidth.Value = 0;
            this.borderStyle.Text = Infragistics.Web.AppStyling.CSS.BorderStyle.NotSet.ToString();

            this.topborderColor.Color = Color.Empty;
            this.topborderWidth.Value = 0;
            this.topborderStyle.Text = Infragistics.Web.AppStyling.CSS.BorderStyle.NotSet.ToString();

            this.rightborderColor.Color = Color.Empty;
            this.rightborderWidth.Value = 0;
            this.rightborderStyle.Text = Infragistics.Web.AppStyling.CSS.BorderStyle.NotSet.ToString();

            this.bottomborderColor.Color = Color.Empty;
            this.bottomborderWidth.Value = 0;
            this.bottomborderStyle.Text = Infragistics.Web.AppStyling.CSS.BorderStyle.NotSet.ToString();

            this.leftborderColor.Color = Color.Empty;
            this.leftborderWidth.Value = 0;
            this.leftborderStyle.Text = Infragistics.Web.AppStyling.CSS.BorderStyle.NotSet.ToString();

            this.borderColor.Color = Color.Empty;
            this.borderWidth.Value = 0;
            this.borderStyle.Text = Infragistics.Web.AppStyling.CSS.BorderStyle.NotSet.ToString();

            this.reset = false;
        }

        #endregion //ResetUI

        #region PopulateUI

        /// <summary>
        /// The enabled states are set before the null check, so they apply even when there is no
        /// style object to show.
        /// </summary>
        protected override void PopulateUI()
        {
            base.PopulateUI();

            // Grid and Band tag default border properties ... 
            SetSpecialGridEnabledProps();

            // With no style object, the controls keep whatever values they already had.
            if (this.StyleObject == null)
                return;

            // Raised so that loading the values does not fire the handlers and write the same
            // values straight back.
            this.reset = true;

            borderColor.Color = StyleObject.Border.Color;
            // An empty Unit becomes null, so the nullable editor shows its null text. Otherwise
            // the Unit's numeric value is shown and its unit type is dropped. Example: a width of
            // 2px shows as 2.
            borderWidth.Value = StyleObject.Border.Width.IsEmpty ? null : (object)StyleObject.Border.Width.Value;
            // The style's enum name matches one of the items added in InitializeUI, so the
            // drop-down can select it by text.
            borderStyle.Text = StyleObject.Border.Style.ToString();

            topborderColor.Color = StyleObject.Border.Top.Color;
            topborderWidth.Value = StyleObject.Border.Top.Width.IsEmpty ? null : (object)StyleObject.Border.Top.Width.Value;
            topborderStyle.Text = StyleObject.Border.Top.Style.ToString();

            rightborderColor.Color = StyleObject.Border.Right.Color;
            rightborderWidth.Value = StyleObject.Border.Right.Width.IsEmpty ? null : (object)StyleObject.Border.Right.Width.Value;
            rightborderStyle.Text = StyleObject.Border.Right.Style.ToString();

            bottomborderColor.Color = StyleObject.Border.Bottom.Color;
            bottomborderWidth.Value = StyleObject.Border.Bottom.Width.IsEmpty ? null : (object)StyleObject.Border.Bottom.Width.Value;
            bottomborderStyle.Text = StyleObject.Border.Bottom.Style.ToString();

            leftborderColor.Color = StyleObject.Border.Left.Color;
            leftborderWidth.Value = StyleObject.Border.Left.Width.IsEmpty ? null : (object)StyleObject.Border.Left.Width.Value;
            leftborderStyle.Text = StyleObject.Border.Left.Style.ToString();

            this.reset = false;            
        }

        #endregion //PopulateUI

        #region DefaultText

        /// <summary>
        /// Title shown for this segment, taken from the localized strings.
        /// </summary>
        protected override string DefaultText
        {
            get
            {
                return LocalizedStrings.PropertyEditor_BorderChunk_Title;
            }
        }
        #endregion //DefaultText
            

        /// <summary>
        /// Every handler below follows the same pattern. It ignores the event while reset is set;
        /// otherwise it copies one control value into one border property of StyleObject and calls
        /// OnRolePropertyChanged to report the change.
        /// </summary>
        private void border_ColorChanged(object sender, ColorSelectionCommittedEventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Color = this.borderColor.Color;
                OnRolePropertyChanged(null, null);
            }
        }

        private void borderStyle_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                // Parsing ignores case and turns the drop-down text back into the enum value. The
                // text is one of the names loaded in InitializeUI.
                this.StyleObject.Border.Style = (Infragistics.Web.AppStyling.CSS.BorderStyle)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.BorderStyle), this.borderStyle.Text, true ); 
                OnRolePropertyChanged(null, null);
            }
        }

        private void boderWidth_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                // The DBNull.Value case becomes Unit.Empty, which leaves the width unset. Any
                // other value is cast to int and stored as pixels: 3 becomes Unit.Pixel(3), which
                // System.Web writes as 3px.
                if( this.borderWidth.Value == DBNull.Value )
                {
                    this.StyleObject.Border.Width = Unit.Empty;
                }
                else
                {
                    this.StyleObject.Border.Width = Unit.Pixel((int)this.borderWidth.Value);
                }
                OnRolePropertyChanged(null, null);
            }
        }

        /// <summary>
        /// The top, right, bottom and left handlers mirror the three shorthand handlers. Each one
        /// writes only to its own side of StyleObject.Border, so a side can differ from the
        /// shorthand values.
        /// </summary>
        private void topborder_ColorChanged(object sender, ColorSelectionCommittedEventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Top.Color = this.topborderColor.Color;
                OnRolePropertyChanged(null, null);
            }
        }

        private void topborderStyle_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Top.Style = (Infragistics.Web.AppStyling.CSS.BorderStyle)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.BorderStyle), this.topborderStyle.Text, true ); 
                OnRolePropertyChanged(null, null);
            }
        }

        private void topboderWidth_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                // The same null check as the shorthand width: DBNull clears the top width, and any
                // other value is stored in pixels.
                if( this.topborderWidth.Value == DBNull.Value )
                {
                    this.StyleObject.Border.Top.Width = Unit.Empty;
                }
                else
                {
                    this.StyleObject.Border.Top.Width = Unit.Pixel((int)this.topborderWidth.Value);
                }
                OnRolePropertyChanged(null, null);
            }
        }

        private void rightborder_ColorChanged(object sender, ColorSelectionCommittedEventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Right.Color = this.rightborderColor.Color;
                OnRolePropertyChanged(null, null);
            }
        }

        private void rightborderStyle_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Right.Style = (Infragistics.Web.AppStyling.CSS.BorderStyle)Enum.Parse( typeof( Infragistics.Web.AppStyling.CSS.BorderStyle ), this.rightborderStyle.Text, true ); 
                OnRolePropertyChanged(null, null);
            }
        }

        private void rightboderWidth_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                // The right width follows the same rule. For example, a spin value of 4 is stored
                // as Unit.Pixel(4).
                if( this.rightborderWidth.Value == DBNull.Value )
                {
                    this.StyleObject.Border.Right.Width = Unit.Empty;
                }
                else
                {
                    this.StyleObject.Border.Right.Width = Unit.Pixel((int)this.rightborderWidth.Value);
                }
                OnRolePropertyChanged(null, null);
            }
        }

        private void bottomborder_ColorChanged(object sender, ColorSelectionCommittedEventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Bottom.Color = this.bottomborderColor.Color;
                OnRolePropertyChanged(null, null);
            }
        }

        private void bottomborderStyle_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Bottom.Style = (Infragistics.Web.AppStyling.CSS.BorderStyle)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.BorderStyle), this.bottomborderStyle.Text, true ); 
                OnRolePropertyChanged(null, null);
            }
        }

        private void bottomboderWidth_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                // The bottom width follows the same DBNull-to-Unit.Empty rule; otherwise the value
                // is stored in pixels.
                if( this.bottomborderWidth.Value == DBNull.Value )
                {
                    this.StyleObject.Border.Bottom.Width = Unit.Empty;
                }
                else
                {
                    this.StyleObject.Border.Bottom.Width = Unit.Pixel((int)this.bottomborderWidth.Value);
                }
                OnRolePropertyChanged(null, null);
            }
        }

        private void leftborder_ColorChanged(object sender, ColorSelectionCommittedEventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Left.Color = this.leftborderColor.Color;
                OnRolePropertyChanged(null, null);
            }
        }

        private void leftborderStyle_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                this.StyleObject.Border.Left.Style = (Infragistics.Web.AppStyling.CSS.BorderStyle)Enum.Parse(typeof(Infragistics.Web.AppStyling.CSS.BorderStyle), this.leftborderStyle.Text, true ); 
                OnRolePropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Last of the width handlers. A left width of 5 is stored as Unit.Pixel(5), and a DBNull
        /// value clears it to Unit.Empty.
        /// </summary>
        private void leftboderWidth_ValueChanged(object sender, EventArgs e)
        {
            if (!this.reset)
            {
                if( this.leftborderWidth.Value == DBNull.Value )
                {
                    this.StyleObject.Border.Left.Width = Unit.Empty;
                }
                else
                {
                    this.StyleObject.Border.Left.Width = Unit.Pixel((int)this.leftborderWidth.Value);
                }
                OnRolePropertyChanged(null, null);
            }
        }
	}
}
