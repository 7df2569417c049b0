/*
 * Wraps the Infragistics WebCaptcha editor control so it can be served through the
 * ISupportAppStylist contract. The constructor builds one captcha and passes it to the base
 * class's SetupControl. Most interface members forward to base-class values.
 * AddControlsToFormForRender builds its own separate captcha, along with a ScriptManager, on the
 * form it is given.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using Infragistics.Web.UI;

using Infragistics.Web.UI.EditorControls;


namespace Infragistics.Web.AppStylist
{
    public class WebCaptcha : BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// The held captcha is used only by the constructor and by ControlTypes, which reports its
        /// runtime type. The rendered instance is a different object.
        /// </summary>
        private Infragistics.Web.UI.EditorControls.WebCaptcha captcha;

        /// <summary>
        /// The constructor of the appstylist control
        /// </summary>
        public WebCaptcha()
        {
            captcha = new Infragistics.Web.UI.EditorControls.WebCaptcha();

            this.SetupControl(captcha);
        }

        #region ISupportAppStylist members

        Infragistics.Web.UI.Framework.AppStyling.AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return this.StyleInfo; }
        }


        /// <summary>
        /// The ScriptManager is added to the form before the captcha, because ASP.NET AJAX controls
        /// need a ScriptManager earlier on the page.
        /// </summary>
        void ISupportAppStylist.AddControlsToFormForRender(HtmlForm form)
        {
            System.Web.UI.ScriptManager sm = new System.Web.UI.ScriptManager();
            form.Controls.Add(sm);

            Infragistics.Web.UI.EditorControls.WebCaptcha instanceToPresent = new Infragistics.Web.UI.EditorControls.WebCaptcha();
            instanceToPresent.ID = "WebCaptcha1";
            // The client Initialize event is bound by name to the script function
            // WebCaptcha1_Init. Renaming either the ID or the function breaks that link.
            instanceToPresent.ClientEvents.Initialize = "WebCaptcha1_Init";
            form.Controls.Add(instanceToPresent);
        }

        string ISupportAppStylist.CategoryName
        {
            get { return this.CategoryName; }
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return EmbeddedCssFileDir; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            // Returns an empty array, so the captcha has no background images.
            get { return new string[] { }; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return EmbeddedBGImagesDir; }
        }

        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // Lists three image files, with an empty first and third part in each triplet.
                Triplet[] ret = new Triplet[3];

                ret[0] = new Triplet(string.Empty, "igc_AudioButton.gif", string.Empty);
                ret[1] = new Triplet(string.Empty, "igc_DefautImage.gif", string.Empty);
                ret[2] = new Triplet(string.Empty, "igc_RefreshButton.gif", string.Empty);

                return ret;
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get { return DefaultImageEmbeddedDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return ShortcutScriptFilePath; }
        }

        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // Returns null because the captcha has no options panel, unlike the data grid.
            get { return null; }
        }

        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                List<Type> ret = new List<Type>();
                ret.Add(this.captcha.GetType());
                return ret;
            }
        }

        #endregion
    }
}
