/*
 * Lookup popup that lists rows from one of three reference sets chosen by the type parameter:
 * accounts from a stored procedure, or employees or document tasks read over the Delo connection.
 * Each set is loaded once per user name (and per varn for accounts) into the ASP.NET cache. The
 * set is then filtered by the filt prefix and shown twenty rows at a time, starting at offset
 * pagest. Every row links to the client retrow function with its encoded key values, and pager
 * links call tostart with a new offset. A strip=1 GET swaps in a bare master page before the page
 * builds.
 */
namespace Allabex.Web.MCUB
{
    using System;
    using System.Data;
    using System.Text;
    using System.Web.UI;

    public partial class Dictionary : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            // Convert.ToInt32 turns a missing value into 0, so an absent pagest starts at the
            // first row; non-numeric text throws FormatException.
            int pagest = Convert.ToInt32(Request.QueryString["pagest"]);
            string type = Request.QueryString["type"];
            string filt = Request.QueryString["filt"];
            string opener = Request.QueryString["Opener"];

            string pagesL;
            string sql;
            DataSet gds;
            string cachKey;
            int rowCount;
            DataRow[] gdr;

            // varn is parsed as an integer, so only its digits reach the SQL text and the cache
            // key; a missing varn gives 0.
            int varn = Convert.ToInt32(Request.QueryString["varn"]);

            string sVarn = varn.ToString();

            if (filt == null)
                filt = "";

            this.inputfilt.Value = filt;

            // Base URL for reloading this page in strip mode with the same opener, varn and type.
            // opener and type are URL-encoded so that their own ? and & characters do not split
            // this query.
            this.pagesturl.Text = String.Format("Dictionary.aspx?strip=1&Opener={0}&varn={1}&type={2}",
                System.Web.HttpUtility.UrlEncode(opener), sVarn, System.Web.HttpUtility.UrlEncode(type));

            // varn and type are appended to the opener with & when it already has a query string,
            // otherwise with ?. EscapeUrlChars leaves the opener's own ?, & and = intact.
            if (opener.IndexOf('?') > -1)
                this.retrowurl.Text = String.Format("{0}&varn={1}&type={2}",
                  EscapeUrlChars(opener), sVarn, System.Web.HttpUtility.UrlEncode(type));
            else
                this.retrowurl.Text = String.Format("{0}?varn={1}&type={2}",
                  EscapeUrlChars(opener), sVarn, System.Web.HttpUtility.UrlEncode(type));

