/*
 * Gathers shared constants for resource names, the registry path and a designer type name, plus a
 * debug flag read from the current request.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Drawing.Drawing2D;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI
{
    internal class FrameworkAssemblyRef
    {
        // Localizable string reference
        public const string BaseResourceName = "Infragistics.Web.UI.Resources.FxStrings;Infragistics.Web.UI.Resources.FxStrings_runtime;" +
            "Infragistics.Web.UI.Resources.FileUploadStrings;Infragistics.Web.UI.Resources.VideoPlayerStrings;";

        static public bool IsDebug
        {
            get
            {
                // Outside an HTTP request, HttpContext.Current is null, so this returns false
                // instead of throwing.
                if (HttpContext.Current == null)
                    return false;
                return HttpContext.Current.IsDebuggingEnabled;
            }

        }

        public const string naKeyString = @"Infragistics\NetAdvantage\Net\Full\ASP.NET\CLR4x";

        
        /// <summary>
        /// Gives the type name followed by the designer assembly's full name, so the type resolves
        /// against that exact version and key.
        /// </summary>
        public const string ClientSideEventEditor = "Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor, " + AssemblyVersionJQuery.DesignerAssemblyName;

    }
}
