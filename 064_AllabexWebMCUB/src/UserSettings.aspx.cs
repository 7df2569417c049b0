/*
 * Shows and saves the user's working dates: a current date, a begin–end range and a flag for
 * changing the date every day. On the first request, Page_Load fills three date controls from
 * UserSqlDates, converting its eight-character year-month-day strings to dotted day-month-year for
 * display. The client saves through the AjaxPro method SaveDates, which converts the dotted values
 * back and writes them to UserSqlDates. Page view state is kept in session instead of being sent
 * to the browser.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.ApplicationBlocks.Data;
using AjaxPro;
using System.Data;

namespace Allabex.Web.MCUB
{
    public partial class UserSettings : System.Web.UI.Page
    {
        /// <summary>
        /// View state sits under one fixed session key, so every UserSettings page open in the same
        /// session reads and overwrites the same entry.
        /// </summary>
        protected override object LoadPageStateFromPersistenceMedium()
        {
            return Session["UserSettingsViewState"];
        }

        protected override void SavePageStateToPersistenceMedium(object viewState)
        {
            Session["UserSettingsViewState"] = viewState;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // Exposes this class's AjaxMethod members to client script; it runs on every request,
            // before the postback check.
            Utility.RegisterTypeForAjax(typeof(UserSettings));

            // All control setup below happens only on the first request; on postbacks the controls
            // keep their state through the session-held view state.
            if (IsPostBack)
            {
                return;
            }
            btCancel.Attributes["onclick"] = "window.close();";
            // The OK button stores the result of the client function DoSaveDates in
            // window.returnValue before closing the window.
            btOk.Attributes["onclick"] = "window.returnValue = DoSaveDates(); window.close();";
            cbChange.Attributes["onclick"] = "CheckChange()";
            UserSqlDates d = UserSqlDates.Instance;

            this.lbUser.Text = string.Format("Настройки комплекса для пользователя: <b><u>{0}</u></b>", Base.Vars.User.Name);
            this.wdcCurrent1.CalendarLayout.Calendar.LoadPreset(Server.MapPath("presets/calendar2.xml"), true);
            this.wdcBegin1.CalendarLayout.Calendar.LoadPreset(Server.MapPath("presets/calendar2.xml"), true);
            this.wdcEnd1.CalendarLayout.Calendar.LoadPreset(Server.MapPath("presets/calendar2.xml"), true);

            this.wdcBegin1.CalendarLayout.Calendar.LoadPreset(Server.MapPath("presets/calendar2.xml"), true);
            this.wdcBegin1.JavaScriptFileName = "ks_scripts/ig_webdropdown.js";
            this.wdcBegin1.JavaScriptFileNameCommon = "ks_scripts/ig_shared.js";
            this.wdcBegin1.CalendarJavaScriptFileName = "ks_scripts/ig_calendar.js";
            this.wdcBegin1.CalendarLayout.ShowYearDropDown = false;
            this.wdcBegin1.CalendarLayout.ShowMonthDropDown = false;
            this.wdcBegin1.CalendarLayout.ShowTitle = true;
            // Each control first shows today's date; the stored dates assigned further down
            // replace these values.
            this.wdcBegin1.NullDateLabel = DateTime.Now.ToShortDateString();
            this.wdcBegin1.Value = DateTime.Now;

            this.wdcCurrent1.CalendarLayout.Calendar.LoadPreset(Server.MapPath("presets/calendar2.xml"), true);
            this.wdcCurrent1.JavaScriptFileName = "ks_scripts/ig_webdropdown.js";
            this.wdcCurrent1.JavaScriptFileNameCommon = "ks_scripts/ig_shared.js";
            this.wdcCurrent1.CalendarJavaScriptFileName = "ks_scripts/ig_calendar.js";
            this.wdcCurrent1.CalendarLayout.ShowYearDropDown = false;
            this.wdcCurrent1.CalendarLayout.ShowMonthDropDown = false;
            this.wdcCurrent1.CalendarLayout.ShowTitle = true;
            this.wdcCurrent1.NullDateLabel = DateTime.Now.ToShortDateString();
            this.wdcCurrent1.Value = DateTime.Now;

            this.wdcEnd1.CalendarLayout.Calendar.LoadPreset(Server.MapPath("presets/calendar2.xml"), true);
            this.wdcEnd1.JavaScriptFileName = "ks_scripts/ig_webdropdown.js";
            this.wdcEnd1.JavaScriptFileNameCommon = "ks_scripts/ig_shared.js";
            this.wdcEnd1.CalendarJavaScriptFileName = "ks_scripts/ig_calendar.js";
            this.wdcEnd1.CalendarLayout.ShowYearDropDown = false;
            this.wdcEnd1.CalendarLayout.ShowMonthDropDown = false;
            this.wdcEnd1.CalendarLayout.ShowTitle = true;
            this.wdcEnd1.NullDateLabel = DateTime.Now.ToShortDateString();
            this.wdcEnd1.Value = DateTime.Now;

            // "-1" is kept when corr_user_data returns no rows; otherwise the CORR column of the
            // first row is sent to the page as the hidden field "corr".
            string corr = "-1";

            DataTable dtUser = SqlCommon.ExecuteDataTable("select * from corr_user_data()");
            if (dtUser != null && dtUser.Rows.Count > 0)
            {
                corr = dtUser.Rows[0]["CORR"].ToString();
            }

            ClientScript.RegisterHiddenField("corr", corr);

            // A stored value that is not eight characters long becomes an empty string here;
            // "20240315" is shown as "15.03.2024".
            this.wdcCurrent1.Value = CustomDateTime.ConvertToDMYP(d.Current, CustomDateTime.DF.YMD);
            // The flag is stored as the text "1" or "0"; any value other than "1" leaves the box
            // unchecked.
            this.cbChange.Checked = "1" == d.ChangeDateEveryDay;
            this.wdcBegin1.Value = CustomDateTime.ConvertToDMYP(d.Begin, CustomDateTime.DF.YMD);
            this.wdcEnd1.Value = CustomDateTime.ConvertToDMYP(d.End, CustomDateTime.DF.YMD);
            // Only the two range controls call the client function SetDDLshow, before their
            // calendar opens and on key presses.
            this.wdcBegin1.ClientSideEvents.BeforeDropDown = "SetDDLshow";
            this.wdcBegin1.ClientSideEvents.EditKeyDown = "SetDDLshow";
            this.wdcEnd1.ClientSideEvents.BeforeDropDown = "SetDDLshow";
            this.wdcEnd1.ClientSideEvents.EditKeyDown = "SetDDLshow";
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Session state is requested as read-write for this call. Each input must be "dd.MM.yyyy"
        /// or "dd.MM.yy"; any other form is stored as an empty string. The result reads the stored
        /// dates back in dotted form: current "15.03.2024", begin "01.03.24" and end "31.03.2024"
        /// give "15.03.2024 [01.03.2024-31.03.2024]".
        /// </summary>
        [AjaxPro.AjaxMethod(HttpSessionStateRequirement.ReadWrite)]
        public string SaveDates(string current, string begin, string end, bool cdyd)
        {
            string beginStr = CustomDateTime.ConvertToYMD(begin, CustomDateTime.DF.DMYP);
            string endStr = CustomDateTime.ConvertToYMD(end, CustomDateTime.DF.DMYP);
            string currentStr = CustomDateTime.ConvertToYMD(current, CustomDateTime.DF.DMYP);

            UserSqlDates dates = UserSqlDates.Instance;
            dates.ChangeDateEveryDay = (cdyd ? "1" : "0");
            dates.Begin = beginStr;
            dates.End = endStr;
            dates.Current = currentStr;
            return string.Format("{0} [{1}-{2}]", CustomDateTime.ConvertToDMYP(dates.Current, CustomDateTime.DF.YMD),
                CustomDateTime.ConvertToDMYP(dates.Begin, CustomDateTime.DF.YMD),
                CustomDateTime.ConvertToDMYP(dates.End, CustomDateTime.DF.YMD));
        }
    }
}
