using System;
using System.Data;
using System.Web;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Файл, прикрепленный к письму Дело (mode=1, link - строка du_files), под его именем
    /// </summary>
    public class getFile : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            int link;
            DataTable dt = null;
            if (Request.QueryString["mode"] == "1" && int.TryParse(Request.QueryString["link"], out link))
            {
                dt = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, "select fname, fdata from du_files where link = @link", SqlCommon.Parameter("link", link));
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                Response.StatusCode = 404;
                Response.End();
            }

            Response.Clear();
            Response.ContentType = "application/octet-stream";
            Response.AddHeader("Content-Disposition", "attachment; filename*=UTF-8''" + Uri.EscapeDataString(dt.Rows[0]["fname"].ToString()));
            Response.BinaryWrite((byte[])dt.Rows[0]["fdata"]);
            Response.End();
        }
    }
}
