/*
 * Wraps one WebControl passed to SetupControl and exposes its runtime type name, its AppStyleInfo
 * and fixed embedded-resource prefixes; SetupControl must run before CategoryName, StyleInfo or
 * ShortcutScriptFilePath is read, or the null field throws.
 */
namespace Infragistics.Web.AppStylist
{
    using Infragistics.Web.UI.Framework.AppStyling;
    using Infragistics.Web.UI;
    using System.Web.UI.WebControls;

    public class BaseControl
    {
        WebControl _control;
        #region Internal

        internal void SetupControl(WebControl control)
        {
            _control = control;
        }

        #endregion
        #region Public

        public string CategoryName { get { return _control.GetType().Name;  } }
        /// <summary>
        /// Throws InvalidCastException unless the control implements IControlMain and its RunBot
        /// implements IProvideAppStyling.
        /// </summary>
        public AppStyleInfo StyleInfo { get { return ((IProvideAppStyling)((IControlMain)_control).RunBot).AppStyleInfo;} }
        
        public string EmbeddedCssFileDir { get { return "Infragistics.Web.AppStylist.CSS."; } }
        /// <summary>
        /// A control whose type is named Foo gives
        /// Infragistics.Web.AppStylist.Startup_Scripts.Foo.js.
        /// </summary>
        public string ShortcutScriptFilePath { get { return "Infragistics.Web.AppStylist.Startup_Scripts." + CategoryName + ".js"; } }
        public string EmbeddedBGImagesDir { get { return "Infragistics.Web.AppStylist.CSS.Images."; } }
        public string DefaultImageEmbeddedDir { get { return "Infragistics.Web.AppStylist.Default_Images."; } }

        #endregion
    }
}
