/*
 * Renders the mobile control-panel page. It settles the report date, stores it as the user's
 * current date, and writes the table from ControlPanelData.GetControlPanelTable as literal HTML
 * rows. Each row links its short name to the diagram page for a seven-day period. Rows for
 * itemized indicators also get an arrow link to the breakdown page, carrying the parameters that
 * page reads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Drawing;
using System.Data;

namespace Allabex.Web.MCUB {
    public class pda_ControlPanel : System.Web.UI.Page {
        protected HtmlForm form1;
        protected TextBox tbDate1;
        protected Button btRecalculate;
        protected Label LabelToDate;
        protected Literal ControlPanelTableRows;
        protected Allabex.Web.MCUB.Blocks.AllabexNews KSNews;

        protected void Page_Load(object sender, EventArgs e) {
            Base.CheckConnection();
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);

            string newDate = "";
            // On postback the typed date must parse as DMYP; otherwise it is logged and the user
            // is sent to Message.aspx.
            if (Page.IsPostBack) {
                try {
                    string date1 = CustomDateTime.ConvertToYMD(tbDate1.Text, CustomDateTime.DF.DMYP); // Преобразование даты к формату БД
                    if (date1 != "") {
                        newDate = date1; // Дата документа
                    } else {
                        Logger.Error("Неправильно введена расчетная дата:" + tbDate1.Text);
                        Response.Redirect("Message.aspx");
                    }
                } catch (Exception err) {
                    Logger.Error("Неправильно введена расчетная дата:" + tbDate1.Text, err);
                    Response.Redirect("Message.aspx");
                }
            } else {
                // On first load, a date in the query string wins over the user's stored current
                // date. The news block is made visible only on this path.
                if (Request["date"] != null) {
                    // Задана дата в адресе страницы (например, из рассылки)
                    newDate = CustomDateTime.ConvertToYMD(Request["date"], CustomDateTime.DF.DMYP);
                } else {
                    // Получение текущей даты
                    newDate = UserSqlDates.Instance.Current;
                }
                KSNews.Visible = true;
            }
            tbDate1.Text = CustomDateTime.ConvertToDMYP(newDate, CustomDateTime.DF.YMD);
            string period = "7D";

            // This must come before the table is built, because GetControlPanelTable selects
            // documents dated up to UserSqlDates.Instance.Current.
            UserSqlDates.Instance.Current = newDate;

            DataTable dt = ControlPanelData.GetControlPanelTable();
            if (dt == null) {
                // Если документы для расчета не найдены, вывести сообщение
                ControlPanelTableRows.Text = "<tr><td>Нет данных</td></tr>";
                return;
            }
            string date = CustomDateTime.ConvertToDMYP(newDate, CustomDateTime.DF.YMD);
            
            if (date == "") {
                // Формируем новую дату самостоятельно
                DateTime curDate = DateTime.Now;
                date = curDate.ToShortDateString();
            }
            

            if (dt.Rows.Count > 0) {
                // The label shows the date of the document actually used, which can be earlier
                // than the requested date. The links below reuse this label text as their date.
                LabelToDate.Text = Convert.ToDateTime(dt.Rows[0]["date"]).ToShortDateString();
            }

            // Расчет информации для контрольной панели

            StringBuilder newTableRows = new StringBuilder();
            // i alternates 1, 0, 1 … so rows take the row1 and row0 classes in turn.
            int i = 1;
            foreach (DataRow dataRow in dt.Rows) {
                newTableRows.AppendFormat(@"<tr class=""row{0}"">
                <td><a href=""pda.Diagram.aspx?date={1}&amp;per={2}&amp;type={3}"">{4}</a>:</td>
                <td align=""right"" style=""color:{5};font-weight:bold;font-style:normal;"">{6}</span></td>
                <td>{7}</td></tr>", 
                i, LabelToDate.Text, period, dataRow["Code"], dataRow["ShortName"], ColorSign((int) dataRow["Sign"]).ToKnownColor(),
                StrFormatToMln(dataRow["Value"]),
                ((bool) dataRow["Itemization"] == false) ?
                    "" : string.Format(@"<a href=""pda.SumItemization.aspx?date={0}&amp;baccount={1}&amp;bcorr={2}&amp;part={3}&amp;row={4}&amp;cmp={5}""><img src=""App_Themes/PDA/arrow.gif"" alt=""..."" /></a>",
                    LabelToDate.Text, dataRow["baccount"], dataRow["bcorr"], dataRow["Part"], dataRow["Row"], dataRow["Value"]));
                i = 1 - i;
            }
            // вывод полученной таблицы
            ControlPanelTableRows.Text = newTableRows.ToString();
        }

        /// <summary>
        /// Maps a change direction to a colour: a rise is green, a fall red, and no change black.
        /// </summary>
        Color ColorSign(int i) {
            switch (i) {
                case 1: return Color.Green;
                case -1: return Color.Red;
                default: return Color.Black;
            }
        }

        /// <summary>
        /// The two commas before the decimal point divide by a million, so 12345678 prints as
        /// 12.35.
        /// </summary>
        string StrFormatToMln(Object o) {
            return string.Format("{0:#,##0,,.00}", Convert.ToDecimal(o));
        }

        /// <summary>
        /// Recalculation is done in Page_Load's postback branch, so this click handler has no work
        /// of its own.
        /// </summary>
        protected void btRecalculate_Click(object sender, EventArgs e) {
        }
    }
}
