namespace Allabex.Web.MCUB
{
    using System;
    using System.Web.SessionState;
    using System.Web;

    /// <summary>
    /// The _global.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Запуск Web-приложения.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Application_Start(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Начало выполнения сессии.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Session_Start(Object sender, EventArgs e)
        {
            Base.Vars.User = WBCache.Get("user") as UserID;
            if (Base.Vars.User == null)
            {
                Base.Vars.User = new UserID();
            }
        }

        /// <summary>
        /// Обработка запроса к Web-приложению.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Авторизация Web-приложения.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Обработка ошибок Web-приложения.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Application_Error(Object sender, EventArgs e)
        {
            Exception exc = Server.GetLastError();

            while (exc.InnerException != null)
            {
                exc = exc.InnerException;
            }

            string s = string.Format("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\"><html><head><title>Мобильный центр управления бюджетом - Ошибка</title></head><meta name=\"viewport\" content=\"width=240\" /><body><font style='color:red;font-weight:bold'>{0}</font><pre>{1}</pre></body></html>", HttpUtility.HtmlEncode(exc.Message), Request.IsLocal ? HttpUtility.HtmlEncode(exc.StackTrace) : string.Empty);
            Response.Write(s);
            Response.StatusCode = 400;
            Server.ClearError();
        }

        /// <summary>
        /// Окончание выполнения сессии.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Session_End(Object sender, EventArgs e)
        {
            Base.Trash.Remove("SessionVars_" + Session.SessionID);
            Base.Trash.Remove("SessionTrash_" + Session.SessionID);
        }

        /// <summary>
        /// Окончание выполнения Web-приложения.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Application_End(Object sender, EventArgs e)
        {
        }
    }
}
