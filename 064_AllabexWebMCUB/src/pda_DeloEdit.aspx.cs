/*
 * Edit page for one document: it loads the header, tasks, executors and attached files through
 * DeloConnectionString and renders them as a single HTML table into DOC. Adds and deletes of tasks
 * and executors arrive as query-string parameters. They are applied on a non-postback request
 * before the lists are read, so the rendered lists already include the change. The selected task
 * decides which executors are shown and whose author goes into hfPorAuthor. AddIspTable reads
 * dtPor, so it must run after dtPor is loaded.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.ApplicationBlocks.Data;

namespace Allabex.Web.MCUB
{
    public partial class pda_DeloEdit : System.Web.UI.Page
    {

        /// <summary>
        /// Filled in Page_Load; dtPor is also read by AddIspTable to find executors who have
        /// authored a task.
        /// </summary>
        private DataTable dtHeader;
        private DataTable dtPor;
        private DataTable dtIsp;
        private DataTable dtFiles;

        /// <summary>
        /// Formats a string as a SQL literal: null becomes the keyword null, and anything else is
        /// quoted with its single quotes doubled, so a'b becomes 'a''b'.
        /// </summary>
        private static string SqlValue(string value)
        {
            if (value == null)
            {
                return "null";
            }
            return "'" + value.Replace("'", "''") + "'";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string link = Request.QueryString["link"];
            ClientScript.RegisterHiddenField("link", link);
            string docTip = Request.QueryString["docTip"];
            ClientScript.RegisterHiddenField("docTip", docTip);
            string selPor = Request.QueryString["selPor"];
            hfSelPor.Value = selPor;

            dtHeader = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format("exec dp_get_doc_rec {0},{1}", SqlValue(link), SqlValue(docTip)));

            // Without a header row nothing is rendered, and none of the add or delete parameters
            // are applied.
            if (dtHeader == null || dtHeader.Rows.Count == 0)
            {
                return;
            }
            // hfUserRef receives the user_ref of the WHO_IS_WHO row matching the SID of the
            // current SQL login.
            hfUserRef.Value = SqlCommon.ExecuteScalar(Base.Vars.DeloConnectionString, @"select user_ref from WHO_IS_WHO WW where WW.SID = SUSER_SID()");
            //обработка добавления поручения
            string addLinkPor = Request.QueryString["addLinkPor"];
            string addTextPor = Request.QueryString["addTextPor"];
            // A task is added only on a first request that carries both the task link and its
            // text. The text is escaped inline because it sits inside quotes in the script. The
            // date is today's date formatted in the server's culture and converted by SQL Server's
            // convert.
            if (!IsPostBack && !string.IsNullOrEmpty(addLinkPor) && !string.IsNullOrEmpty(addTextPor))
            {
                SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                    string.Format(@"declare @dt Datetime
select @dt=convert(datetime,'{3}')
declare @userLink int
select @userLink=user_ref from WHO_IS_WHO WW where WW.SID = SUSER_SID()
exec DP_SAVE_IN_TASK null,{0},@dt,@userLink,{1},'{2}',null", SqlValue(link), SqlValue(addLinkPor), addTextPor.Replace("'", "''"), DateTime.Now.ToShortDateString()));
            }
            //обработка удаления поручения
            string delPor = Request.QueryString["delPor"];
            if (!IsPostBack && !string.IsNullOrEmpty(delPor))
            {
                SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                    string.Format("X_DELETE_WF_EVENT_TASK {0}", SqlValue(delPor)));
            }
            // Tasks are read after the add and delete steps, so the list reflects them.
            dtPor = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format("exec DP_GET_IN_TASKS_AP {0}", SqlValue(link)));

            // With no task selected, the first task is chosen on the first request and stored in
            // hfSelPor; on postbacks the selection stays empty.
            if (string.IsNullOrEmpty(selPor) && (IsPostBack == false) && (dtPor.Rows.Count > 0))
            {
                selPor = dtPor.Rows[0]["link"].ToString();
                hfSelPor.Value = selPor;
            }
            // hfPorAuthor gets the author of the task whose link equals hfSelPor. With several
            // matches the last one wins, and with none the field keeps its previous value.
            foreach (DataRow dr in dtPor.Rows)
            {
                if (dr["link"].ToString() == hfSelPor.Value)
                {
                    hfPorAuthor.Value = dr["task_author"].ToString();
                }
            }


            // irok is the isp value of the document's kind in wf_docvid, and it is used below as a
            // number of days.
            int irok = Convert.ToInt32(SqlCommon.ExecuteScalar(Base.Vars.DeloConnectionString, "select isp from wf_docvid where link=" + dtHeader.Rows[0]["doc_vid_link"].ToString()));

                string addLinkIsp = Request.QueryString["v"];

                //обработка добавления исполнителя
                if (!IsPostBack && !string.IsNullOrEmpty(selPor) && !string.IsNullOrEmpty(addLinkIsp))
                {
                    // Runs only when a task is selected, including the default first task. The
                    // executor's deadline is today plus irok days: with irok 10 on 5 March it is
                    // 15 March.
                    SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                        string.Format(@"declare @dt Datetime
declare @outLink Int
select @dt=convert(datetime,'{0}')
exec DP_SAVE_IN_EXECUTOR @outLink,{1},@dt,{2},1,0,null,null,null,{3}", DateTime.Now.AddDays(irok).ToShortDateString(), SqlValue(link), SqlValue(addLinkIsp), SqlValue(selPor)));
                }
                string delLinkIsp = Request.QueryString["delIsp"];

                //обработка удаления исполнителя
                if (!IsPostBack && !string.IsNullOrEmpty(delLinkIsp))
                {
                    SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                        string.Format("X_DELETE_WF_EVENT_EXECUTOR {0}", SqlValue(delLinkIsp)));
                }
                //вывод исполнителей
                dtIsp = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format("exec DP_GET_IN_EXECUTORS_AP {0}", SqlValue(link)));
                // Like the executors just above, the attached files are read after the add and
                // delete steps.
                dtFiles = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, string.Format("select * from du_files where link_doc={0}", SqlValue(link)));

                string reg_num = dtHeader.Rows[0]["reg_num"].ToString().Trim();
                // A null date becomes an empty string; otherwise it shows as a short date in the
                // server's culture.
                string reg_date = dtHeader.Rows[0]["reg_date"] == DBNull.Value ? "" : Convert.ToDateTime(dtHeader.Rows[0]["reg_date"]).ToShortDateString().Trim();
                string isp_num = dtHeader.Rows[0]["ishnisp"].ToString().Trim();
                string isp_date = dtHeader.Rows[0]["ishdisp"] == DBNull.Value ? "" : Convert.ToDateTime(dtHeader.Rows[0]["ishdisp"]).ToShortDateString().Trim();

                // doc_vid_link holds the document kind's name from the doc_vid_name column.
                string doc_vid_link = dtHeader.Rows[0]["doc_vid_name"].ToString().Trim();
                string author = dtHeader.Rows[0]["author"].ToString().Trim();
                string text = HttpUtility.HtmlEncode(dtHeader.Rows[0]["name"].ToString().Trim());


                DataRow[] drr;
                // drr holds the executors attached to the selected task through link_self; with no
                // task selected, only rows whose link_self is 0 are taken. Its length is passed to
                // every PorDel call below.
                if (!string.IsNullOrEmpty(selPor))
                {
                    drr = dtIsp.Select(string.Format("link_self={0}", selPor));
                }
                else
                {
                    drr = dtIsp.Select("link_self=0");
                }

                int i = 0;

                string porTable = "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%'><tr><th>Текст поручения</th><th>&nbsp;</th></tr>";

                foreach (DataRow dr in dtPor.Rows)
                {
                    // i & 1 ^ 1 evaluates as (i & 1) ^ 1, so row classes alternate row1, row0,
                    // row1 and so on. The selected task gets row2 instead but still advances i.
                    if (selPor != dr["link"].ToString())
                    {
                        porTable += string.Format("<tr class=\"row{1}\"><td><a href='javascript:SelPor({2})'>{0}</a></td><td><a href='javascript:PorDel({2},{3},{4})'><img alt='Удалить поручение' src='images/del.gif' border=0/></a>&nbsp;</td></tr>", HttpUtility.HtmlEncode(dr["task"].ToString()), i & 1 ^ 1, dr["link"], dr["task_author"], drr.Length);
                    }
                    else
                    {
                        porTable += string.Format("<tr class=\"row2\" ><td><a href='javascript:SelPor({1})' target='_blank'>{0}</a></td><td><a href='javascript:PorDel({1},{2},{3})'><img alt='Удалить поручение' src='images/del.gif' border=0/></a>&nbsp;</td></tr>", HttpUtility.HtmlEncode(dr["task"].ToString()), dr["link"], dr["task_author"], drr.Length);
                    }
                    i++;
                }
                porTable += "</table>";

                string ispTable = AddIspTable(drr);

                #region *** Таблица прикрепленных файлов ***

                string fileTable = "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%'><tr><th>Прикрепленные файлы</th></tr>";
                i = 0;
                // File rows alternate row1 and row0 the same way and link to getFile.aspx with
                // mode=1 and the file's link.
                foreach (DataRow dr in dtFiles.Rows)
                {
                    fileTable += string.Format("<tr class=\"row{1}\"><td><a href='getFile.aspx?mode=1&link={2}' target='_blank'>{0}</a></td></tr>", HttpUtility.HtmlEncode(dr["fname"].ToString()), i & 1 ^ 1, dr["link"]);
                    i++;
                }

                fileTable += "</table>";

                #endregion
                //размер на 90% так как открывается в диалоговом окне
                int tableWidth = (Base.Vars.Viewport != 0) ? (int)(Base.Vars.Viewport * 0.9) : 300;
                // The table takes 90% of Base.Vars.Viewport, or 300 pixels when that is 0. Each
                // half of the six-column grid takes 4/30, 8/30 and 3/30 of the width, so 300 gives
                // 40, 80 and 30, which sum to 300 over both halves. Integer truncation can leave
                // the columns a few pixels short of the total.
                int w = (int)tableWidth * 4 / 30;
                int w1 = (int)tableWidth * 8 / 30;
                int w2 = (int)tableWidth / 10;
                // {0} is the total width and {1} to {3} the column widths; then {4} is the number,
                // {5} the date, {6} the document kind, {7} the title, {8} the author, {9} the
                // files, {10} the tasks and {11} the executors. The add links call the client
                // functions PorAdd and IspAdd.
                string text_table = @"<table border='0px' width='{0}px' cellpadding='0' cellspacing='0'>
        <tr>
            <td width='{1}px'>&nbsp;</td>
            <td width='{2}px'>&nbsp;</td>
            <td width='{3}px'>&nbsp;</td>
            <td width='{1}px'>&nbsp;</td>
            <td width='{2}px'>&nbsp;</td>
            <td width='{3}px'>&nbsp;</td>
        </tr>
        <tr>
            <td>&nbsp;№&nbsp;</td>
            <td>&nbsp;<b>{4}</b>
            </td>
            <td>&nbsp;</td>
            <td>&nbsp;Дата&nbsp;</td>
            <td>&nbsp;<b>{5}</b></td>
            <td>&nbsp;</td>
        </tr>
        <tr>
            <td colspan='6'>&nbsp;Вид документа:&nbsp;</td>
        </tr>
        <tr>
            <td colspan='6'><b>{6}</b></td>

        </tr>
        <tr>
            <td colspan='6'>&nbsp;Название:&nbsp;</td>
        </tr>
        <tr>
            <td colspan='6'><b>{7}</b></td>
        </tr>
        <tr>
            <td colspan='2'>&nbsp;Автор:&nbsp;</td>
            <td colspan='4'><b>{8}</b></td>
        </tr>
        <tr>
            <td colspan='6'>Документы:</td>
        </tr>    
        <tr>
            <td colspan='6'>{9}</td>
        </tr>    
        <tr>
            <td colspan='5' align='left'>Пункты/поручения:&nbsp;</td>
            <td><a href='javascript:PorAdd()'><img alt='Добавить поручение' src='images/add.gif' border=0/></a></td>
        </tr>
        <tr>
            <td colspan='6'>{10}</td>
        </tr>
        <tr>
            <td colspan='5' align='left'>Исполнители:&nbsp;</td>
            <td><a href='javascript:IspAdd()'><img alt='Добавить исполнителя' src='images/add.gif' border=0/></a></td>
        </tr>
        <tr>
            <td colspan='6' valign='top'>{11}</td>
        </tr>

    </table>";
                string html = string.Format(text_table, tableWidth, w, w1, w2, reg_num, reg_date, doc_vid_link, text, author, fileTable, porTable, ispTable);
                // Any content already in DOC is replaced by the single literal.
                DOC.Controls.Clear();
                DOC.Controls.Add(new LiteralControl(html));
        }

        /// <summary>
        /// Builds the executor table for the given rows and sets hfIspCount to their number. An
        /// executor whose executor value equals any task_author in dtPor gets an alert message in
        /// place of the delete link. All other executors call IspDel with their link.
        /// </summary>
        private string AddIspTable(DataRow[] drr)
        {
            hfIspCount.Value = drr.Length.ToString();
            string table = "";
            table += "<table class=\"dict shadowon\" cellspacing=\"0\" width='95%' height='95%'><tr><th>Исполнитель</th><th>Срок исполнения</th><th>&nbsp;</th></tr>";
            int i = 0;
            bool can = true;
            foreach (DataRow dr in drr)
            {
                // The flag is reset for each executor, and the inner loop checks every task
                // without stopping at the first match.
                can = true;
                foreach (DataRow porRow in dtPor.Rows)
                {
                    if (dr["executor"].ToString() == porRow["task_author"].ToString())
                    {
                        can = false;
                    }
                }
                if (can == true)
                {
                    // A null srok_date shows as a non-breaking space; any other value is written
                    // in its default string form.
                    table += string.Format("<tr class=\"row{2}\"><td>{0}</td><td style='text-align:left'>{1}</td><td><a href='javascript:IspDel({3})'><img alt='Удалить исполнителя' src='images/del.gif' border=0/></a></td></tr>", HttpUtility.HtmlEncode(dr["executor_fio"].ToString()), dr["srok_date"] == DBNull.Value ? "&nbsp;" : dr["srok_date"], i & 1 ^ 1, dr["link"]);
                }
                else
                {
                    table += string.Format("<tr class=\"row{2}\"><td>{0}</td><td style='text-align:left'>{1}</td><td><a href='javascript:alert(&quot;Нельзя удалить исполнителя, если тот отдал хотя бы одно поручение!&quot;)'><img alt='Удалить исполнителя' src='images/del.gif' border=0/></a></td></tr>", HttpUtility.HtmlEncode(dr["executor_fio"].ToString()), dr["srok_date"] == DBNull.Value ? "&nbsp;" : dr["srok_date"], i & 1 ^ 1, dr["link"]);
                }
                i++;
            }
            table += "</table>";
            return table;
        }
    }
}
