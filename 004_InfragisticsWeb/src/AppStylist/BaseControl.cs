/*
 * Wraps a web control handed in by a derived class and derives from it the preview's category
 * name, its style info and the dotted embedded-resource prefixes. SetupControl must run before
 * CategoryName or StyleInfo is read, because both dereference the stored control.
 */
using Infragistics.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework.AppStyling;



namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// base control class to be used internally by AppStylist
    /// </summary>
    public class BaseControl
    {
        WebControl _control;

        /// <summary>
        /// Stores the control the other properties read from; derived classes call this from their
        /// constructor.
        /// </summary>
        internal void SetupControl(WebControl control)
        {
            _control = control;
        }

        public string CategoryName
        {
            get { return _control.GetType().Name; }
        }

        public AppStyleInfo StyleInfo
        {
            get 
            {
                // Two casts in a row: the control to IControlMain, then its RunBot to
                // IProvideAppStyling; either cast throws InvalidCastException if the object lacks
                // that interface.
                return ((IProvideAppStyling)((IControlMain)this._control).RunBot).AppStyleInfo;
            }
        }



        public string EmbeddedCssFileDir
        {
            get
            {
                // Yields "Infragistics.Web.AppStylist.Preview.CSS.", with a trailing dot so a file
                // name can be appended directly.
                return string.Join(".", new string[] { "Infragistics.Web.AppStylist", "Preview", "CSS" }) + ".";
            }
        }

        public string ShortcutScriptFilePath
        {
            // No trailing dot here; for a WebDataTree category it yields
            // "Infragistics.Web.AppStylist.Preview.Startup_Scripts.WebDataTree.js".
            get { return string.Join(".", new string[] { "Infragistics.Web.AppStylist", "Preview", "Startup_Scripts", this.CategoryName, "js" }); }
        }


        public string EmbeddedBGImagesDir
        {
            get
            {
                return string.Join(".", new string[] { "Infragistics.Web.AppStylist", "Preview", "CSS", "Images" }) + ".";
            }
        }

        public string DefaultImageEmbeddedDir
        {
            get
            {
                return string.Join(".", new string[] { "Infragistics.Web.AppStylist", "Preview", "Default_Images" }) + ".";
            }
        }

    }
}
