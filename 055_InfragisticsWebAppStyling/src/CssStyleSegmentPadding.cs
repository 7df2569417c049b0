/*
 * Edits the four padding sides of the current StyleObject through four numeric editors, one per
 * side. PopulateUI copies each side into its editor and ResetUI clears them, both with the reset
 * flag set so the ValueChanged handlers do not write back. Otherwise each handler writes its side
 * as a pixel Unit, or Unit.Empty when the editor is cleared, and then raises
 * OnRolePropertyChanged. An editor's Tag marks a side that holds a value: a null Tag with the
 * value at MinValue means nothing is written, and editor_Click lowers MinValue to -800 and sets
 * the Tag when a spin button is used in that state.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
    partial class CssStyleSegmentPadding : CssStyleEditorSegmentBase
    {

        /// <summary>
        /// Ignores the requested width and height and passes 90 by 200, so the segment keeps a
        /// fixed size whatever the layout asks for; position and the specified flags pass through
        /// unchanged.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 90, 200, specified);
        }

        protected override string DefaultText
        {
            get
            {
                return LocalizedStrings.PropertyEditor_PaddingChunk_Title;
            }
        }

        /// <summary>
        /// Label texts are set after the base localization, so these side captions replace the
        /// values loaded from resources in InitializeComponent.
        /// </summary>
        internal override void LocalizeStrings()
        {
            base.LocalizeStrings();
            this.toplblMargin.Text = SR.GetString("Segment_Padding_Top");
            this.bottomlblMargin.Text = SR.GetString("Segment_Padding_Bottom");
            this.leftlblMargin.Text = SR.GetString("Segment_Padding_Left");
            this.rightlblMargin.Text = SR.GetString("Segment_Padding_Right");
        }

        /// <summary>
        /// Runs from the constructor after InitializeComponent, so the editors exist before their
        /// handlers are attached; null Tags start every side in the no-value state.
        /// </summary>
        private void InitializeUI()
        {
            this.HookEvents();

            this.top.Tag = null;
            this.bottom.Tag = null;
            this.left.Tag = null;
            this.right.Tag = null;
        }

        private void HookEvents()
        {
            this.top.ValueChanged += new EventHandler(this.top_ValueChanged);
            this.bottom.ValueChanged += new EventHandler(this.bottom_ValueChanged);
            this.left.ValueChanged += new EventHandler(this.left_ValueChanged); ;
            this.right.ValueChanged += new EventHandler(this.right_ValueChanged); ;
        }

        /// <summary>
        /// Called from Dispose; each removal mirrors a subscription in HookEvents.
        /// </summary>
        private void UnHookEvents()
        {
            this.top.ValueChanged -= new EventHandler(this.top_ValueChanged);
            this.bottom.ValueChanged -= new EventHandler(this.bottom_ValueChanged);
            this.left.ValueChanged -= new EventHandler(this.left_ValueChanged); ;
            this.right.ValueChanged -= new EventHandler(this.right_ValueChanged); ;
        }

        /// <summary>
        /// The help namespace loaded from resources in InitializeComponent is replaced here by the
        /// help file that AppStylistSupport supplies once the control loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            helpProvider1.HelpNamespace = this.AppStylistSupport.HelpFileName;
        }

        /// <summary>
        /// The reset flag keeps the ValueChanged handlers from writing these nulls back into
        /// StyleObject. MinValue goes back to 0 and Tags to null, so each editor is again in the
        /// state editor_Click looks for.
        /// </summary>
        protected override void ResetUI()
        {
            this.reset = true;

            base.ResetUI();

            this.top.Value = null;
            this.bottom.Value = null;
            this.left.Value = null;
            this.right.Value = null;

            top.Tag = null;
            bottom.Tag = null;
            left.Tag = null;
            right.Tag = null;

            top.MinValue = 0;
            bottom.MinValue = 0;
            left.MinValue = 0;
            right.MinValue = 0;

            this.reset = false;
        }

        /// <summary>
        /// When StyleObject is null this returns before setting reset, so the editors keep whatever
        /// values they already hold. An empty side gives a null value and a null Tag; a set side
        /// gives its number and Tag 0, so a later value equal to MinValue is still written.
        /// Example: a Top of 5px sets top.Value from 5 and top.Tag to 0.
        /// </summary>
        protected override void PopulateUI()
        {
            base.PopulateUI();

            if (this.StyleObject == null) return;

            this.reset = true;
            this.top.Value = (this.StyleObject.Padding.Top.IsEmpty) ? null : (object)this.StyleObject.Padding.Top.Value;
            this.bottom.Value = (this.StyleObject.Padding.Bottom.IsEmpty) ? null : (object)this.StyleObject.Padding.Bottom.Value;
            this.left.Value = (this.StyleObject.Padding.Left.IsEmpty) ? null : (object)this.StyleObject.Padding.Left.Value;
            this.right.Value = (this.StyleObject.Padding.Right.IsEmpty) ? null : (object)this.StyleObject.Padding.Right.Value;
            this.top.Tag = (this.StyleObject.Padding.Top.IsEmpty) ? null : (object)0;
            this.bottom.Tag = (this.StyleObject.Padding.Bottom.IsEmpty) ? null : (object)0;
            this.left.Tag = (this.StyleObject.Padding.Left.IsEmpty) ? null : (object)0;
            this.right.Tag = (this.StyleObject.Padding.Right.IsEmpty) ? null : (object)0;
            this.reset = false;
        }

        /// <summary>
        /// A cleared editor (DBNull) empties the side, clears the Tag and puts MinValue back to 0.
        /// A value off MinValue, or any value once Tag is set, is written in pixels. A value equal
        /// to MinValue with a null Tag returns before OnRolePropertyChanged. Example: with MinValue
        /// 0 and a null Tag, a value of 0 is skipped, while 3 writes Unit.Pixel(3).
        /// </summary>
        private void top_ValueChanged(object sender, EventArgs e)
        {
            if (this.StyleObject == null) return;

            if (!reset)
            {
                if (top.Value == System.DBNull.Value)
                {
                    top.Tag = null;
                    top.MinValue = 0;
                    StyleObject.Padding.Top = System.Web.UI.WebControls.Unit.Empty;
                }
                else if ((int)top.Value != (int)top.MinValue || top.Tag != null)
                {
                    StyleObject.Padding.Top = Unit.Pixel((int)top.Value);
                }
                else return;
                                
                this.OnRolePropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Same rules as top_ValueChanged, applied to the bottom side.
        /// </summary>
        private void bottom_ValueChanged(object sender, EventArgs e)
        {
            if (this.StyleObject == null) return;

            if (!reset)
            {
                if (bottom.Value == System.DBNull.Value)
                {
                    bottom.Tag = null;
                    bottom.MinValue = 0;
                    StyleObject.Padding.Bottom = System.Web.UI.WebControls.Unit.Empty;
                }
                else if ((int)bottom.Value != (int)bottom.MinValue || bottom.Tag != null)
                {
                    StyleObject.Padding.Bottom = Unit.Pixel((int)bottom.Value);
                }
                else return;

                this.OnRolePropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Same rules as top_ValueChanged, applied to the left side.
        /// </summary>
        private void left_ValueChanged(object sender, EventArgs e)
        {
            if (this.StyleObject == null) return;

            if (!reset)
            {
                if (left.Value == System.DBNull.Value)
                {
                    left.Tag = null;
                    left.MinValue = 0;
                    StyleObject.Padding.Left = System.Web.UI.WebControls.Unit.Empty;
                }
                else if ((int)left.Value != (int)left.MinValue || left.Tag != null)
                {
                    StyleObject.Padding.Left = Unit.Pixel((int)left.Value);
                }
                else return;

                this.OnRolePropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Same rules as top_ValueChanged, applied to the right side.
        /// </summary>
        private void right_ValueChanged(object sender, EventArgs e)
        {
            if (this.StyleObject == null) return;

            if (!reset)
            {
                if (right.Value == System.DBNull.Value)
                {
                    right.Tag = null;
                    right.MinValue = 0;
                    StyleObject.Padding.Right = System.Web.UI.WebControls.Unit.Empty;
                }
                else if ((int)right.Value != (int)right.MinValue || right.Tag != null)
                {
                    StyleObject.Padding.Right = Unit.Pixel((int)right.Value);
                }
                else return;

                this.OnRolePropertyChanged(null, null);
            }
        }

        /// <summary>
        /// In case the value is null, we don't have a way to represent that
        /// in a padding value. So we set the min value for the control to 0
        /// so the value will never be less than 0. If someone changes the
        /// control's min value, and then clicks a spinner arrow, the value
        /// is updated appropriately. The Tag is set as a flag.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void editor_Click(object sender, EventArgs e)
        {
            //if the element hit was a spin button, update the value as specified above.
            if (this.elem is ScrollButtonUIElement)
            {
                // This handler is shared by all four editors, so the editor comes from sender.
                UltraNumericEditor ed = ((UltraNumericEditor)sender);
                if (ed.Value != null && ed.Value != DBNull.Value)
                {
                    // At MinValue with no Tag the side has not been written; MinValue -800 allows
                    // spinning below 0, and Tag 0 makes the ValueChanged handler write even a
                    // value equal to MinValue.
                    if ((int)ed.Value == (int)ed.MinValue && ed.Tag == null)
                    {
                        ed.MinValue = -800;
                        ed.Tag = 0;
                    }
                }
            }
        }

        // track the element being clicked
        void editor_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // One field serves all four editors and is updated on every element entered, so
            // editor_Click sees the element the mouse entered last.
            this.elem = e.Element;
        }


    }
}
