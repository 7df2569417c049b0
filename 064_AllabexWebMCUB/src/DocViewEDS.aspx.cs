/*
 * Shows a document's electronic-signature page. On load it reads the document link, type code,
 * server and database from the request and saves a posted signature if there is one. It then fills
 * the title, a signature-status table and a script variable holding the text to be signed.
 * Page_PreInit and Page_Load test the same strip flag, from the query string or from the hidden
 * field's posted value, so the stripped master page is chosen before the controls are built.
 * DocData supplies every read and write, and DBNullToStr prepares each status row before it is
 * formatted.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.UltraWebGrid;
using System.Data.SqlClient;
using Allabex.CellConvert;
using Allabex.Core.Repmaker;
using System.Linq.Expressions;
using Infragistics.WebUI.UltraWebTab;
using DataColumn = System.Data.DataColumn;

namespace Allabex.Web.MCUB
{
	/// <summary>
	/// Summary description for DocViewEDS.
	/// </summary>
    public class DocViewEDS : System.Web.UI.Page
    {
        /// <summary>
        /// Its posted value, read under the control's UniqueID, is the signature that Page_Load
        /// passes to DocData.SetSignature.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField Sign;
        /// <summary>
        /// Holds the strip flag so that postbacks, which lose the query string, still get the
        /// stripped layout.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField strip;
        protected System.Web.UI.WebControls.Label DocTitle;
        protected System.Web.UI.WebControls.Literal table_signs;
        protected System.Web.UI.WebControls.PlaceHolder DOC;
        protected System.Web.UI.WebControls.HyperLink hlBack;
        protected System.Web.UI.WebControls.Literal Text0;

        #region Page_Load()

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Проверка соединения и логаут при разрыве            
            Base.CheckConnection();

            // A missing Link converts to 0, and a non-numeric one throws FormatException.
            int Link = Convert.ToInt32(Request.Params["Link"]);
            string ObjCode = Request.Params["ObjCode"];
            string Server = Request.Params["Serv"];
            string Database = Request.Params["Database"];
            // Server and Database are joined with a dot, so "srv" and "db" give "srv.db".
            Base.Vars.CheckBase(Server + "." + Database);

            string SIGN = Request.Params[Sign.UniqueID];

            // Either source sets the hidden value, and later postbacks read it back through
            // strip.UniqueID.
            if (Request.Params["strip"] == "1" || Request.Params[strip.UniqueID] == "1")
            {
                //если открыто с окладкой пустой то не искать весь сайт, а берется из страницы 
                strip.Value = "1";
            }

            string m;
            // Only a postback carrying a non-empty signature writes to the database, and its
            // cleaned result is shown in DOC.
            if (!String.IsNullOrEmpty(SIGN))
            {
                m = DocData.SetSignature(Server, Database, ObjCode, Convert.ToInt32(Link), SIGN);
                // удаление всего, что может быть в кавычках в тексте БД, 
                // это предотвратит возможность вставки клиентского скрипта через эти подписанные строки в БД
                m = DocData.CleanSignatureText(m);
                DOC.Controls.Add(new LiteralControl(m));
            }

            // ссылка "Назад" 
            hlBack.NavigateUrl = string.Format("{0}DocPrint.aspx?link={4}&base={1}.{2}&docCode={3}",
                                               Base.Vars.BaseURL,
                                               System.Web.HttpUtility.UrlEncode(Server),
                                               System.Web.HttpUtility.UrlEncode(Database),
                                               System.Web.HttpUtility.UrlEncode(ObjCode),
                                               System.Web.HttpUtility.UrlEncode(Link.ToString()));

            // информация по документу
            DataSet docinfo = DocData.GetDocInfo(Server, Database, ObjCode, Convert.ToInt32(Link));
            // Relies on the first table having a row with name and the second having NUMBER and
            // DATE, with DATE a non-null DateTime; otherwise indexing or the cast throws.
            DocTitle.Text = String.Format("Документ: {0} №{1} от {2}",
                                    docinfo.Tables[0].Rows[0]["name"],
                                    docinfo.Tables[1].Rows[0]["NUMBER"],
                                    ((DateTime)docinfo.Tables[1].Rows[0]["DATE"]).ToShortDateString());

            // информация об ЭЦП по документу
            DataTable statuses = DocData.GetSignStatus(Server, Database, ObjCode, Convert.ToInt32(Link));

            // если есть таблица информации
            if (statuses != null)
            {
                // формирование заголовков таблицы для подписей
                String htmlStr =
                    @"
                    <b>Подписи:</b>
                    <table class='dict shadowon' id='signs' cellspacing='0' cellpadding='2' border='0'><tr><th colspan='2'>{0}</th><th>{1}</th><th>{2}</th></tr>"
                    ;
                htmlStr = string.Format(htmlStr,
                                        "Дата",
                                        "Описание",
                                        "Кем подписано");

                // данные
                int rowOdd = 0;
                // Rows alternate between classes row0 and row1, because rowOdd goes 0, 1, 0
                // through 1 - rowOdd.
                foreach (DataRow srow in statuses.Rows)
                {
                    // Выбить NULL'ы
                    DBNullToStr(srow);

                    // Отдельный все провалившиеся - unknown по цепочке сертификат до корневого, кроме одного сертификата - самоподписанного. 
                    object status = (string)srow["Check"] == "FAIL"
                                        && (string)srow["CheckSignature"] == "OK"
                                        ? "UNKNOWN"
                                        : srow["Check"];

                    // The status fills both the alt text and the image name, so a FAIL row whose
                    // CheckSignature is OK uses signstatus_UNKNOWN.gif.
                    htmlStr += string.Format(@"<tr class='row{4}'><td><img alt='{0}' width='16' height='16' src='images/signstatus_{0}.gif'/></td><td>{1}</td><td>{2}</td><td>{3}</td></tr>",
                                             status,
                                       srow["date"],
                                       HttpUtility.HtmlEncode(Convert.ToString(srow["REASON"])),
                                       HttpUtility.HtmlEncode(Convert.ToString(srow["SubjectName"])),
                                       rowOdd);

                    rowOdd = 1 - rowOdd;
                }
                htmlStr += "</table>";

                this.table_signs.Text = htmlStr;

                // текст 
                // получить вставленный перед подписыванием текст
                string txt = DocData.GetTextToSigning(Server, Database, ObjCode, Convert.ToInt32(Link));
                // An empty text is logged and the request fails, so the script never gets an empty
                // text0.
                if (string.IsNullOrEmpty(txt))
                {
                    string error = string.Format("Получен пустой текст для подписывания. Сервер={0}, База={1}, Тип={2}, Линк={3}",
                                                 Server, Database, ObjCode, Convert.ToInt32(Link));
                    Logger.Error(error);
                    throw new Exception(error);
                }

                // JavaScriptStringEncode escapes quotes and line breaks, so the text stays inside
                // the single-quoted literal.
                this.Text0.Text = "var text0='" + HttpUtility.JavaScriptStringEncode(DocData.GetTextToSigning(Server, Database, ObjCode, Convert.ToInt32(Link))) + "';";
            }
        }

        /// <summary>
        /// Replaces DBNull values in place: string columns get "", DateTime columns get
        /// DateTime.MinValue and any other type gets 0. This keeps the (string) casts on Check and
        /// CheckSignature from failing on nulls.
        /// </summary>
        public void DBNullToStr(DataRow dr)
        {
            for (int i = 0; i < dr.ItemArray.Length; i++)
            {
                if (dr[i] is DBNull)
                {
                    if(dr.Table.Columns[i].DataType == typeof(string))
                        dr[i] = "";
                    else if (dr.Table.Columns[i].DataType == typeof(DateTime))
                        dr[i] = DateTime.MinValue;
                    else dr[i] = 0;
                }
            } 
        }
        #endregion

        /// <summary>
        /// Master page and theme can only be changed before controls initialise, so the strip check
        /// is repeated here rather than reused from Page_Load.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            if (Request.Params["strip"] == "1" || Request.Params[strip.UniqueID] == "1")
            {
                // A stripped request uses DeskWideStrip.Master, and an empty Theme applies no
                // theme.
                this.MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }

}
