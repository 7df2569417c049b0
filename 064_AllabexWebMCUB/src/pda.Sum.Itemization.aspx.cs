/*
 * Lists the documents behind one control-panel cell for a small screen. The query values date,
 * baccount, bcorr, part, row and cmp pick a stored-procedure call, and its first table becomes an
 * HTML table whose sum column is totalled and checked against cmp. getTitle must run before any
 * column loop, because it also fills hideColumns for the part. Every header, body and totals loop
 * filters columns through array_search against that list, matched by index in rr.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Allabex.Web.MCUB
{
    public class pda_SumItemization : System.Web.UI.Page
    {
        /// <summary>
        /// Defaults used when no cookie is sent. Cookie values are clamped to 200–2000 for width
        /// and 250–2000 for height. A non-numeric cookie throws, since this parsing is outside the
        /// try block.
        /// </summary>
        private int ScrWidth = 240;
        private int ScrHeight = 260;

        /// <summary>
        /// Null until getTitle runs. array_search treats null as no match, so parts other than 1
        /// and 2 hide no columns.
        /// </summary>
        private string[] hideColumns = null;

        protected PlaceHolder DOC;
        protected HyperLink hlBack;

        // == расширение для PDA данных
        private int array_search(string needle, string[] haystack)
        {
            // Returns the index of the first entry that CompareTo, a culture-sensitive comparison,
            // finds equal to needle, or -1 if none matches.
            int ret = -1;

            if (haystack == null)
                return ret;
            for (int i = 0; i < haystack.Length; i++)
            {
                if (needle.CompareTo(haystack[i]) == 0)
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }
        
        private string getTitle(int part, int row)
        {
            // Узнать и вернуть наименование части и строки

            // Узнать, что и как выводить

            string ret = ControlPanelRowsManager.GetNameByPartAndRow(part, row);

            // Part 1 leaves only rr columns 1, 2 and 3 visible; part 2 leaves columns 1, 2, 5 and
            // 6.
            switch (part)
            {
                case 1: hideColumns = new string[] { "Номер", "Счет отправителя", "Получатель", "Счет получателя" }; break;
                case 2: hideColumns = new string[] { "Номер", "Счет отправителя", "Отправитель" }; break;
            }

            return ret;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            if (Request.Browser.Cookies)
            {
                if ((Request.Cookies["ScrWidth"] != null) && (!string.IsNullOrEmpty(Request.Cookies["ScrWidth"].Value)))
                {
                    ScrWidth = Convert.ToInt32(Request.Cookies["ScrWidth"].Value);
                    if (ScrWidth < 200) ScrWidth = 200;
                    if (ScrWidth > 2000) ScrWidth = 2000;
                }

                if ((Request.Cookies["ScrHeight"] != null) && (!string.IsNullOrEmpty(Request.Cookies["ScrHeight"].Value)))
                {
                    ScrHeight = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                    if (ScrHeight < 250) ScrHeight = 250;
                    if (ScrHeight > 2000) ScrHeight = 2000;
                }
            }

            hlBack.NavigateUrl = "pda.ControlPanel.aspx";

            DateTime date = DateTime.Now;
            int baccount = 0;
            int bcorr = 0;
            int part = 0;
            int row = 0;
            decimal compare = 0.00M;
            // Missing values do not throw: they convert to DateTime.MinValue or 0. Malformed ones
            // are shown as a label, and the page stops.
            try
            {
                date = Convert.ToDateTime(Request.QueryString["date"]);
                baccount = Convert.ToInt32(Request.QueryString["baccount"]);
                bcorr = Convert.ToInt32(Request.QueryString["bcorr"]);
                part = Convert.ToInt32(Request.QueryString["part"]);
                row = Convert.ToInt32(Request.QueryString["row"]);
                compare = Convert.ToDecimal(Request.QueryString["cmp"]);
            }
            catch (Exception E1)
            {
                Label l = new Label();
                l.Text = E1.Message;
                DOC.Controls.Add(l);
                return;
            }
            string sql = null;
            // ControlPanelType 0 selects one procedure and any other value the other. Both get the
            // same arguments, with @nLink fixed at 0.
            if (Base.Vars.ControlPanelType == 0)
            {
                sql = string.Format(
                    "EXECUTE D0512884_SELECT_DOCS @dDate='{0}', @nBaccount={1}, @nBCorr={2}, @nPart={3}, @nRow={4}, @nLink=0",
                    CustomDateTime.ConvertToYMD(date), baccount, bcorr, part, row);
            }
            else
            {
                sql = string.Format(
                    "EXECUTE D0531775_SELECT_DOCS @dDate='{0}', @nBaccount={1}, @nBCorr={2}, @nPart={3}, @nRow={4}, @nLink=0",
                    CustomDateTime.ConvertToYMD(date), baccount, bcorr, part, row);
 
            }
            DataSet ds = SqlCommon.ExecuteDataSet(sql);
            
            // A result with a table but no rows still renders the header row.
            if ((ds == null) || (ds.Tables.Count == 0))
            {
                Label l = new Label();
                l.Text = "Нет данных для вывода";
                DOC.Controls.Add(l);
                return;
            }
            Label l2 = new Label();
            // getTitle runs here so that hideColumns is set before the header loop below.
            l2.Text = "<h3>" + getTitle(part, row) + "</h3><br />";
            DOC.Controls.Add(l2);
            Table t = new Table();
            t.CellPadding = 2;
            t.CellSpacing = 0;
            t.CssClass = "simpletable";
            TableRow tr2 = new TableRow();

            // PDA - скрывание колонок
            // "Сумма" - костыль!, - ее никогда не скрывают нотбольшое издевательство для программы
            object[] rr = { "Номер", "Дата", "Сумма", "Отправитель", "Счет отправителя", "Получатель",
                "Счет получателя" };
            // Index of the sum in both rr and each row's r array; the two arrays must stay in the
            // same order.
            int summa_col = 2;

            tr2.BackColor = System.Drawing.Color.FromArgb(204, 255, 255);

            for (int j = 0; j < rr.Length; j++)
            {
                // Если надо убрать колонку, тогда делаем это здесь

                if (array_search(rr[j].ToString(), hideColumns) == -1)
                {
                    TableHeaderCell th = new TableHeaderCell();
                    th.Text = rr[j].ToString();
                    tr2.Cells.Add(th);
                }
            }

            t.Rows.Add(tr2);

            // Колонка, из которой выводится имя контрагента
            string _corr_nem_column = "";
            // The party name comes from corr1_n_ex when the result has that column, otherwise from
            // corr_sname.
            if (ds.Tables[0].Columns.Contains("corr1_n_ex"))
            {
                _corr_nem_column = "corr1_n_ex";
            }
            else
            {
                _corr_nem_column = "corr_sname";
            }

            bool striper = true;

            // тотальная сумма
            decimal ts = 0.00M;

            foreach (DataRow row1 in ds.Tables[0].Rows)
            {
                // Rows whose exec is "0" are neither shown nor summed. The row-count checks below
                // still count all rows of the table.
                if (row1["exec"].ToString() != "0")
                {
                    TableRow tr = new TableRow();
                    // The DATE text must be at least 10 characters long, because its first 10 are
                    // taken.
                    object[] r = { row1["NUMBER"], row1["DATE"] == DBNull.Value ? "" : row1["DATE"].ToString().Substring(0, 10),
                    row1["SUM_CALC"], row1[_corr_nem_column], row1["CACCOUNT"], row1["CORR3_SNAME"], row1["CACCOUNT3"]};

                    // SUM_CALC must be a boxed decimal for this cast; DBNull or another numeric
                    // type throws.
                    ts += (decimal)row1["SUM_CALC"];
                    
                    for (int j = 0; j < r.Length; j++)
                    {
                        // Если надо убрать колонку, тогда делаем это здесь

                        if (array_search(rr[j].ToString(), hideColumns) == -1)
                        {
                            TableCell td = new TableCell();
                            td.Text = System.Web.HttpUtility.HtmlEncode(r[j].ToString());
                            if (j == summa_col)
                            {
                                // The encoded sum text is parsed back to double and reformatted
                                // with the current culture. For example, 1234.5 shows as
                                // "1,234.50".
                                double tex = System.Convert.ToDouble(td.Text);
                                string tex2 = tex.ToString("#,0.00");
                                td.Text = string.IsNullOrEmpty(tex2) ? "&nbsp;" : tex2;
                                td.HorizontalAlign = HorizontalAlign.Right;
                            }

                            if (j == summa_col)
                            {
                                // With a single row, that row's sum cell turns red when it differs
                                // from cmp. With several rows, the check moves to the totals row.
                                if (ds.Tables[0].Rows.Count == 1)
                                {
                                    if (compare != ts)
                                    {
                                        td.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }

                            tr.Cells.Add(td);
                        }
                    }

                    if (striper)
                    {
                        tr.CssClass = "row0";
                    }
                    else
                    {
                        tr.CssClass = "row1";
                    }
                    
                    t.Rows.Add(tr);
                    striper = !striper;
                }
            }

            // The totals row appears only for more than one row. For example, with sums 100 and
            // 50, cmp 150 shows "150.00" plain, while cmp 140 shows it in red.
            if (ds.Tables[0].Rows.Count > 1)
            {
                TableRow tr = new TableRow();
                tr.BackColor = System.Drawing.Color.FromArgb(255, 255, 193);
                double tst = System.Convert.ToDouble(ts);
                string sts = tst.ToString("#,0.00");
                sts = string.IsNullOrEmpty(sts) ? "&nbsp;" : sts;
                sts = compare == ts ? sts : "<font color='red'>" + sts + "</font>";
                
                // Only the sum slot has content. The same hide filter keeps the cells aligned with
                // the header.
                object[] r = { "", "", sts, "", "", "", ""};

                for (int j = 0; j < r.Length; j++)
                {
                    // Если надо убрать колонку, тогда делаем это здесь

                    if (array_search(rr[j].ToString(), hideColumns) == -1)
                    {
                        TableCell td = new TableCell();
                        td.Text = r[j].ToString();
                        if (j == summa_col)
                        {
                            td.HorizontalAlign = HorizontalAlign.Right;
                        }

                        tr.Cells.Add(td);
                    }
                }

                t.Rows.Add(tr);
            }

            DOC.Controls.Add(t);
        }
    }
}
