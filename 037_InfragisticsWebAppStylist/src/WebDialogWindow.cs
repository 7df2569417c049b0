/*
 * Wraps a dialog-window control so the app stylist can treat it like its other styled controls.
 * The constructor creates the wrapped dialog and an options panel. The ISupportAppStylist members
 * report style data, directories and button images, and AddControlsToFormForRender builds a
 * separate sample dialog for preview. The options panel is shared state: the sample dialog reads
 * its header and resizer settings each time it is built, so changes made in the panel appear on
 * the next render. Most directory and style values pass straight through from the base class.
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
    using IG = Infragistics.Web.UI;
    using IGW = Infragistics.Web.UI.Framework;

    using Infragistics.Web.UI;
    using Infragistics.Web.UI.Framework.AppStyling;
    using Infragistics.Web.UI.LayoutControls;

    using Infragistics.Web.Shared;

    #endregion
    public class WebDialogWindow : BaseControl, ISupportAppStylist
    {

        #region Fields
        /// <summary>
        /// Besides being handed to SetupControl, this instance is read only by ControlTypes; the
        /// preview builds a separate dialog.
        /// </summary>
        IG.LayoutControls.WebDialogWindow dialog;
        /// <summary>
        /// The same panel object is returned by CanvasOptions and read when the preview is built,
        /// so both see identical settings.
        /// </summary>
        WebDialogWindowCanvasOptions canvasOptions;
        #endregion
        #region Constructor
        public WebDialogWindow()
        {
            dialog = new IG.LayoutControls.WebDialogWindow();
            canvasOptions = new WebDialogWindowCanvasOptions();
            SetupControl(dialog);
        }
        #endregion
        #region ISupportAppStylist Members
        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get
            {
                return this.StyleInfo;
            }
        }
        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            // ASP.NET allows only one ScriptManager per page, so the form passed in must not
            // already contain one.
            ScriptManager sm = new ScriptManager();
            form.Controls.Add(sm);
            IG.LayoutControls.WebDialogWindow wdw = new IG.LayoutControls.WebDialogWindow();
            // The client handler is referenced by name, so script on the page must define a
            // function called exactly WebDialogWindow_Init.
            wdw.ClientEvents.Initialize = "WebDialogWindow_Init";
            form.Controls.Add(wdw);
            wdw.Height = Unit.Pixel(300);
            wdw.Width = Unit.Pixel(400);
            // Header, button and resizer flags are copied from the options panel at this moment;
            // later changes in the panel need another call to take effect.
            wdw.Header.Visible = canvasOptions.HeaderVisble;
            wdw.Header.MaximizeBox = canvasOptions.MaximizeButtonVisible;
            wdw.Header.MinimizeBox = canvasOptions.MinimizeButtonVisible;
            wdw.Header.CloseBox = canvasOptions.CloseButton;
            wdw.Resizer.Enabled = canvasOptions.ResizerEnabled;
            // Caption and body text come from the localized string resources, so the preview
            // follows the current UI culture.
            ResourceManager RM = new ResourceManager(typeof(strings));
            wdw.Header.CaptionText = RM.GetString("DialogWindow_CaptionText");
            wdw.ContentPane.Controls.Add(new LiteralControl(RM.GetString("DialogWindow_ContentText")));
        }
        #endregion

        #region ISupportAppStylist Members
        String ISupportAppStylist.CategoryName
        {
            get { return CategoryName; }
        }

        String ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return this.EmbeddedCssFileDir; }
        }

        String[] ISupportAppStylist.EmbeddedBGImageNames
        {
            // No background images are embedded for this control, so an empty array is returned
            // rather than null.
            get { return new String[0]; }
        }

        String ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return this.EmbeddedBGImagesDir; }
        }

        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // Each Triplet pairs a localized state label, an image file name and a localized
                // button label shared by that button's states; for example, the three close
                // entries all carry the WebDialogWindow_Close text. A new ResourceManager and a
                // new array are built on every read.
                ResourceManager RM = new ResourceManager(typeof(strings));
                return new Triplet[] { new Triplet(RM.GetString("WebDialogWindow_CloseNormal"), "igdw_Close.gif", RM.GetString("WebDialogWindow_Close"))
                                     , new Triplet(RM.GetString("WebDialogWindow_CloseHover"), "igdw_CloseHover.gif", RM.GetString("WebDialogWindow_Close"))
                                     , new Triplet(RM.GetString("WebDialogWindow_ClosePressed"), "igdw_CloseMouseDown.gif", RM.GetString("WebDialogWindow_Close"))
                                     , new Triplet(RM.GetString("WebDialogWindow_MaximizeNormal"), "igdw_Maximize.gif", RM.GetString("WebDialogWindow_Maximize"))
                                     , new Triplet(RM.GetString("WebDialogWindow_MaximizeHover"), "igdw_MaximizeHover.gif", RM.GetString("WebDialogWindow_Maximize"))
                                     , new Triplet(RM.GetString("WebDialogWindow_MaximizePressed"), "igdw_MaximizeMouseDown.gif", RM.GetString("WebDialogWindow_Maximize"))
                                     , new Triplet(RM.GetString("WebDialogWindow_MinimizeNormal"), "igdw_Minimize.gif", RM.GetString("WebDialogWindow_Minimize"))
                                     , new Triplet(RM.GetString("WebDialogWindow_MinimizeHover"), "igdw_MinimizeHover.gif", RM.GetString("WebDialogWindow_Minimize"))
                                     , new Triplet(RM.GetString("WebDialogWindow_MinimizePressed"), "igdw_MinimizeMouseDown.gif", RM.GetString("WebDialogWindow_Minimize"))
                                     , new Triplet(RM.GetString("WebDialogWindow_RestoreNormal"), "igdw_Restore.gif", RM.GetString("WebDialogWindow_Restore"))
                                     , new Triplet(RM.GetString("WebDialogWindow_RestoreHover"), "igdw_RestoreHover.gif", RM.GetString("WebDialogWindow_Restore"))
                                     , new Triplet(RM.GetString("WebDialogWindow_RestorePressed"), "igdw_RestoreMouseDown.gif", RM.GetString("WebDialogWindow_Restore"))
                                     , new Triplet(RM.GetString("WebDialogWindow_ResizeHandle"), "igdw_ResizingHandle.gif", RM.GetString("WebDialogWindow_ResizeHandle"))
                };
            }
        }

        String ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return this.DefaultImageEmbeddedDir; }
        }

        String ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return ShortcutScriptFilePath; }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                // Lists just one type, the runtime type of the wrapped dialog.
                List<Type> l = new List<Type>();
                l.Add(this.dialog.GetType());
                return l;
            }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            get { return this.canvasOptions; }
        }

        #endregion
    }
}
