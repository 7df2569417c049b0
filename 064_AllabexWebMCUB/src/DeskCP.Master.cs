/*
 * Master page for the control-panel desk. On each load it settles a working date from one of three
 * sources: the posted date chooser, a date query parameter, or the stored user date. It saves that
 * date in UserSqlDates and builds an HTML table of indicator rows from ControlPanelData. A
 * postback raised by the date chooser stops once the date is saved and redirects to the front
 * page. Each indicator row links to a diagram for its code and, when itemization is flagged, to a
 * sum breakdown. The sign picks the value colour, and values are shown in millions.
 */
using System;
using System.Data;
using System.Web;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.WebUI.WebSchedule;

namespace Allabex.Web.MCUB
{
    public partial class DeskCP : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            Base.RequestTrash.Clear();
            // NoCache makes every visit rebuild the table from the currently stored date instead
            // of reusing a cached copy.
            this.Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            this.WebDateChooser2.NullDateLabel = DateTime.Now.ToShortDateString();

            this.KSNews.Visible = false;

            string currentDateSql = "";

            // Date priority: on postback the chooser text wins; on a first load the date query
            // value is used, otherwise the stored current date. Every path yields the YMD form
            // that ConvertToYMD produces.
            if (this.Page.IsPostBack)
            {
                string fd = CustomDateTime.ConvertToYMD(WebDateChooser2.Text, CustomDateTime.DF.DMYP);
                currentDateSql = fd;
            }
            else
            {
                if (Request["date"] != null)
                {
                    currentDateSql = CustomDateTime.ConvertToYMD(Request["date"], CustomDateTime.DF.DMYP);
                }
                else
                {
                    currentDateSql = UserSqlDates.Instance.Current;
                }
            }
            // The chooser is refilled from the chosen date, so it shows the same date the table is
            // built for.
            this.WebDateChooser2.Value = CustomDateTime.ConvertToDMYP(currentDateSql, CustomDateTime.DF.YMD);
            string tPer = "7D";
            UserSqlDates.Instance.Begin = UserSqlDates.Instance.Begin;
            UserSqlDates.Instance.End = UserSqlDates.Instance.End;
            // Current is stored before the redirect check below, so a date picked in the chooser
            // carries over into FrontPage.aspx.
            UserSqlDates.Instance.Current = currentDateSql;

            // __EVENTTARGET holds the UniqueID of the control that raised the postback. Redirect
            // with endResponse true ends the request here, so nothing below runs for a date
            // change.
            if (this.Page.IsPostBack && Request.Form["__EVENTTARGET"] == this.WebDateChooser2.UniqueID)
            {
                Response.Redirect("FrontPage.aspx", true);
                return;
            }

            ExplorerBarGroup gr = this.BlockRight.Groups.Add("Погода");
            gr.Items.Add(Base.Vars.WeatherHTML);
            gr.Expanded = true;



            DataTable tdt = ControlPanelData.GetControlPanelTable();
            string currentDateDMYP = CustomDateTime.ConvertToDMYP(currentDateSql, CustomDateTime.DF.YMD);
            if (currentDateDMYP == "")
            {
                DateTime date = DateTime.Now;
                currentDateDMYP = date.ToShortDateString();
            }
            // A null table gets a single placeholder row and the rest of the build is skipped,
            // leaving LabelToDate unchanged.
            if (tdt == null)
            {
                this.ControlPanelTableRows.Text = "<tr><td>Нет данных</td></tr>";
                return;
            }

            if (tdt.Rows.Count > 0)
            {
                // The first row's date labels the table and is the date written into every link
                // below; an empty table leaves the label's previous text in the links.
                this.LabelToDate.Text = Convert.ToDateTime(tdt.Rows[0]["date"]).ToShortDateString();
            }



            string pagesL = "";
            // tRols flips 1, 0, 1, 0 on each row, giving alternating row1/row0 CSS classes.
            int tRols = 1;

            foreach (DataRow td in tdt.Rows)
            {
                // ToKnownColor formats as the colour's name, such as DarkGreen, which goes
                // straight into the CSS color value.
                pagesL += String.Format(@"
			    <tr class=""row{0}"">
				<td><a href=""Diagram.aspx?date={1}&amp;per={2}&amp;type={3}"">{4}</a>:</td>
				<td class=""space""></td>
                <td style=""color:{5}"">{6}</td>
                <td>{7}</td>
				</tr>
",
                    tRols,
                    LabelToDate.Text,
                    tPer,
                    td["Code"],
                    td["ShortName"],
                    ColorSign((int)td["Sign"]).ToKnownColor(),
                    StrFormatToMln(td["Value"]),
                    (bool)td["Itemization"] ? String.Format("<a href=\"SumItemization.aspx?date={0}&amp;baccount={1}&amp;bcorr={2}&amp;part={3}&amp;row={4}&amp;cmp={5}\"><img src=\"App_Themes/PDA/arrow.gif\" alt=\"...\" /></a>",
                     LabelToDate.Text,
                     td["baccount"],
                     td["bcorr"],
                     td["Part"],
                     td["Row"],
                     td["Value"]) : ""
                );
                tRols = 1 - tRols;
            }

            this.ControlPanelTableRows.Text = pagesL;
        }
        #region

        /// <summary>
        /// Maps the Sign value to a colour: 1 gives dark green, -1 gives dark red, and 0 or any
        /// other value gives black.
        /// </summary>
        private System.Drawing.Color ColorSign(int i)
        {
            switch (i)
            {
                case 0: return System.Drawing.Color.Black;
                case 1: return System.Drawing.Color.DarkGreen;
                case -1: return System.Drawing.Color.DarkRed;
                default: return System.Drawing.Color.Black;
            }

        }

        /// <summary>
        /// Each comma right before the decimal point divides by 1000, so two divide by a million:
        /// 1234567890 becomes 1,234.57, using the current culture's separators.
        /// </summary>
        private string StrFormatToMln(object o)
        {
            return String.Format("{0:#,##0,,.00}", Convert.ToDecimal(o));
        }
        #endregion

        /// <summary>
        /// Stores the newly chosen date in the same YMD form Page_Load uses, so later requests
        /// start from it.
        /// </summary>
        protected void WebDateChooser2_ValueChanged(object sender, WebDateChooser.WebDateChooserEventArgs e)
        {
            UserSqlDates.Instance.Current = CustomDateTime.ConvertToYMD(this.WebDateChooser2.Text, CustomDateTime.DF.DMYP);
        }
    }
}
