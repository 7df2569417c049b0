/*
 * Draws four charts from one DataSet of dated entries. Page_Load sizes the charts from a ScrWidth
 * cookie, picks one of two sets of four type codes by Base.Vars.ControlPanelType, and finds the
 * end date. It then loads data for the range ending on that date and fills each chart through
 * BuildDiagram. The chosen codes stay in the types field, so the click handlers on the second and
 * third charts can redirect to the itemization link for their type. When no data comes back, the
 * charts are left unbound and no click handlers are attached.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using ASP;

namespace Allabex.Web.MCUB
{
    public class FrontPage : System.Web.UI.Page
    {
        int pD = 7;
        int pM;
        string[] types;

        string[] types0 = {"s_f_in1", "s_inctgt", "s_incoth", "s_ofr"};
        string[] types1 = {"g_f_in1", "g_inc1", "g_exp1", "g_f_out1"};

        protected Infragistics.WebUI.UltraWebChart.UltraChart UltraChart1;
        protected Infragistics.WebUI.UltraWebChart.UltraChart UltraChart2;
        protected Infragistics.WebUI.UltraWebChart.UltraChart UltraChart3;
        protected Infragistics.WebUI.UltraWebChart.UltraChart UltraChart4;

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            int width = 250;
            if (Request.Browser.Cookies && Request.Cookies["ScrWidth"] != null)
            {
                // The cookie width is clamped to 200–2000. An unparsable cookie, a missing cookie,
                // or a browser without cookies gives 250.
                if (!int.TryParse(Request.Cookies["ScrWidth"].Value, out width)) width = 250;
                if (width < 200) width = 200;
                if (width > 2000) width = 2000;
            }
            int mr = Base.Vars.DiagramMarginRight + Base.Vars.DiagramMarginLeft + 20;
            // Each chart gets half of the width left after both diagram margins and a 20px
            // allowance, minus 10, with a floor of 50. For example, a width of 800 and margins
            // totalling 60 give mr 80 and (800-80)/2-10 = 350.
            int tmp = (width - mr) / 2 - 10;
            if (tmp < 50) tmp = 50;
            UltraChart1.Width = UltraChart2.Width = UltraChart3.Width = UltraChart4.Width = tmp;

            if (Base.Vars.ControlPanelType == 0)
            {
                types = types0;
            }
            else
            {
                types = types1;
            }

            //*** Формируем диаграммы ***
            DataTable dt = ControlPanelData.GetControlPanelTable();
            DateTime d;
            // The end date is the date of the first control-panel row. Without rows it is the
            // current time, or the user's current date from UserSqlDates when that is set, parsed
            // as year-month-day.
            if (dt != null && dt.Rows.Count > 0)
            {
                d = Convert.ToDateTime(dt.Rows[0]["date"]);
            }
            else
            {
                d = DateTime.Now;
                if (!string.IsNullOrEmpty(UserSqlDates.Instance.Current))
                {
                    d = CustomDateTime.ConvertToDateTime(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD);
                }
            }

            // The start date steps back pM months, then pD (7) days, from the end date.
            DateTime s = d.AddMonths(-pM);
            s = s.AddDays(-pD);
            DataSet ds = DiagramData.GetData(s, d);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            BuildDiagram(UltraChart1, types[0], ds);
            BuildDiagram(UltraChart2, types[1], ds);
            BuildDiagram(UltraChart3, types[2], ds);
            BuildDiagram(UltraChart4, types[3], ds);

            UltraChart2.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(UltraChart2_ChartDataClicked);
            UltraChart3.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(UltraChart3_ChartDataClicked);
        }

        void UltraChart2_ChartDataClicked(object sender, Infragistics.UltraChart.Shared.Events.ChartDataEventArgs e)
        {
            // An empty link from getSumItemizationLink means the click does nothing.
            string query = ControlPanelData.getSumItemizationLink(types[1]);
            if(query!="")
            {
                Response.Redirect(query);
            }
        }

        void UltraChart3_ChartDataClicked(object sender, Infragistics.UltraChart.Shared.Events.ChartDataEventArgs e)
        {
            string query = ControlPanelData.getSumItemizationLink(types[2]);
            if (query != "")
            {
                Response.Redirect(query);
            }
        }

        /// <summary>
        /// Reshapes the data into a one-row table for the chart. Each dated row, in ascending date
        /// order, becomes an Int64 column titled with its short date and holding
        /// DiagramData.GetDocValue for that row's link and this type. A trailing string Label
        /// column holds an empty string. For example, three dated rows give four columns and one
        /// data row. DataTable rejects a duplicate column name, so two rows falling on the same
        /// short date throw here.
        /// </summary>
        void BuildDiagram(Infragistics.WebUI.UltraWebChart.UltraChart uc, string type, DataSet ds)
        {
            DataTable dt = new DataTable();
            object[] o = new object[ds.Tables[0].Rows.Count + 1];
            DataRow[] rows = ds.Tables[0].Select("", "date asc");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dt.Columns.Add(
                    Convert.ToDateTime(rows[i]["date"]).ToShortDateString(),
                    Type.GetType("System.Int64"));

                o[i] = DiagramData.GetDocValue((int)rows[i]["link"], type);
            }
            dt.Columns.Add("Label", Type.GetType("System.String"));
            o[ds.Tables[0].Rows.Count] = "";

            dt.Rows.Add(o);

            uc.TitleLeft.Text = "Млн.руб.";
            uc.TitleLeft.HorizontalAlign = StringAlignment.Center;
            uc.TitleLeft.Visible = true;
            uc.TitleBottom.Text = ControlPanelRowsManager.GetNameByCode(type);
            uc.TitleBottom.HorizontalAlign = StringAlignment.Center;
            uc.TitleBottom.Visible = true;
            uc.TitleBottom.Font = new Font("MS Sans Serif", 12);

            uc.Axis.Y.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.Data;
            // The two trailing commas in the format divide each value by one million before two
            // decimals are shown. For example, 12,345,678 displays as 12.35.
            uc.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:#,##0,,.00>";
            uc.Tooltips.FormatString = "<DATA_VALUE:#,##0,,.00>";
            uc.DataSource = dt;
            uc.DataBind();
        }
    }
}
