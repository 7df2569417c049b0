/*
 * Draws a one-row chart of one indicator's values over a recent period ending at a chosen date.
 * Page_Load reads the end date, chart type, period, indicator code and the screen-size cookies,
 * then sizes the chart. It calls BuildDiagram only after curr, pM, pD and type are set, because
 * that method reads them. It then adds links that switch the chart type or pick one of six preset
 * periods, each carrying the date, period and type forward. An invalid period or an empty type
 * returns before any chart or link is produced.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart;

namespace Allabex.Web.MCUB
{
    public class Diagram : System.Web.UI.Page
    {

        #region Компонент формы

        /// <summary>
        /// Horizontal space kept around the chart: the left and right diagram margins plus 50
        /// pixels, subtracted from the screen width.
        /// </summary>
        private int MarginWidth;
        private DateTime curr;
        /// <summary>
        /// Period length in months (pM) and days (pD), counted back from curr.
        /// </summary>
        private int pM;
        private int pD;
        /// <summary>
        /// Lower-cased indicator code, used for the title, the data lookup and the links.
        /// </summary>
        private string type;

        protected Label lblTitle;
        protected PlaceHolder pers;
        protected UltraChart UltraChart1;
        protected PlaceHolder ctypes;

        #endregion

        #region вывод контрола на страницу

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            MarginWidth = Base.Vars.DiagramMarginRight + Base.Vars.DiagramMarginLeft + 50;
            curr = DateTime.Now;
            // Defaults for when cookies are off or absent, or when parsing stops early.
            int scrWidth = 240;
            int scrHeight = 260;
            int ct = 0;

            try
            {
                // Every read in this try shares one catch. A bad date, a non-numeric cookie or a
                // bad ct stops the reads that follow it. Values already read stay, the rest keep
                // their defaults, and ct stays 0.
                if (Request.QueryString["date"] != null) curr = Convert.ToDateTime(Request.QueryString["date"]);

                if (Request.Browser.Cookies)
                {
                    if (Request.Cookies["ScrWidth"] != null)
                    {
                        scrWidth = System.Convert.ToInt32(Request.Cookies["ScrWidth"].Value);
                        // The cookie width is clamped to 200..2000, so 150 becomes 200.
                        if (scrWidth < 200) scrWidth = 200;
                        if (scrWidth > 2000) scrWidth = 2000;
                    }

                    if (Request.Cookies["ScrHeight"] != null)
                    {
                        scrHeight = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                        // The height is clamped to 250..2000.
                        if (scrHeight < 250) scrHeight = 250;
                        if (scrHeight > 2000) scrHeight = 2000;
                    }

                    if (scrWidth < 0) { scrWidth = 200; }

                }
                // Convert.ToInt32 of a missing ct gives 0.
                ct = Convert.ToInt32(Request.QueryString["ct"]);
            }
            catch (Exception)
            {
            }

            // ct 1 gives a line chart; 0 and every other value give columns.
            switch (ct)
            {
                case 1:
                    this.UltraChart1.ChartType = ChartType.FinancialLine; break;
                default:
                    this.UltraChart1.ChartType = ChartType.ColumnChart; break;
            }

            UltraChart1.Axis.Y.Labels.ItemFormat = AxisItemLabelFormat.ChartValueCurrency;
            // The two commas before the decimal point divide by a million, so 12345678 is shown as
            // 12.35.
            UltraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:#,##0,,.00>";

            //Значения по-умолчанию
            pD = 7;
            pM = 0;

            try
            {
                // "14D" gives pD 14 and pM 0; anything else is read as months, so "3M" gives pM 3
                // and pD 0. A missing per throws and keeps the 7-day default. A failed month parse
                // leaves pD 0 and pM 0, which the next check rejects.
                if (Request.QueryString["per"].LastIndexOf('D') > 0)
                {
                    pD = System.Convert.ToInt32(Request.QueryString["per"].Replace("D", ""));
                    pM = 0;
                }
                else
                {
                    pD = 0;
                    pM = System.Convert.ToInt32(Request.QueryString["per"].Replace("M", ""));
                }
            }
            catch (Exception)
            {
                //Не смогли снять значения, выводим по-умолчанию
            }

            // Months must be 0..12 and days 0..100, with at least one of them nonzero.
            if (pM < 0 || pM > 12 || pD < 0 || pD > 100 || (pD == 0 && pM == 0))
            {
                return;
            }

            type = (Request.QueryString["type"] ?? "").ToString().Trim().ToLower();
            if (String.IsNullOrEmpty(type)) { return; }

            lblTitle.Text = ControlPanelRowsManager.GetNameByCode(type);

            // With margins of 20 and 30, a 1024-pixel screen gives 1024 - 100 = 924, and widths
            // under 200 become 200. The height is the screen height minus 200, or 210 if that
            // result is under 200.
            UltraChart1.Width = (scrWidth - MarginWidth < 200) ? 200 : scrWidth - MarginWidth;
            UltraChart1.Height = (scrHeight - 200 < 200) ? 210 : scrHeight - 200;

            BuildDiagram();

            HyperLink tlink = new HyperLink();

            // The current chart type is shown as text, and the other type as a link.
            if (ct == 0)
            {
                ctypes.Controls.Add(new LiteralControl("<span class='per_curr'>Столбчатая диаграмма</span>"));
                tlink = new HyperLink();
                tlink.NavigateUrl = string.Format("Diagram.aspx?date={0}&per={1}&type={2}&ct={3}", Request.QueryString["date"], Request.QueryString["per"], type, 1);
                tlink.CssClass = "per_link";
                tlink.Text = "График";
                ctypes.Controls.Add(tlink);
            }
            else
            {
                tlink.NavigateUrl = string.Format("Diagram.aspx?date={0}&per={1}&type={2}&ct={3}", Request.QueryString["date"], Request.QueryString["per"], type, 0);
                tlink.CssClass = "per_link";
                tlink.Text = "Столбчатая";
                ctypes.Controls.Add(tlink);
                ctypes.Controls.Add(new LiteralControl("<span class='per_curr'>График</span>"));
            }

            // Presets as {months, days}: 7 days, then 1, 2, 3, 6 and 12 months. They are stored
            // the way Page_Load stores pM and pD, so the active preset is matched on both values.
            object[][] per = new object[][] 
            { 
                new object[] { 0, 7},
                new object[] { 1, 0},
                new object[] { 2, 0},
                new object[] { 3, 0},
                new object[] { 6, 0},
                new object[] { 12, 0}
            };

            foreach (object[] r in per)
            {
                string testOut = "";
                if (((int)r[0]) == 0)
                {
                    // {0,7} gives "7D" and {3,0} gives "3M".
                    testOut = r[1] + (r[1].ToString() != "1" ? "D" : "D");
                }
                else
                {
                    testOut = r[0] + (r[0].ToString() != "1" ? "M" : "M");
                }
                string url = string.Format("Diagram.aspx?date={0}&per={1}&type={2}&ct={3}", Request.QueryString["date"], testOut, type, ct);

                // The selected period is plain text; the others are links that keep the current
                // chart type.
                if ((((int)r[0]) == pM) && (((int)r[1]) == pD))
                {
                    pers.Controls.Add(new LiteralControl("<span class='per_curr'>" + testOut + "</span>"));
                }
                else
                {
                    tlink = new HyperLink();
                    tlink.NavigateUrl = url;
                    tlink.CssClass = "per_link";
                    tlink.Text = testOut;
                    pers.Controls.Add(tlink);
                }
            }
        }

        #endregion

        #region Отрисовка контрола

        /// <summary>
        /// Fetches rows from curr minus pM months and pD days up to curr, so 15 March with pM 1
        /// starts on 15 February. It builds one Int64 column per row, named by its short date, plus
        /// a trailing Label column. A single data row then holds each date's value for the type,
        /// followed by the indicator name. Without rows the chart stays unbound.
        /// </summary>
        private void BuildDiagram()
        {

            DateTime start = curr.AddMonths(-pM);
            start = start.AddDays(-pD);
            DataSet ds = DiagramData.GetData(start, curr);

            if ((ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0))
            {
                return;
            }

            DataTable dt = new DataTable();
            // One slot for each source row, plus one for the label.
            object[] rv = new object[ds.Tables[0].Rows.Count + 1];

            // данные по дате выставим по порядку
            DataRow[] drr = ds.Tables[0].Select("", "date asc");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Column i and rv[i] both follow the date-sorted drr, which keeps names and values
                // aligned.
                dt.Columns.Add(Convert.ToDateTime(drr[i]["date"]).ToShortDateString(), Type.GetType("System.Int64"));
                rv[i] = DiagramData.GetDocValue((int)drr[i]["link"], type);
            }

            dt.Columns.Add("Label", Type.GetType("System.String"));
            rv[ds.Tables[0].Rows.Count] = ControlPanelRowsManager.GetNameByCode(type);

            dt.Rows.Add(rv);

            UltraChart1.DataSource = dt;
            this.UltraChart1.DataBind();
        }

        #endregion
    }

}