            pagesL = "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%'>";
            // Page size: each page shows at most 20 rows, from offset pagest to pagest+19.
            int tRols = 20;
            rowCount = 0;
            switch (type)
            {
                case "acc":
                    sql = String.Format("exec dict_state_list {0}", sVarn);
                    cachKey = String.Format("Dictionary-{0}-{1}-{2}", Base.Vars.User.Name, type, sVarn);
                    // The cached DataSet is reused across requests, and because the key contains
                    // the user name, each user name gets its own copy of the list.
                    if (Cache[cachKey] is DataSet)
                        gds = Cache[cachKey] as DataSet;
                    else
                    {
                        gds = SqlCommon.ExecuteDataSet(sql);
                        Cache[cachKey] = gds;
                    }
                    // Quotes are doubled for the DataTable expression syntax and the trailing %
                    // makes this a prefix match. Filt 12 matches account 12345, and an empty filt
                    // matches every row.
                    gdr = gds.Tables[0].Select(String.Format("[CACCOUNT] like '{0}%'", filt.Replace("'", "''")));
                    rowCount = gdr.Length;
                    pagesL += "<tr><th>Номер счета</th><th>Кр.наименование</th><th>ИНН</th></tr>";
                    for (int i = 0; i < tRols; i++)
                    {
                        // Rows are addressed by absolute offset. The loop stops early on the last
                        // page, or at once when pagest is past the end, leaving only the header
                        // row.
                        int index = pagest + i;
                        if (index >= rowCount) break;
                        // The alternating row class uses the page-local i, so striping restarts at
                        // row1 on every page.
                        pagesL += String.Format(
                            "<tr class=\"row{3}\"><td><a href=\"javascript:retrow('{4},{5},{6}','{7}')\">{0}</a></td><td style='text-align:left'><a href=\"javascript:retrow('{4},{5},{6}')\">{1}</a></td><td><a href=\"javascript:retrow('{4},{5},{6}')\">{2}</a></td></tr>",
                            Html(gdr[index]["CACCOUNT"]),
                            Html(gdr[index]["CORR_SNAME"]),
                            (gdr[index]["CCORR"] == DBNull.Value ? "&nbsp;" : Html(gdr[index]["CCORR"])),
                            i % 2 == 0 ? 1 : 0,
                            JsAttr(gdr[index]["ACCOUNT"]),
                            JsAttr(gdr[index]["BACCOUNT"]),
                            JsAttr(gdr[index]["CORR"]),
                            type
                            );
                    }
                    break;

                case "deloIsp":
                    sql = String.Format("select * from KU_EMPL_PLACING");
                    cachKey = String.Format("Dictionary-{0}-{1}", Base.Vars.User.Name, type);
                    if (Cache[cachKey] is DataSet)
                        gds = Cache[cachKey] as DataSet;
                    else
                    {
                        gds = SqlCommon.ExecuteDataSet(Base.Vars.DeloConnectionString, sql);
                        Cache[cachKey] = gds;
                    }
                    // Employees are filtered by a prefix of their name, while document tasks below
                    // are filtered by a prefix of their code.
                    gdr = gds.Tables[0].Select(String.Format("[Name_Empl] like '{0}%'", filt.Replace("'", "''")));
                    rowCount = gdr.Length;
                    pagesL += "<tr><th>Таб.№</th><th>ФИО</th><th>Отдел</th><th>Должность</th></tr>";
                    for (int i = 0; i < tRols; i++)
                    {
                        int index = pagest + i;
                        if (index >= rowCount) break;
                        pagesL += String.Format(
                            "<tr class=\"row{4}\"><td><a href=\"javascript:retrow('{5}','{6}')\">{0}</a></td><td style='text-align:left'><a href=\"javascript:retrow('{5}','{6}')\">{1}<a></td><td><a href=\"javascript:retrow('{5}','{6}')\">{2}</a></td><td><a href=\"javascript:retrow('{5}','{6}')\">{3}</a></td></tr>",
                            Html(gdr[index]["TAB"]),
                            (gdr[index]["Name_Empl"] == DBNull.Value ? "&nbsp;" : Html(gdr[index]["Name_Empl"])),
                            (gdr[index]["SubDiv_name"] == DBNull.Value ? "&nbsp;" : Html(gdr[index]["SubDiv_name"])),
                            (gdr[index]["post_name"] == DBNull.Value ? "&nbsp;" : Html(gdr[index]["post_name"])),
                            i % 2 == 0 ? 1 : 0,
                            JsAttr(gdr[index]["link"]),
                            type
                            );
                    }
                    break;

                case "deloPor":
                    sql = String.Format("select * from WF_DOCTASK");
                    cachKey = String.Format("Dictionary-{0}-{1}", Base.Vars.User.Name, type);
                    if (Cache[cachKey] is DataSet)
                        gds = Cache[cachKey] as DataSet;
                    else
                    {
                        gds = SqlCommon.ExecuteDataSet(Base.Vars.DeloConnectionString, sql);
                        Cache[cachKey] = gds;
                    }
                    gdr = gds.Tables[0].Select(String.Format("[Code] like '{0}%'", filt.Replace("'", "''")));
                    rowCount = gdr.Length;
                    pagesL += "<tr><th>Код</th><th>Наименование</th></tr>";
                    for (int i = 0; i < tRols; i++)
                    {
                        int index = pagest + i;
                        if (index >= rowCount) break;
                        pagesL += String.Format(
                            "<tr class=\"row{2}\"><td><a href=\"javascript:retrow('{3}','{4}')\">{0}</a></td><td style='text-align:left'>{1}</td></tr>",
                            Html(gdr[index]["code"]),
                            (gdr[index]["Name"] == DBNull.Value ? "&nbsp;" : Html(gdr[index]["Name"])),
                            i % 2 == 0 ? 1 : 0,
                            JsAttr(gdr[index]["link"]),
                            type
                            );
                    }
                    break;

                default:
                    break;
            }
            // A null or unknown type still reaches this block and gets the paging cell; only an
            // empty type adds nothing to DOC.
            if (type != "")
            {
                pagesL += "<tr><td colspan='3' class='paging'>";
                string paging = "";
                // Pager links appear only when the matches exceed one page.
                if (rowCount > tRols)
                {
                    int page = pagest / tRols;
                    // totalPages is the zero-based index of the last page. With 95 rows it is
                    // 95/20 = 4 plus 0; with 100 rows it is 5 - 1 = 4. Both therefore have pages 0
                    // to 4.
                    int totalPages = rowCount / tRols + (rowCount % tRols == 0 ? -1 : 0);
                    int sursRange = 3;
                    // The « link needs page 4 or later, and the < link needs any page after the
                    // first; both jump back by whole pages.
                    if (page > sursRange)
                        paging += String.Format("<a href='javascript:tostart({0})'>&laquo;</a> ", 0);
                    if (page > 0)
                        paging += String.Format("<a href='javascript:tostart({0})'>&lt;</a> ", tRols * (page - 1));
                    //пред. и след. страницы
                    for (int i = pagest - sursRange * tRols; i <= pagest + sursRange*tRols; i += tRols)
                    {
                        // Offsets run from three pages before pagest to three after. With pagest
                        // 40 and 95 rows the kept offsets are 0, 20, 40, 60 and 80, labelled 1 to
                        // 5, with 40 rendered as plain text.
                        if ((i >= 0) && (i < rowCount))
                        {
                            int curpage = i / tRols;
                            if (pagest != i)
                                paging += String.Format("<a href='javascript:tostart({0})'>{1}</a> ", i, curpage+1);
                            else
                                paging += String.Format("<span>{1}</span> ", i, curpage+1);
                        }
                    }
                    // The > link appears whenever a later page exists. The » link appears only
                    // when more than three pages lie ahead, and it points at offset 20 ×
                    // totalPages.
                    if (page < totalPages)
                        paging += String.Format("<a href='javascript:tostart({0})'>&gt;</a> ", tRols * (page + 1));
                    if (page < totalPages - sursRange)
                        paging += String.Format("<a href='javascript:tostart({0})'>&raquo;</a> ", tRols * totalPages);

                }
                pagesL += paging;
                pagesL += "</td></tr></table>";
                // The whole table is added to the DOC placeholder as one literal, so the markup
                // built above is emitted exactly as assembled.
                DOC.Controls.Add(new LiteralControl(pagesL));
            }
        }

        /// <summary>
        /// Convert.ToString gives empty text for DBNull, so a null cell renders blank; HtmlEncode
        /// stops cell text from being read as markup.
        /// </summary>
        private static string Html(object v)
        {
            return System.Web.HttpUtility.HtmlEncode(Convert.ToString(v));
        }

        /// <summary>
        /// Encodes for a JavaScript string inside an HTML attribute: JS escaping first, then
        /// attribute encoding, because the browser decodes the attribute before running the script.
        /// This keeps a quote in the data inside the retrow argument.
        /// </summary>
        private static string JsAttr(object v)
        {
            return System.Web.HttpUtility.HtmlAttributeEncode(System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(v)));
        }

        /// <summary>
        /// Percent-encodes quotes, angle brackets, backslash, backtick, whitespace and control
        /// characters as their UTF-8 bytes, so a space becomes %20 and a non-breaking space %C2%A0.
        /// All other characters are kept, so the opener's path and query still work.
        /// </summary>
        private static string EscapeUrlChars(string url)
        {
            StringBuilder sb = new StringBuilder(url.Length);
            foreach (char c in url)
            {
                if (c == '"' || c == '\'' || c == '<' || c == '>' || c == '\\' || c == '`' || char.IsWhiteSpace(c) || char.IsControl(c))
                {
                    foreach (byte b in Encoding.UTF8.GetBytes(new char[] { c }))
                        sb.AppendFormat("%{0:X2}", b);
                }
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// PreInit is the last stage where MasterPageFile and Theme may be set. A strip=1 GET swaps
        /// in the bare master and clears the theme, while postbacks keep the normal layout.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            if (Request.QueryString["strip"] == "1" && Request.RequestType == "GET")
            {
                // Определяем имя файла другой темы
                this.MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }
}
