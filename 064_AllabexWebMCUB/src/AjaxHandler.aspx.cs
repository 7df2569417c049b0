/*
 * Serves small AJAX calls chosen by the act query value. Menu and left-panel actions only record
 * UI state in session storage. The two sign actions read texts to sign as XML and save submitted
 * signatures. Both sign actions turn the db value into server and database with
 * ReportListData.SplitServerAndDB and hand the comma-separated links to DocData. Caching is turned
 * off before any branch runs, and an unknown act gets status 404.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace Allabex.Web.MCUB
{
    public partial class AjaxHandler : Page
    {
        #region -- Events --
        protected void Page_Load(object sender, EventArgs e)
        {
            HttpContext.Current.Response.Clear(); 
            // An expiry in the past together with NoCache stops browsers and proxies from reusing
            // an earlier reply to the same query string.
            this.Page.Response.Cache.SetExpires(new DateTime(0));
            this.Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);

            // Пробуем подключится к базе
            // Если все норм то всё гуд
            if (!LoginManager.TestConnection())
            {
                HttpContext.Current.Response.StatusCode = 404;
                HttpContext.Current.ApplicationInstance.CompleteRequest();
            }

            string val = "";
            string script = "";
            string dbname = "";
            string text = "";

            switch (Page.Request.QueryString["act"])
            {
                case "menuexpanded":
                    // Convert.ToInt32 gives 0 for a missing id and throws for a non-numeric one.
                    Base.SessionTrash["LastExpandedMenu"] = Convert.ToInt32(Page.Request.QueryString["id"]);
                    break;

                case "menuclicked":
                    Base.SessionTrash["LastClickedMenu"] = Convert.ToInt32(Page.Request.QueryString["id"]);
                    break;

                case "leftmenushow":
                    Base.SessionTrash["LeftMenuShow"] = true;
                    break;

                case "leftmenuhide":
                    Base.SessionTrash["LeftMenuShow"] = false;
                    break;

                case "sign_get_texts_xml":
                    script = Page.Request.QueryString["doc"];
                    dbname = Page.Request.QueryString["db"];
                    val = Page.Request.QueryString["links"];
                    // This action reads its parameters from the query string, while sign_set_signs
                    // reads them from the posted form.
                    text = GetSignText(script, val, dbname);
                    Response.ContentType = "text/xml";
                    Response.Write(text);
                    break;

                case "sign_set_signs":
                    script = Page.Request.Form["doc"];
                    dbname = Page.Request.Form["db"];
                    string signs = Page.Request.Form["signs"];
                    val = Page.Request.Form["links"];
                    // Only the first entry of a comma-separated db value is used when saving
                    // signatures.
                    string[] dbname2 = dbname.Split(',');
                    if (string.IsNullOrEmpty(val) || string.IsNullOrEmpty(signs))
                    {
                        Response.Write("Некорректные входные данные");
                        break;
                    }

                    // The reply starts with the encoded links on one line, followed by either
                    // "Error:" with the exception message or "OK" with the cleaned result on the
                    // next line.
                    bool error = false;
                    try
                    {
                        text = SetSign(script, val, dbname2[0], signs);
                    }
                    catch (Exception ex)
                    {
                        error = true;
                        Response.Write(string.Format("{0}\r\nError:{1}", HttpUtility.HtmlEncode(val), HttpUtility.HtmlEncode(ex.Message)));
                    }

                    if (!error)
                        Response.Write(string.Format("{0}\r\nOK\r\n{1}", HttpUtility.HtmlEncode(val), text));

                    break;

                    
                default:
                    HttpContext.Current.Response.StatusCode = 404;
                    HttpContext.Current.ApplicationInstance.CompleteRequest();
                    break;
            }
        }


        // Поставить подписи
        string SetSign(string docCode, string links, string dataBase, string signs)
        {
            // The link and signature lists are split separately, and each keeps its own order when
            // passed on.
            string[] link = links.Split(',');
            string[] sign = signs.Split(',');

            string[] db = ReportListData.SplitServerAndDB(dataBase);

            string strResult = DocData.SetSignature(db[0], db[1], docCode, link, sign);
            // The raw result is cleaned here before it is written after OK.
            strResult = DocData.CleanSignatureText(strResult);
            return strResult;
        }

        // Получить текст для подписывания
        string GetSignText(string docCode, string links, string dataBase)
        {
            string[] link = links.Split(',');
            string[] db = ReportListData.SplitServerAndDB(dataBase);
           
            DataTable dt = DocData.GetTextToSigning(db[0], db[1], docCode, link);
            // Each row becomes <doc><lnk>link</lnk><txt>encoded text</txt></doc> inside a root xml
            // element. A null table yields just <xml></xml>.
            string strResult = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><xml>";
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    strResult += string.Format("<doc><lnk>{0}</lnk><txt>{1}</txt></doc>\r\n", dr["link"], HttpUtility.HtmlEncode(dr["text"].ToString()));
                }
            }
            strResult += "</xml>";
            return strResult;
        } 
        #endregion


    }
}
