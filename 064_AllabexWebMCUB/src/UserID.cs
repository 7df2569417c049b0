/*
 * Holds five string values (server, database, name, uid, pass) mirrored into the ASP.NET session.
 * The constructor copies any strings already stored under those session keys, and each setter
 * writes the new value back under the same key. The PDA and iPhone flags live only in the object
 * and start false in every new instance.
 */
using System;
using System.Web;

namespace Allabex.Web.MCUB
{
    [Serializable]
    public class UserID
    {
        public UserID() 
        {
            // Without a session all five fields keep "". A key that is missing or holds a
            // non-string value also yields "".
            if (HttpContext.Current.Session != null)
            {
                server = HttpContext.Current.Session["server"] is string ? (string)HttpContext.Current.Session["server"] : "";
                database = HttpContext.Current.Session["database"] is string ? (string)HttpContext.Current.Session["database"] : "";
                name = HttpContext.Current.Session["name"] is string ? (string)HttpContext.Current.Session["name"] : "";
                uid = HttpContext.Current.Session["uid"] is string ? (string)HttpContext.Current.Session["uid"] : "";
                pass = HttpContext.Current.Session["pass"] is string ? (string)HttpContext.Current.Session["pass"] : "";
            }
        }

        bool isPDA = false;
        bool isIPhone = false;
        string server = "";
        string database = "";
        string name = "";
        string uid = "";
        string pass = "";

        /// <summary>
        /// Unlike the constructor, the setters do not check for a session, so
        /// HttpContext.Current.Session must be non-null when they are called.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                HttpContext.Current.Session["name"] = name;
            }
        }

        public string UID
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
                HttpContext.Current.Session["uid"] = uid;
            }
        }

        public string Password
        {
            get
            {
                return pass;
            }
            set
            {
                pass = value;
                HttpContext.Current.Session["pass"] = pass;
            }
        }

        public string DataBase
        {
            get
            {
                return database;
            }
            set
            {
                database = value;
                HttpContext.Current.Session["database"] = database;
            }
        }

        public string SqlServer
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
                HttpContext.Current.Session["server"] = server;
            }
        }

        /// <summary>
        /// Not written to the session, so the flag is lost when a new UserID is built from session
        /// data.
        /// </summary>
        public bool IsPDA
        {
            get
            {
                return isPDA;
            }
            set
            {
                isPDA = value;
            }
        }

        public bool IsIPhone
        {
            get
            {
                return isIPhone;
            }
            set
            {
                isIPhone = value;
            }
        }
    }
}
