/*
 * Builds an edit view for one document, chosen by the link and docTip query values. It loads the
 * header through dp_get_doc_rec. On the first (non-postback) request it applies any add or delete
 * actions named in the query string. It then reloads the task rows (dtPor), executor rows (dtIsp)
 * and files, and renders them as one HTML literal in DOC. The hidden fields expose the selected
 * row, its author, the current user and the executor count to the page's script functions such as
 * SelPor, PorDel and IspDel. Page_PreInit swaps the master page when strip is 1.
 */
using System;
using System.Linq;
using System.Web; 
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace Allabex.Web.MCUB
{
    public class DeloEdit : Page
    {
        protected HiddenField hfSelPor;
        protected HiddenField hfPorAuthor;
        protected HiddenField hfUserRef;
        protected HiddenField hfIspCount;
        protected PlaceHolder DOC;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The raw link text goes into the client hidden field unchanged, while every SQL use
            // passes it through SqlInt, so a non-numeric value reaches the database as null.
            string link = Request.QueryString["link"];
            ClientScript.RegisterHiddenField("link", link);
            string docTip = Request.QueryString["docTip"];
            ClientScript.RegisterHiddenField("docTip", docTip);
            string selPor = Request.QueryString["selPor"];
            hfSelPor.Value = selPor;

            dtHeader = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format(@"exec dp_get_doc_rec {0},{1}", SqlInt(link), SqlText(docTip)));
            // With no header row the method stops here, so DOC is left as it was and only hfSelPor
            // has been set.
            if (dtHeader == null || dtHeader.Rows.Count == 0)
            {
                return;
            }
            // The current user's user_ref is found by matching the login SID from SUSER_SID()
            // against WHO_IS_WHO.
            hfUserRef.Value = SqlCommon.ExecuteScalar(Base.Vars.DeloConnectionString,
                                               @"select user_ref from WHO_IS_WHO WW where WW.SID = SUSER_SID()"); 

            string addLinkPor = Request.QueryString["addLinkPor"];
            string addTextPor = Request.QueryString["addTextPor"];
            // Each query-string action runs only when IsPostBack is false, so a postback of the
            // same URL does not repeat it.
            if (!IsPostBack && !string.IsNullOrEmpty(addLinkPor) && !string.IsNullOrEmpty(addTextPor))
            {
                // Apostrophes in the text are doubled before it is placed inside the literal. The
                // date is today's short date in the server culture, converted back to datetime in
                // SQL.
                SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString, 
                                      string.Format(@"declare @dt Datetime
select @dt=convert(datetime,'{3}')
declare @userLink int
select @userLink=user_ref from WHO_IS_WHO WW where WW.SID = SUSER_SID()
exec DP_SAVE_IN_TASK null,{0},@dt,@userLink,{1},'{2}',null", SqlInt(link), SqlInt(addLinkPor), addTextPor.Replace("'", "''"), DateTime.Now.ToShortDateString()));
            }
            string delPor = Request.QueryString["delPor"];
            if (!IsPostBack && !string.IsNullOrEmpty(delPor))
            {
                SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                                     string.Format(@"X_DELETE_WF_EVENT_TASK {0}", SqlInt(delPor)));
            }
            // Task rows are read after the add and delete steps, so the list shows their effect.
            dtPor = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format(@"exec DP_GET_IN_TASKS_AP {0}", SqlInt(link)));
            // On a first request with no selPor, the first task row becomes the selection. For
            // example, rows with link 15 and 22 give selPor "15".
            if (string.IsNullOrEmpty(selPor) && !IsPostBack && dtPor.Rows.Count > 0)
            {
                selPor = dtPor.Rows[0]["link"].ToString();
                hfSelPor.Value = selPor;
            }
            // If no row matches hfSelPor, hfPorAuthor is not written here.
            foreach (DataRow r in dtPor.Rows)
            {
                if (r["link"].ToString() == hfSelPor.Value)
                {
                    hfPorAuthor.Value = r["task_author"].ToString(); 
                }
            }

            // The isp value of the document's wf_docvid row is used as a number of days. An isp of
            // 10 gives a new executor a due date ten days from today.
            int srokDate = Convert.ToInt32(SqlCommon.ExecuteScalar(Base.Vars.DeloConnectionString, @"select isp from wf_docvid where link=" + dtHeader.Rows[0]["doc_vid_link"].ToString()));
            string v = Request.QueryString["v"];  //добавление исполнителя
            // Adding an executor needs both v and a selection, which may be the default chosen
            // above.
            if (!IsPostBack && !string.IsNullOrEmpty(selPor) && !string.IsNullOrEmpty(v))
            {
                SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                                      string.Format(@"declare @dt Datetime
declare @outLink Int
select @dt=convert(datetime,'{0}')
exec DP_SAVE_IN_EXECUTOR @outLink,{1},@dt,{2},1,0,null,null,null,{3}",
                                      DateTime.Now.AddDays(srokDate).ToShortDateString(),
                                      SqlInt(link),
                                      SqlInt(v),
                                      SqlInt(selPor)));
            }

            string delIsp = Request.QueryString["delIsp"];
            if (!IsPostBack && !string.IsNullOrEmpty(delIsp))
            {
                SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                                      string.Format(@"X_DELETE_WF_EVENT_EXECUTOR {0}", SqlInt(delIsp)));
            }
            // Executors and files are read after the executor add and delete steps for the same
            // reason as the task rows.
            dtIsp = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format(@"exec DP_GET_IN_EXECUTORS_AP {0}", SqlInt(link)));
            dtFiles = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format(@"select * from du_files where link_doc={0}", SqlInt(link)));
            var rNum = HttpUtility.HtmlEncode(dtHeader.Rows[0]["reg_num"].ToString().Trim());
            // Dates use the server's short date format, and DBNull becomes an empty string; the
            // text header values are HTML-encoded.
            var rDate = (dtHeader.Rows[0]["reg_date"] == DBNull.Value ? "" : Convert.ToDateTime(dtHeader.Rows[0]["reg_date"]).ToShortDateString().Trim());
            string isHNp = HttpUtility.HtmlEncode(dtHeader.Rows[0]["ishnisp"].ToString().Trim());
            var isHD = dtHeader.Rows[0]["ishdisp"] == DBNull.Value ? "" : Convert.ToDateTime(dtHeader.Rows[0]["ishdisp"]).ToShortDateString().Trim();
            var vDoc = HttpUtility.HtmlEncode(dtHeader.Rows[0]["doc_vid_name"].ToString().Trim());
            var author = HttpUtility.HtmlEncode(dtHeader.Rows[0]["author"].ToString().Trim());

            System.Data.DataRow[] drrIsp;
            int selPorLink;
            // Executors are filtered by link_self equal to the selected task link. Without a
            // numeric selection, only rows whose link_self is 0 are taken.
            if (!string.IsNullOrEmpty(selPor) && int.TryParse(selPor, out selPorLink))
                drrIsp = dtIsp.Select(string.Format(@"link_self={0}", selPorLink));
            else
                drrIsp = dtIsp.Select(@"link_self=0");

            int rc = 0;
            string pors = "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%'><tr><th>Текст поручения</th><th>&nbsp;</th></tr>";
            foreach (DataRow r in dtPor.Rows)
            {
                // Unselected rows alternate classes through (rc & 1) ^ 1: rc 0 gives row1 and rc 1
                // gives row0. The selected row always gets row2. Every row passes the same
                // drrIsp.Length, the executor count of the selected task, to PorDel.
                if (selPor != r["link"].ToString())
                {
                    pors += string.Format("<tr class=\"row{1}\"><td><a href='javascript:SelPor({2})'>{0}</a></td><td><a href='javascript:PorDel({2},{3},{4})'><img alt='Удалить поручение' src='images/del.gif' border=0/></a>&nbsp;</td></tr>", HttpUtility.HtmlEncode(r["task"].ToString()), (rc & 1) ^ 1, r["link"], r["task_author"], drrIsp.Length);
                }
                else
                {
                    pors += string.Format("<tr class=\"row2\" ><td><a href='javascript:SelPor({1})' target='_blank'>{0}</a></td><td><a href='javascript:PorDel({1},{2},{3})'><img alt='Удалить поручение' src='images/del.gif' border=0/></a>&nbsp;</td></tr>", HttpUtility.HtmlEncode(r["task"].ToString()), r["link"], r["task_author"], drrIsp.Length);
                }
                // rc also counts the selected row, so the stripes of the other rows keep their
                // position.
                rc++;
            }
            pors += "</table>";

            // AddIspTable reads dtPor and sets hfIspCount, so it must run after dtPor is loaded.
            string isps = AddIspTable(drrIsp);

            string files = "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%'><tr><th>Прикрепленные файлы</th></tr>";
            rc = 0;
            foreach (DataRow r in dtFiles.Rows)
            {
                // Each file links to getFile.aspx with mode=1 and the file row's link, and opens
                // in a new window.
                files += string.Format("<tr class=\"row{1}\"><td><a href='getFile.aspx?mode=1&link={2}' target='_blank'>{0}</a></td></tr>", HttpUtility.HtmlEncode(r["fname"].ToString()), (rc & 1) ^ 1, r["link"]);
                rc++;
            }
            files += "</table>";

            // The first row of fixed-width spacer cells defines ten columns, and every later row's
            // colspans add up to ten. For example, 1+2+1+1+5 in the number row.
            var innerHTML = $@"<table border='0px' style='font-size:12;' width='100%' cellpadding='0' cellspacing='0'>
        <tr>
            <td width='60px'>&nbsp;</td>
            <td width='50px'>&nbsp;</td>
            <td width='100px'>&nbsp;</td>
            <td width='60px'>&nbsp;</td>
            <td width='150px'>&nbsp;</td>
            <td width='30px'>&nbsp;</td>
            <td width='10px'>&nbsp;</td>
            <td width='100px'>&nbsp;</td>
            <td width='60px'>&nbsp;</td>
            <td width='60px'>&nbsp;</td>
        </tr>
        <tr>
            <td>&nbsp;Вх.№&nbsp;</td>
            <td colspan='2' style='border-width:1px;border-style:groove;'>&nbsp;{rNum}</td>
            <td>&nbsp;Дата вх.&nbsp;</td>
            <td style='border-width:1px;border-style:groove;'>&nbsp;{rDate}</td>
            <td colspan='5'>&nbsp;</td>
        </tr>
        <tr>
            <td>&nbsp;№ док.&nbsp;</td>
            <td colspan='2' style='border-width:1px;border-style:groove;'>&nbsp;{isHNp}</td>
            <td>&nbsp;Дата док.&nbsp;</td>
            <td style='border-width:1px;border-style:groove;'>&nbsp;{isHD}</td>
            <td colspan='5'>&nbsp;</td>
        </tr>
        <tr>
            <td colspan='2'>&nbsp;Вид документа&nbsp;</td>
            <td colspan='3' style='border-width:1px;border-style:groove;'>{vDoc}&nbsp;
                </td>
            <td colspan='5'>&nbsp;</td>
        </tr>
        <tr>
            <td colspan='2'>&nbsp;Автор&nbsp;</td>
            <td colspan='8' style='border-width:1px;border-style:groove;'>{author}&nbsp;</td>
        </tr>
        <tr>
            <td colspan='2'>&nbsp;Название&nbsp;</td>
            <td colspan='8' style='border-width:1px;border-style:groove;'>{HttpUtility.HtmlEncode(dtHeader.Rows[0]["name"].ToString().Trim())}&nbsp;</td>
        </tr>
        <tr>
            <td colspan='10'>&nbsp;</td>
        </tr>
        <tr>
            <td colspan='6' align='left'><b>Пункты/поручения</b>&nbsp;<a href='javascript:PorAdd()'><img alt='Добавить поручение' src='images/add.gif' border=0/></a>&nbsp;</td>
            <td>&nbsp;</td>
            <td colspan='3' align='left'><b>Исполнители</b>&nbsp;<a href='javascript:IspAdd()'><img alt='Добавить исполнителя' src='images/add.gif' border=0/></a>&nbsp;</td>
        </tr>
        <tr>
            <td colspan='6' valign='top'>{ pors }</td>
            <td>&nbsp;</td>
            <td colspan='3' valign='top'>{ isps }</td>
        </tr>
        <tr>
            <td colspan='10'>&nbsp;</td>
        </tr>
        <tr style='height:100;'>
            <td colspan='10'>{ files }</td>
        </tr>    
    </table>";

            // Clearing first keeps exactly one literal in DOC.
            DOC.Controls.Clear();
            DOC.Controls.Add(new LiteralControl(innerHTML));
        }

        private DataTable dtHeader;
        private DataTable dtPor;
        private DataTable dtIsp;
        private DataTable dtFiles;

        /// <summary>
        /// Returns the number text unquoted for direct use in SQL. For example, "42" gives 42, and
        /// "abc", an empty string or null give the keyword null.
        /// </summary>
        private static string SqlInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result.ToString() : "null";
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any inner apostrophe, so O'Neil becomes
        /// 'O''Neil'. A null value gives the bare keyword null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "null" : "'" + value.Replace("'", "''") + "'";
        }
        
        /// <summary>
        /// Таблица исполнителей
        /// </summary>
        /// <param name="drr"></param>
        /// <returns></returns>
        private string AddIspTable(DataRow[] drr)
        {
            // The count written here is the number of executor rows passed in, which is the
            // selected task's executors.
            hfIspCount.Value = drr.Length.ToString();
            string ret = "";
            ret += "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%' height='95%'><tr><th>Исполнитель</th><th>Срок исполнения</th><th>Дата исполнения</th><th>&nbsp;</th></tr>";
            int rc = 0;
            foreach (DataRow r in drr)
            {
                // An executor whose executor value equals the task_author of any task row of the
                // document, selected or not, is marked as not deletable.
                bool isDel = true;
                foreach (DataRow pr in dtPor.Rows)
                {
                    if (r["executor"].ToString() == pr["task_author"].ToString()) { isDel = false; }
                }
                if (isDel)
                {
                    // Deletable rows call IspDel with the executor row's link; missing due or done
                    // dates show as a non-breaking space.
                    ret += string.Format("<tr class=\"row{3}\"><td>{0}</td><td style='text-align:left'>{1}</td><td>{2}</td><td><a href='javascript:IspDel({4})'><img alt='Удалить исполнителя' src='images/del.gif' border=0/></a></td></tr>", HttpUtility.HtmlEncode(r["executor_fio"].ToString()), (r["srok_date"] == DBNull.Value ? "&nbsp;" : r["srok_date"]), (r["isp_date"] == DBNull.Value ? "&nbsp;" : r["isp_date"]), (rc & 1) ^ 1, r["link"]);
                }
                else
                {
                    // Rows that are not deletable keep the same icon, but clicking it only shows
                    // an alert instead of calling IspDel.
                    ret += string.Format("<tr class=\"row{3}\"><td>{0}</td><td style='text-align:left'>{1}</td><td>{2}</td><td><a href='javascript:alert(&quot;Нельзя удалить исполнителя, если тот отдал хотя бы одно поручение!&quot;)'><img alt='Удалить исполнителя' src='images/del.gif' border=0/></a></td></tr>", HttpUtility.HtmlEncode(r["executor_fio"].ToString()), (r["srok_date"] == DBNull.Value ? "&nbsp;" : r["srok_date"]), (r["isp_date"] == DBNull.Value ? "&nbsp;" : r["isp_date"]), (rc & 1) ^ 1, r["link"]);
                }
                rc++;
            }
            ret += "</table>";
            return ret;
        }

        /// <summary>
        /// MasterPageFile and Theme are set here because ASP.NET accepts them only up to PreInit.
        /// An empty Theme turns off the page theme for the stripped layout.
        /// </summary>
        protected void Page_PreInit(object sender, System.EventArgs e)
        {
            if (Request.QueryString["strip"] == "1")
            {
                MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }
}
