/*
 * Wraps one lazily created log4net logger behind static level methods. The first call to any of
 * them builds the instance, which configures log4net from log.config in the application root, so
 * that call needs a current HTTP context. Each method checks that its level is enabled before
 * formatting. Each message is prefixed with the user, the client address, the session and the
 * calling method.
 */
using System;
using System.IO;
using System.Web;
using System.Diagnostics;
using log4net;
using log4net.Config;

namespace Allabex.Web.MCUB
{
    public class Logger
    {

        private Logger()
        {
            XmlConfigurator.Configure(new FileInfo(HttpContext.Current.Server.MapPath("log.config")));
            log = log4net.LogManager.GetLogger("WebBudget.Logging");

        }
        /// <summary>
        /// The volatile field lets later calls skip the lock. The inner check stops two threads
        /// that both saw null from each creating an instance.
        /// </summary>
        public static Logger Current
        {
            get
            {
                if (m_current == null)
                {
                    lock (syncRoot)
                    {
                        if (m_current == null)
                        {
                            m_current = new Logger();
                        }
                    }
                }
                return m_current;

            }
        }

        public static void Debug(string message)
        {
            if (Logger.Current.log.IsDebugEnabled)
                Logger.Current.log.Debug(ExtractInfo(message));
        }

        public static void Info(string message)
        {
            if (Logger.Current.log.IsInfoEnabled)
                Logger.Current.log.Info(ExtractInfo(message));
        }

        public static void Warn(string message)
        {
            if (Logger.Current.log.IsWarnEnabled)
                Logger.Current.log.Warn(ExtractInfo(message));
        }

        public static void Error(string message, Exception e)
        {
            if (Logger.Current.log.IsErrorEnabled)
                Logger.Current.log.Error(ExtractInfo(message), e);
        }

        public static void Error(string message)
        {
            if (Logger.Current.log.IsErrorEnabled)
                Logger.Current.log.Error(ExtractInfo(message));
        }

        public static void Fatal(string message)
        {
            if (Logger.Current.log.IsFatalEnabled)
                Logger.Current.log.Fatal(ExtractInfo(message));
        }

        private static string ExtractInfo(string message)
        {
            // Frame 2 skips ExtractInfo and the level method, which lands on the code that called
            // Logger. The file name needs debug symbols; without them it is null.
            StackFrame stack = new StackFrame(2, true);
            System.Reflection.MethodBase assemblyMethod = stack.GetMethod();

            string assemblyName = assemblyMethod.ToString();
            string assemblyFile = System.IO.Path.GetFileName(stack.GetFileName());
            string sessionID = "null";
            // Session is null when session state is unavailable for the request, and the text
            // "null" is logged instead.
            if (HttpContext.Current.Session != null && HttpContext.Current.Session.SessionID != null)
                sessionID = HttpContext.Current.Session.SessionID;

            // Yields "[user@address] [SessionID:id] [File.cs - Void Method()] message", with "-"
            // when there is no user.
            return String.Format("[{0}@{1}] [SessionID:{2}] [{3} - {4}] {5}",
                Base.Vars.User != null ? Base.Vars.User.Name : "-",
                HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"],
                sessionID,
                assemblyFile, assemblyName, message);
        }

        private static volatile Logger m_current = null;
        private static Object syncRoot = new Object();

        private ILog log;

    }

}
