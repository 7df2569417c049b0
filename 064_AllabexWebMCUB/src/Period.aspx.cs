/*
 * Lets the user view and change the begin, end and current dates stored in UserSqlDates.Instance.
 * On first load, the three date choosers show those dates converted from YMD to DMYP form. On
 * submit, the chosen values are converted back to YMD and stored, then read again into the
 * choosers, and a confirmation is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebSchedule;

namespace Allabex.Web.MCUB
{
    public class Period : System.Web.UI.Page
    {
        protected Label Result;
        protected HtmlForm form1;
        protected WebDateChooser wdcDateCurrent;
        protected WebDateChooser wdcDateBegin;
        protected WebDateChooser wdcDateEnd;
        protected Button Submit;

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            // Filling the choosers only on the first load keeps the user's posted values from
            // being replaced before Submit_Click reads them.
            if (!Page.IsPostBack)
            {
                wdcDateBegin.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Begin, CustomDateTime.DF.YMD);
                wdcDateEnd.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.End, CustomDateTime.DF.YMD);
                wdcDateCurrent.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD);
            }
        }

        protected void Submit_Click(object sender, EventArgs e)
        {
            // Only the first ten characters of each chooser value's text are converted as a DMYP
            // date. A null Value would throw here.
            UserSqlDates.Instance.Begin = CustomDateTime.ConvertToYMD(wdcDateBegin.Value.ToString().Substring(0, 10), CustomDateTime.DF.DMYP);
            UserSqlDates.Instance.End = CustomDateTime.ConvertToYMD(wdcDateEnd.Value.ToString().Substring(0, 10), CustomDateTime.DF.DMYP);
            UserSqlDates.Instance.Current = CustomDateTime.ConvertToYMD(wdcDateCurrent.Value.ToString().Substring(0, 10), CustomDateTime.DF.DMYP);

            // Reloading the choosers from UserSqlDates shows the stored form rather than what was
            // typed.
            wdcDateBegin.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Begin, CustomDateTime.DF.YMD);
            wdcDateEnd.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.End, CustomDateTime.DF.YMD);
            wdcDateCurrent.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD);
            Result.Text = "<font color=\"red\">Период обновлён</font><br /><br />";
        }

    }
}
