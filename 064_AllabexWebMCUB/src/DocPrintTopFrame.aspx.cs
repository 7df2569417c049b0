/*
 * Builds the client script for the top frame of a document print view. It takes the server,
 * database, object code and document link from the request, and looks up the object's link in
 * s_objects on that server and database. It then writes JavaScript into Text0 that opens the
 * signature view or returns to the document list. PDA users get whole-window navigation; others
 * get frame-based navigation and a print function.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace Allabex.Web.MCUB
{
    public partial class DocPrintTopFrame : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            // Convert.ToInt32 turns a missing Link into 0 and throws FormatException on
            // non-numeric text.
            int link = Convert.ToInt32(Request.Params["Link"]);
            string objCode = Request.Params["ObjCode"];

            string Serv = Request.Params["Serv"];
            string Database = Request.Params["Database"];
            Base.Vars.CheckBase(Serv + "." + Database);

            doc_link.Text = link.ToString();
            doc_base.Text = HttpUtility.UrlEncode(Serv + "." + Database);
            string sqlLink = String.Format("select link from s_objects where code='{0}'", objCode.Replace("'","''"));
            // The configured connection string is reused with only the server and catalog replaced
            // by the request values.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(Base.Vars.ConnectionString);
            csb.DataSource = Serv;
            csb.InitialCatalog = Database;
            string objLink = SqlCommon.GetScalar(sqlLink, csb.ConnectionString);

            if (Base.Vars.User.IsPDA)
            {
                // Doubled braces are literal braces in string.Format. IsPDA is true in this
                // branch, so {5} is always "pda." here, while in the other branch it is always
                // empty.
                this.Text0.Text = string.Format(
                    @"function viewsign(){{top.location='{0}{5}DocViewEDS.aspx?Serv={1}&Database={2}&ObjCode={3}&Link={4}';return false;}}
                function goback(){{top.location='{0}{5}DocList.aspx?link={6}&base={1}.{2}';return false;}}
                ",
                Base.Vars.BaseURL,
                HttpUtility.UrlEncode(Serv),
                HttpUtility.UrlEncode(Database),
                HttpUtility.UrlEncode(objCode),
                HttpUtility.UrlEncode(link.ToString()),
                Base.Vars.User.IsPDA ? "pda." : "",
                HttpUtility.UrlEncode(objLink)
                );
            }
            else
            {
                // Both URLs here carry strip=1. prn focuses and prints the frame named frReport in
                // the parent frameset.
                this.Text0.Text = string.Format(
                @"function viewsign(){{top.OpenInBlockMiddleFrame('{0}{5}DocViewEDS.aspx?Serv={1}&Database={2}&ObjCode={3}&Link={4}&strip=1');return false;}}
                function goback(){{top.OpenInBlockMiddle('{0}{5}DocList.aspx?link={6}&base={1}.{2}&strip=1');return false;}}
                function prn(){{parent.frames['frReport'].focus();parent.frames['frReport'].print();return false;}}
                ",
                Base.Vars.BaseURL,
                HttpUtility.UrlEncode(Serv),
                HttpUtility.UrlEncode(Database),
                HttpUtility.UrlEncode(objCode),
                HttpUtility.UrlEncode(link.ToString()),
                Base.Vars.User.IsPDA ? "pda." : "",
                HttpUtility.UrlEncode(objLink)
                );
            }
        }
    }
}
