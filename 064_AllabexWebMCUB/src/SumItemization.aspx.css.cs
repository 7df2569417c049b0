/*
 * Renders the list of individual documents behind one control-panel figure. Page_Load reads the
 * date, accounts, section, row and expected total from the query string, then runs the panel
 * type's _SELECT_DOCS procedure. It builds a striped HTML table from the executed documents.
 * getTitle must run before any table row is built, because it also sets hideColumns, which decides
 * which of the seven columns appear in the header, body and total rows alike. The sum is shown in
 * red when the computed total differs from the value passed in.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

namespace Allabex.Web.MCUB {
    public class SumItemization : System.Web.UI.Page {
        protected PlaceHolder DOC;
        private string[] hideColumns;

        /// <summary>
        /// Linear search giving the index of the first exact match, or -1 when there is none. A
        /// null haystack also gives -1, so a null hideColumns hides nothing.
        /// </summary>
        private int array_search(string needle, string[] haystack) {
            int result = -1;
            
            if (haystack == null)
                return result;

            for (int i = 0; i < haystack.Length; i++) {
                if ( needle.CompareTo(haystack[i]) == 0 ) {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Maps a section (part) and row to a heading, worded by panel type. As a side effect it
        /// sets hideColumns for part 1, part 2 and part 3 rows 2 and 3. Every other case leaves
        /// hideColumns null on a freshly created page, so all columns are shown.
        /// </summary>
        private string getTitle(int part, int row) {
            string result = "";
            switch (part) {
                case 1:
                    hideColumns = new string[] { "Номер", "Счет отправителя", "Получатель", "Счет получателя" };
                    switch (row) {
                        case 1:
                            if (Base.Vars.ControlPanelType == 0)
                                result = "Сумма доходов за день (субсидии и субвенции).";
                            else
                                result = "Поступления, всего.";
                            break;
                        case 2:
                            if (Base.Vars.ControlPanelType == 0)
                                result = "Сумма иных поступлений.";
                            else
                                result = "Поступления, субсидии и субвенции";
                            break;
                        case 3:
                            if (Base.Vars.ControlPanelType == 0)
                                result = "Сумма выплат.";
                            else
                                result = "Выплаты, всего";
                            break;
                        case 4:
                            if (Base.Vars.ControlPanelType == 0)
                                result = "Сумма неклассифицированных поступлений.";
                            else
                                result = "Выплаты, субсидии и субвенции";
                            break;
                        default: result = ""; break;
                    }
                    break;
                case 2:
                    hideColumns = new string[] { "Номер", "Счет отправителя", "Отправитель" };
                    switch (row) {
                        case 1:
                            if (Base.Vars.ControlPanelType == 0)
                                result = "Сумма ОФР.";
                            else
                                result = "Предельные объемы финансирования (субвенции)";
                            break;
                        // In part 2, every row other than 1 gets the same heading whatever the
                        // panel type.
                        default:
                            result = "Предельные объемы финансирования (другое)";
                            break;
                    }
                    break;
                case 3:
                    switch (row) {
                        case 1:
                            result = "Остаток средств на начало дня.";
                            break;
                        case 2:
                            hideColumns = new string[] { "Номер", "Счет отправителя", "Получатель", "Счет получателя" };
                            result = "Зачислено на счет.";
                            break;
                        case 3:
                            hideColumns = new string[] { "Номер", "Счет отправителя", "Счет получателя" };
                            result = "Списано со счета.";
                            break;
                        case 4:
                            result = "Остаток средств на конец дня.";
                            break;
                        default:
                            result = "";
                            break;
                    }
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }

        private int ScrWidth = 240;
        private int ScrHeight = 260;

        protected void Page_Load(object sender, EventArgs e) {
            Base.CheckConnection();
            // Cookie sizes are clamped to 200–2000 wide and 250–2000 high. For example, a ScrWidth
            // cookie of 150 becomes 200, and 5000 becomes 2000.
            if (Request.Browser.Cookies) {
                if ((Request.Cookies["ScrWidth"] != null) && (!string.IsNullOrEmpty(Request.Cookies["ScrWidth"].Value))) {
                    ScrWidth = Convert.ToInt32(Request.Cookies["ScrWidth"].Value);
                    if (ScrWidth < 200) ScrWidth = 200;
                    if (ScrWidth > 2000) ScrWidth = 2000;
                }
                if ((Request.Cookies["ScrHeight"] != null) && (!string.IsNullOrEmpty(Request.Cookies["ScrHeight"].Value))) {
                    ScrHeight = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                    if (ScrHeight < 250) ScrHeight = 250;
                    if (ScrHeight > 2000) ScrHeight = 2000;
                }
            }

            DateTime date = DateTime.Now;
            int baccount = 0;
            int bcorr = 0;
            int part = 0;
            int row = 0;
            decimal cmp = 0;
            // An unparsable parameter stops the page and shows the exception message in place of
            // the table. A missing parameter does not throw, because Convert turns null into 0 or
            // DateTime.MinValue.
            try {
                date = Convert.ToDateTime(Request.QueryString["date"]);
                baccount = Convert.ToInt32(Request.QueryString["baccount"]);
                bcorr = Convert.ToInt32(Request.QueryString["bcorr"]);
                part = Convert.ToInt32(Request.QueryString["part"]);
                row = Convert.ToInt32(Request.QueryString["row"]);
                cmp = Convert.ToDecimal(Request.QueryString["cmp"]);
            } catch (Exception err) {
                Label lbl1 = new Label(); lbl1.Text = err.Message;
                DOC.Controls.Add(lbl1);
                return;
            }

            string SQLExec;

            // The procedure is chosen by panel type; both get the date in YMD form and @nLink=0.
            if (Base.Vars.ControlPanelType == 0) {
                SQLExec = string.Format("EXECUTE D0512884_SELECT_DOCS @dDate='{0}', @nBaccount={1}, @nBCorr={2}, @nPart={3}, @nRow={4}, @nLink=0",
                    CustomDateTime.ConvertToYMD(date), baccount, bcorr, part, row);
            } else {
                SQLExec = string.Format("EXECUTE D0531775_SELECT_DOCS @dDate='{0}', @nBaccount={1}, @nBCorr={2}, @nPart={3}, @nRow={4}, @nLink=0",
                    CustomDateTime.ConvertToYMD(date), baccount, bcorr, part, row);
            }
            DataSet result = SqlCommon.ExecuteDataSet(SQLExec);
            if ((result == null) || (result.Tables.Count == 0)) {
                Label nul = new Label(); nul.Text = "Нет данных для вывода";
                DOC.Controls.Add(nul);
                return;
            }

            // getTitle is called here, before the header loop, so that hideColumns is already set
            // when columns are filtered.
            Label t = new Label(); t.Text = "<h3>" + getTitle(part, row) + "</h3><br />";
            DOC.Controls.Add(t);

            Table table1 = new Table();
            table1.CellPadding = 2;
            table1.CellSpacing = 0;
            table1.CssClass = "simpletable shadowon";

            TableRow row0 = new TableRow();
            // th fixes the column order, and each td array below must follow it. sum_col 2 is the
            // index of the sum column in every row.
            object[] th = new object[] { "Номер", "Дата", "Сумма", "Отправитель", "Счет отправителя", "Получатель", "Счет получателя" };
            int sum_col = 2;

            row0.BackColor = System.Drawing.Color.FromArgb(204, 255, 255);
            for (int i = 0; i < th.Length; i++) {
                if (array_search((string)th[i], hideColumns) == -1) {
                    TableHeaderCell c = new TableHeaderCell();
                    c.Text = (string)th[i];
                    row0.Cells.Add(c);
                }
            }
            table1.Rows.Add(row0);

            bool draw_grey = true;
            string corr1_n_ex;
            // The sender-name column depends on what the procedure returned: corr1_n_ex when
            // present, otherwise corr_sname.
            if (result.Tables[0].Columns.Contains("corr1_n_ex")) {
                corr1_n_ex = "corr1_n_ex";
            } else {
                corr1_n_ex = "corr_sname";
            }
            decimal summ = 0;
            foreach (DataRow r in result.Tables[0].Rows) {
                // Rows whose exec is 0 are neither shown nor added to summ.
                if (r["exec"].ToString() == "0") {
                    continue;
                }

                TableRow row1 = new TableRow();
                object[] td = new object[] { 
                    r["NUMBER"],
                    r["DATE"] == System.DBNull.Value ? "" : r["DATE"].ToString().Substring(0, 10),
                    r["SUM_CALC"],
                    r[corr1_n_ex],
                    r["CACCOUNT"],
                    r["CORR3_SNAME"],
                    r["CACCOUNT3"] };
                // SUM_CALC is unboxed directly as decimal, so the column must be decimal-typed and
                // non-null.
                summ += (decimal) r["SUM_CALC"];
                for (int i = 0; i < td.Length; i++) {
                    if (array_search((string)th[i], hideColumns) == -1) {
                        TableCell c = new TableCell();
                        c.Text = HttpUtility.HtmlEncode(td[i].ToString());
                        if (i == sum_col) {
                            // The sum cell is reformatted with "#,0.00" in the current culture;
                            // for example, 1234.5 becomes 1,234.50 under comma grouping.
                            double tmp = Convert.ToDouble(c.Text);
                            string buf = tmp.ToString("#,0.00");
                            c.Text = (string.IsNullOrEmpty(buf)) ? "&nbsp;" : buf;
                            c.HorizontalAlign = HorizontalAlign.Right;
                        }
                        // With exactly one returned row, the only row's own cell turns red when it
                        // differs from cmp. Larger results show the mismatch on the total row
                        // instead.
                        if ((i == sum_col) && (result.Tables[0].Rows.Count == 1) && (cmp != summ)) {
                            c.ForeColor = System.Drawing.Color.Red;
                        }
                        row1.Cells.Add(c);
                    }
                }

                // draw_grey flips after every shown row, alternating the row0 and row1 CSS
                // classes.
                if (draw_grey == true) {
                    row1.CssClass = "row0";
                } else {
                    row1.CssClass = "row1";
                }
                table1.Rows.Add(row1);

                draw_grey = !draw_grey;
            }

            // The total row appears when the procedure returned more than one row, skipped rows
            // included. Its cells are set as raw text, so the red font tag renders as markup.
            if (result.Tables[0].Rows.Count > 1) {
                TableRow row_sum = new TableRow();
                row_sum.CssClass = "row_sum";
                double tmp = Convert.ToDouble(summ);
                string buf = tmp.ToString("#,0.00");
                buf = (string.IsNullOrEmpty(buf)) ? "&nbsp;" : buf;
                buf = (cmp == summ) ? buf : "<font color='red'>" + buf + "</font>";
                object[] td = new object[] { "", "", buf, "", "", "", "" };
                for (int i = 0; i < td.Length; i++) {
                    if (array_search((string)th[i], hideColumns) == -1) {
                        TableCell c = new TableCell();
                        c.Text = (string)td[i];
                        if (i == sum_col) {
                            c.HorizontalAlign = HorizontalAlign.Right;
                        }
                        row_sum.Cells.Add(c);
                    }
                }
                table1.Rows.Add(row_sum);
            }
            DOC.Controls.Add(table1);
        }
    }
}
