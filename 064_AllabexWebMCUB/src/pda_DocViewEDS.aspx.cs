/*
 * Shows a document's title, its signatures and the text to be signed, for the server, database,
 * object code and link taken from the request. On load it first saves a posted signature, if the
 * Sign control sent one, and only then reads the document info and signature status. It then sets
 * the back link and title and renders the status rows as an HTML table. Last, it emits the text to
 * sign as a JavaScript variable; an empty text is logged and thrown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Allabex.Web.MCUB;

 namespace Allabex.Web.MCUB
{
    public partial class pda_DocViewEDS : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Base.CheckConnection();
            // Convert.ToInt32 gives 0 when Link is absent and throws FormatException when it is
            // not numeric.
            int link = Convert.ToInt32(Request.Params["Link"]);
            string objCode =  Request.Params["ObjCode"];
            string db = Request.Params["Serv"];
            string basename = Request.Params["Database"];
            Base.Vars.CheckBase(db + "." + basename);

            // The posted value is read under the Sign control's UniqueID, which is its form field
            // name.
            string sig = Request.Params[Sign.UniqueID];

            if (!string.IsNullOrEmpty(sig))
                DocData.SetSignature(db, basename, objCode, Convert.ToInt32(link), sig);

            // Placeholder {4} is the link, so it comes first in the query string even though it is
            // the last argument.
            hlBack.NavigateUrl = String.Format(
                "{0}DocPrint.aspx?link={4}&base={1}.{2}&docCode={3}",
                Base.Vars.BaseURL,
                HttpUtility.UrlEncode(db),
                HttpUtility.UrlEncode(basename),
                HttpUtility.UrlEncode(objCode),
                HttpUtility.UrlEncode(link.ToString()));

            DataSet dsDocInfo = DocData.GetDocInfo(db, basename, objCode, Convert.ToInt32(link));

            // Row 0 of table 0 gives the name and row 0 of table 1 the number and date; an empty
            // table throws, and DATE must hold a DateTime.
            DocTitle.Text = String.Format("Документ: {0} №{1} от {2}",dsDocInfo.Tables[0].Rows[0]["name"], dsDocInfo.Tables[1].Rows[0]["NUMBER"], ((DateTime)dsDocInfo.Tables[1].Rows[0]["DATE"]).ToShortDateString());

            DataTable dt = DocData.GetSignStatus(db, basename, objCode, Convert.ToInt32(link));

            // When the status is null, no table or text0 script is produced.
            if (dt != null)
            {
                // The doubled braces are literal braces once String.Format runs below.
                string table_html =
                @"
                    <style>
                        TABLE#signs TD{{vertical-align:top}}
                    </style>
                    <b>Подписи:</b>
                    <table class='simpletable' id='signs' cellspacing='0' cellpadding='2' border='0'><tr><th colspan='2'>{0}</th><th>{1}</th><th>{2}</th></tr>";

                table_html = String.Format(table_html, "Дата", "Описание", "Кем подписано");

                foreach (DataRow dr in dt.Rows)
                {
                    // Blanking DBNull values lets the string casts below succeed instead of
                    // throwing.
                    DBNullToStr(dr);
                    // A FAIL check whose CheckSignature is OK is shown as UNKNOWN; the status also
                    // names the icon, so OK becomes images/signstatus_OK.gif.
                    table_html += String.Format("<tr><td><img alt='{0}' width='16' height='16' src='images/signstatus_{0}.gif'/></td><td>{1}</td><td>{2}</td><td>{3}</td></tr>",
                         HttpUtility.HtmlEncode((string)dr["Check"] == "FAIL" && (string)dr["CheckSignature"] == "OK" ? "UNKNOWN" : (string)dr["Check"]), HttpUtility.HtmlEncode(Convert.ToString(dr["date"])), HttpUtility.HtmlEncode(Convert.ToString(dr["REASON"])), HttpUtility.HtmlEncode(Convert.ToString(dr["SubjectName"])));
                }

                table_html += "</table>";
                table_signs.Text = table_html;

                string txt = DocData.GetTextToSigning(db, basename, objCode, Convert.ToInt32(link));

                if (String.IsNullOrEmpty(txt))
                {
                    string mess = String.Format("Получен пустой текст для подписывания. Сервер={0}, База={1}, Тип={2}, Линк={3}", db, basename, objCode, Convert.ToInt32(link));
                    
                    Logger.Error(mess);

                    throw new Exception(mess);
                }

                // JavaScriptStringEncode escapes quotes and line breaks so the text fits inside
                // the single-quoted literal.
                Text0.Text = "var text0='" + HttpUtility.JavaScriptStringEncode(DocData.GetTextToSigning(db, basename, objCode, Convert.ToInt32(link))) + "';";
            }
        }

        /// <summary>
        /// Changes the row in place, putting an empty string in each DBNull column.
        /// </summary>
        public void DBNullToStr(DataRow dr)
        {
            for (int i = 0; i < dr.ItemArray.Length; i++)
            {
                if (dr[i] is DBNull)
                {
                    dr[i] = "";
                }
            }
        }
    }
}
