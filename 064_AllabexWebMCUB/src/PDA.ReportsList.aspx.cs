/*
 * Lists reports for the PDA as icon links. It takes the comma-separated link and base query
 * values, adds the user's current SQL date, and passes all three to ReportListData.GetList.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Allabex.Web.MCUB
{
    public partial class pda_ReportsList : System.Web.UI.Page
    {
        #region -- Events --
        protected void Page_Load(object sender, EventArgs e)
        {    
            Base.CheckConnection();

            DateTime varDate = CustomDateTime.ConvertToDateTime(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD);
            // Calling ToString on a missing link or base value throws before any list is built.
            string[] links = Request.QueryString["link"].ToString().Split(',');
            string[] dataBases = Request.QueryString["base"].ToString().Split(',');

            // Получаем список отчетов
            DataTable dtRepList;
            dtRepList = ReportListData.GetList(varDate, links, dataBases);

            string itemHtml;
            // With no rows, nothing is added, not even the wrapping div.
            if (dtRepList.Rows.Count > 0)
            {
                DOC.Controls.Add(new LiteralControl("<div>"));
                foreach (DataRow dr in dtRepList.Rows)
                {
                    // The text and url are HTML-encoded, while image is used as a file name under
                    // images/.
                    itemHtml = string.Format("<span  class='reportlist'><a href='{1}'><img src='images/{2}'><br />{0}</a></span>", HttpUtility.HtmlEncode(dr["text"].ToString()), HttpUtility.HtmlEncode(dr["url"].ToString()), dr["image"]);
                    DOC.Controls.Add(new LiteralControl(itemHtml));
                }
                DOC.Controls.Add(new LiteralControl("</div>"));
            }
        } 
        #endregion

    }
}
