/*
 * Wraps a URL from the query string in a full-width iframe whose height follows the screen height
 * the client stored in the ScrHeight cookie. Any address that is neither relative nor http/https
 * is replaced with about:blank. A GET request with strip=1 switches to a stripped master page with
 * no theme during PreInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Allabex.Web.MCUB;

namespace Allabex.Web.MCUB
{
    public partial class CustomFrame : System.Web.UI.Page
    {
        #region -- Events --
        protected void Page_Load(object sender, EventArgs e)
        {

            // Высота экрана из cookie
            int szy = 0;   
            // When the cookie is present, its value is clamped to 250..2000 and the frame is 120
            // pixels shorter. For example, 3000 gives 2000 and a 1880-pixel frame.
            if (Request.Cookies["ScrHeight"] != null)
            {
                Logger.Info("Высота экрана:" + Request.Cookies["ScrHeight"].Value);

                try
                {
                    // A non-numeric cookie leaves szy at 0, and the clamp below raises it to 250.
                    szy = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                }
                catch { }

                if (szy < 250)
                    szy = 250;

                if (szy > 2000)
                    szy = 2000;
            }

            // Фрейм с переданной страницей
            string url = Request.QueryString["url"].Replace("'", "");
            if (!IsWebUrl(url))
                url = "about:blank";

            DOC.Text =
                string.Format(
                @"
                <iframe id='innerframe' frameborder='0' src='{0}' height='{1}' width='100%'></iframe>
            ", HttpUtility.HtmlAttributeEncode(url), szy - 120);
        }

        // Адрес относительный либо http/https
        private static bool IsWebUrl(string url)
        {
            foreach (char c in url)
                if (char.IsControl(c))
                    return false;

            Uri uri;
            // Control characters are rejected above before Trim runs, because Trim would otherwise
            // hide them at the ends.
            if (!Uri.TryCreate(url.Trim(), UriKind.RelativeOrAbsolute, out uri))
                return false;

            // Relative addresses pass. Absolute ones pass only with http or https, so javascript:
            // or file: addresses become about:blank.
            return !uri.IsAbsoluteUri || uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
        }

        protected void Page_PreInit(object sender, EventArgs e)
        {
            // PreInit is the last stage where MasterPageFile and Theme can still be changed.
            if (Request.QueryString["strip"] == "1" && Request.RequestType == "GET")
            {
                MasterPageFile = "~/DeskWideStrip.Master";
                base.Theme = "";
            }
        }
        #endregion
    }
}
