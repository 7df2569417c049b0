/*
 * Login page. Every load clears the session and sets the handheld and iPhone flags from the user
 * agent. A postback authorizes with the appSettings server and database through
 * LoginManager.Login, where an empty return means success. On success the page stores screen-size
 * cookies and the reported host, clears Base.SessionTrash, and redirects to the handheld or the
 * full front page. A first GET instead sets the checkbox from detection and fills in the user name
 * from the userSettings cookie.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Allabex.Web.MCUB
{
    public partial class LogIn : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            
            pageTitle.Text = "::: Мобильный центр управления бюджетом. Регистрация в системе.";

            // This also runs on postbacks, so anything the session held is gone before Authorize
            // is called.
            HttpContext.Current.Session.RemoveAll();
            string err = Request.QueryString["err"];
            switch (err)
            {
                case "Auth":
                    lbInfo.Text = "Произошел сброс сессии. Необходимо подключиться заново";
                    break;
            }

            // The handheld and iPhone flags are recomputed from the user agent on each request,
            // before the checkbox is read.
            Base.Vars.User.IsPDA = PdaUserAgentsManager.IsPdaUserAgent(HttpContext.Current.Request.UserAgent);
            Base.Vars.User.IsIPhone = HttpContext.Current.Request.UserAgent.Contains("iPhone");

            if (this.Page.IsPostBack)
            {
                string ret = this.Authorize(tbUser.Text, tbPassword.Text);
                if (!String.IsNullOrEmpty(ret))
                {
                    lbInfo.Text = ret;
                }
                else
                {
                    if (Request.Browser.Cookies)
                    {
                        Response.SetCookie(new HttpCookie("ScrWidth", ScrWidth.Value));
                        Response.SetCookie(new HttpCookie("ScrHeight", ScrHeight.Value));
                        if (!String.IsNullOrEmpty(LocationHost.Value))
                            Base.Vars.BaseHost = LocationHost.Value;
                    }

                    Base.SessionTrash.Clear();

                    // The checkbox overrides detection. Ticking it for an agent not detected as
                    // handheld adds that agent through PdaUserAgentsManager; unticking it for a
                    // detected one removes the agent.
                    if (PDAMode.Checked)
                    {
                        if (!Base.Vars.User.IsPDA)
                        {
                            PdaUserAgentsManager.AddPdaUserAgent(HttpContext.Current.Request.UserAgent);
                            Base.Vars.User.IsPDA = true;
                        }
                        // Response.Redirect with one argument ends the response, so the cookie
                        // prefill and password mode further down do not run after a successful
                        // login.
                        Response.Redirect("pda.ControlPanel.aspx");
                    }
                    else
                    {
                        if (Base.Vars.User.IsPDA)
                        {
                            PdaUserAgentsManager.RemovePdaUserAgent(HttpContext.Current.Request.UserAgent);
                            Base.Vars.User.IsPDA = false;
                        }
                        Response.Redirect("FrontPage.aspx");
                    }
                }
            }
            else
            {
                PDAMode.Checked = Base.Vars.User.IsPDA;
            }
            // если запрашивают страницу авторизации - присвоить значения по-умолчанию из кукисов (если они есть)
            if (Request.Browser.Cookies && !this.IsPostBack)
            {
                HttpCookie uSettings = Request.Cookies["userSettings"];
                tbUser.Text = uSettings == null ? "" : uSettings.Values["user"];
            }
            tbPassword.TextMode = TextBoxMode.Password;
        }

        public string Authorize(string name, string pass)
        {
            string serv = ConfigurationManager.AppSettings["server"];
            string bs = ConfigurationManager.AppSettings["database"];
            // The name and password are trimmed first; any non-empty return from
            // LoginManager.Login is shown to the user as the error text.
            return LoginManager.Login(name.Trim(), pass.Trim(), bs, serv);
        }
       
    }
}
