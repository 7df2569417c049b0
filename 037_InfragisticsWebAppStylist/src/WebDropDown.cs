/*
 * Wraps a drop-down list so the app stylist can style and preview it. The constructor creates the
 * wrapped control and hands it to SetupControl. The ISupportAppStylist members then report a fixed
 * category name, one background image, button images for four states and the wrapped control's
 * type. AddControlsToFormForRender builds a separate drop-down filled with sample items for
 * preview, and no options panel is offered.
 */
namespace Infragistics.Web.AppStylist
{
    #region Using Statements

    using System;
    using System.Data;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Windows.Forms;
    using System.Resources;
    using System.Collections.Generic;
    using Infragistics.Web.AppStylist;

    using Infragistics.Web.UI;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.Framework.AppStyling;

    using Infragistics.Web.Shared;

    #endregion
    public class WebDropDown : BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// After construction this instance is read only by ControlTypes; the preview creates its
        /// own drop-down.
        /// </summary>
        private Infragistics.Web.UI.ListControls.WebDropDown _dropDown;
        public WebDropDown()
        {
            _dropDown = new Infragistics.Web.UI.ListControls.WebDropDown();
            SetupControl(_dropDown);
        }

        #region ISupportAppStylist Members

        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return StyleInfo; }
        }

        string ISupportAppStylist.CategoryName
        {
            // A literal category name is returned here instead of the base class value.
            get { return "WebDropDown"; }
        }

        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            // The ScriptManager goes on the form first, and since a page may hold only one, the
            // form passed in must not already have one.
            ScriptManager sm = new ScriptManager();
            form.Controls.Add(sm);
            ResourceManager RM = new ResourceManager(typeof(strings));

            Infragistics.Web.UI.ListControls.WebDropDown dd = new Infragistics.Web.UI.ListControls.WebDropDown();
            dd.Width = Unit.Pixel(250);
            dd.DropDownContainerHeight = Unit.Pixel(200);
            // The list container matches the 250-pixel input width and opens 200 pixels tall.
            dd.DropDownContainerWidth = Unit.Pixel(250);
            // The fixed ID and the client handler name must match script on the page that defines
            // WebDropDown1_Init.
            dd.ID = "WebDropDown1";
            dd.ClientEvents.Initialize = "WebDropDown1_Init";
            // Six items all share one localized text; they only fill the list so the preview has
            // rows to show.
            dd.Items.Add(new DropDownItem(RM.GetString("WebDropDown_SampleItemText")));
            dd.Items.Add(new DropDownItem(RM.GetString("WebDropDown_SampleItemText")));
            dd.Items.Add(new DropDownItem(RM.GetString("WebDropDown_SampleItemText")));
            dd.Items.Add(new DropDownItem(RM.GetString("WebDropDown_SampleItemText")));
            dd.Items.Add(new DropDownItem(RM.GetString("WebDropDown_SampleItemText")));
            dd.Items.Add(new DropDownItem(RM.GetString("WebDropDown_SampleItemText")));
            form.Controls.Add(dd);
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return this.EmbeddedCssFileDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return this.ShortcutScriptFilePath; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get { return new string[] { "igdd_ListItemHover.png" }; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return this.EmbeddedBGImagesDir; }
        }

        System.Web.UI.Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                ResourceManager RM = new ResourceManager(typeof(strings));
                // There are four entries, one per button state (normal, hover, pressed, disabled).
                // Each pairs a localized state label and an image file name with the shared
                // WebDropDown_ButtonImage text.
                return new Triplet[] { new Triplet(RM.GetString("WebDropDown_Button_Normal"), "igdd_DropDownButton.png", RM.GetString("WebDropDown_ButtonImage"))
                                     , new Triplet(RM.GetString("WebDropDown_Button_Hover"), "igdd_DropDownButtonHover.png", RM.GetString("WebDropDown_ButtonImage"))
                                     , new Triplet(RM.GetString("WebDropDown_Button_Pressed"), "igdd_DropDownButtonPressed.png", RM.GetString("WebDropDown_ButtonImage"))
                                     , new Triplet(RM.GetString("WebDropDown_Button_Disableded"), "igdd_DropDownButtonDisabled.png", RM.GetString("WebDropDown_ButtonImage"))                                                                          
                };
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return this.DefaultImageEmbeddedDir; }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                List<Type> l = new List<Type>();
                // Only the wrapped control's type is listed; its child controls are not added,
                // unlike in the explorer-bar wrapper.
                l.Add(this._dropDown.GetType());
                return l;
            }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // No options panel exists for this control, so null is returned.
            get { return null; }
        }
        #endregion
    }
}
