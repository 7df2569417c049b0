/*
 * Builds the master page's left explorer-bar menu from menu rows and sizes it from a screen-height
 * cookie. Page_Load checks the connection, turns off caching, clears and refills LeftMenu through
 * MainMenuBlock, hides the left panel when asked, then works out ScrHeight. MainMenuBlock walks
 * the same rows twice: the first pass finds the row matching the current request and stores its
 * index in session, and the second pass builds groups and links, marking them expanded or selected
 * from those session values. A row's position in the table serves as its identity in session and
 * in each menu entry's Value.
 */
using System;
using System.Data;
using System.Web;
using AjaxPro;
using System.Collections;

namespace Allabex.Web.MCUB
{
    public partial class DeskWithMenu : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Default height, kept when the cookie is missing or cannot be parsed.
        /// </summary>
        public int ScrHeight = 260;


        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            Page.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            LeftMenu.Groups.Clear();
            BlockLeft.Text = MainMenuBlock();

            // Only a stored false hides the menu; a missing key or a non-bool value leaves it
            // shown.
            if (Base.SessionTrash["LeftMenuShow"] is bool && !(bool)Base.SessionTrash["LeftMenuShow"])
            {
                BodyBegin.Text = "<style>#BlockMiddle{margin-left:30px;}</style>";
                btMenushow.Style.Value = "float:left;display:block";
                CPBlockLeft.Style.Value = "display:none";
            }
            try
            {
                if (this.Request.Cookies["ScrHeight"] != null)
                {
                    // If the value is not numeric, Convert throws before assigning, so ScrHeight
                    // stays 260.
                    ScrHeight = Convert.ToInt32(this.Request.Cookies["ScrHeight"].Value);
                    // Example: a cookie of 900 gives 800, while 300 gives 200 and is raised to 250
                    // below.
                    ScrHeight -= 100;
                    if (ScrHeight < 250)
                    {
                        ScrHeight = 250;
                    }
                    if (ScrHeight > 2000)
                    {
                        ScrHeight = 2000;
                    }
                }
            }
            catch (Exception ex) { }
            ScrHeightTxt.Text = ScrHeightTxt2.Text = ScrHeight.ToString();
            // The menu is kept 20 pixels shorter than the height written to the literals.
            LeftMenu.Height = ScrHeight - 20;
        }

        /// <summary>
        /// Список меню в левом фрейме 
        /// </summary>
        private string MainMenuBlock()
        {
            DataTable dt = MenuData.GetMainMenu();

            var customFrames = new ArrayList();
            customFrames.Add("CustomFrame.aspx");
            customFrames.Add("CustomReport.aspx");
            customFrames.Add("DocList.aspx");
            customFrames.Add("AccState.aspx");

            Infragistics.Web.UI.NavigationControls.ExplorerBarGroup MenuGroup = null;

            //определяем какое меню развернуть по умолчанию
            int iNum = 0, iNumLast = 0; string Url;
            foreach (DataRow dr in dt.Rows)
            {
                Url = dr["url"].ToString();
                // Relative row URLs get BaseURL in front, then BaseHost's length is cut off so the
                // result can be compared with the request's path and query.
                if (Url.StartsWith(Base.Vars.BaseURL)) { ; }
                else { Url = Base.Vars.BaseURL + Url; }
                Url = Url.Substring(Base.Vars.BaseHost.Length);
                // Tracks the nearest preceding row that has children, which is the group a later
                // child row falls under.
                if ((bool)dr["hasnodes"])
                    iNumLast = iNum;
                if (Url == Request.Url.PathAndQuery)
                {
                    if ((bool)dr["hasnodes"])
                    {
                        Base.SessionTrash["LastExpandedMenu"] = iNum;
                        Base.SessionTrash["LastClickedMenu"] = iNum;
                    }
                    else
                    {
                        Base.SessionTrash["LastClickedMenu"] = iNum;
                        // A matching child row expands its parent group; a matching top-level leaf
                        // stores -1 so no group opens. If no row matches, values from earlier
                        // requests stay in session.
                        if ((int)dr["level"] > 0)
                            Base.SessionTrash["LastExpandedMenu"] = iNumLast;
                        else Base.SessionTrash["LastExpandedMenu"] = -1;
                    }
                }
                iNum++;
            }

            iNum = 0;
            foreach (DataRow dr in dt.Rows)
            {
                Url = dr["url"].ToString();
                // Example: "DocList.aspx?type=3" cuts at index 12 to "DocList.aspx", a listed
                // page, so it becomes "DocList.aspx?type=3&strip=1" wrapped in an encoded script
                // call.
                int end = Url.IndexOfAny(new char[] { ' ', '#', '&', '?' });
                string trim = end > 0 ? Url.Substring(0, end) : Url;
                if (customFrames.Contains(trim)) //для пользовательских отчётов добавляем strip
                {
                    Url += (Url.Contains("?") ? "&" : "?") + "strip=1";
                    Url = string.Format("javascript:top.OpenInBlockMiddle('{0}')",
                        HttpUtility.UrlEncode(Url, System.Text.Encoding.UTF8));
                }
                int iLevel = (int)dr["level"];
                if (iLevel == 0)
                {//главное меню
                    // A group with children gets no URL, so clicking it only expands it.
                    if ((bool)dr["hasnodes"])
                    {//надо раркрывать - создаём группу
                        // &nbsp; becomes a space first, since HtmlEncode would show it literally.
                        MenuGroup = LeftMenu.Groups.Add(HttpUtility.HtmlEncode(dr["text"].ToString().Replace("&nbsp;", " ")), null, null, null);
                        MenuGroup.Value = iNum.ToString();
                        if (Base.SessionTrash["LastExpandedMenu"] is int && (int)Base.SessionTrash["LastExpandedMenu"] == iNum)
                            MenuGroup.Expanded = true;
                    }
                    else
                    {//не надо раркрывать - создаём не группу
                        MenuGroup = LeftMenu.Groups.Add(HttpUtility.HtmlEncode(dr["text"].ToString().Replace("&nbsp;", " ")), null, Url, null);
                        MenuGroup.Value = iNum.ToString();
                    }
                    if (Base.SessionTrash["LastClickedMenu"] is int && (int)Base.SessionTrash["LastClickedMenu"] == iNum)
                        MenuGroup.Selected = true;
                }
                else
                {//создаём ссылку в группе
                    // Child rows attach to the group created by the latest top-level row.
                    Infragistics.Web.UI.NavigationControls.ExplorerBarItem Link = MenuGroup.Items.Add(HttpUtility.HtmlEncode(dr["text"].ToString().Replace("&nbsp;", " ")),
                        null, Url, null);
                    Link.ImageUrl = Base.Vars.BaseURL + "images/mini/" + dr["image"].ToString();
                    Link.Value = iNum.ToString();
                    if (Base.SessionTrash["LastClickedMenu"] is int && (int)Base.SessionTrash["LastClickedMenu"] == iNum)
                        Link.Selected = true;
                }
                iNum++;
            }

            // The menu is built straight into LeftMenu, so BlockLeft receives empty text.
            return "";
        }
    }
}
