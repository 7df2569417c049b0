/*
 * Wraps a log4net ILog in one shared instance, so the whole process writes through static methods.
 * Each method forwards a message only when a log has been assigned through Current.Log and its
 * level is enabled. Until then every call does nothing. Each message gets a prefix with the static
 * user name, the source file and the calling method, which are found from the call stack.
 */
using System.Reflection;
using log4net;
using log4net.Config;
using log4net.Repository.Hierarchy;
using log4net.Core;
using System.IO;
using System;

namespace ReportProject
{
    public class Logger
    {

        private Logger()
        {
            
        }
        private ILog log;
        /// <summary>
        /// The volatile field and the check made again inside the lock ensure that only one
        /// instance is created when several threads ask for it at once.
        /// </summary>
        private volatile static Logger m_current = null;
        static object syncRoot = new object();

        public static Logger Current
        {
            get
            {
                if (m_current == null)
                {
                    lock (syncRoot)
                    {
                        if (m_current == null)
                            m_current = new Logger();
                    }
                }
                return m_current;
            }
        }
        public ILog Log
        {
            get { return log; }
            set { log = value; }
        }
        public static string configPath;
        /// <summary>
        /// Written into every message prefix; a null value gives empty brackets.
        /// </summary>
        public static string userName;
        public static void Debug(string message)
        {
            // The log and the level are checked first, so nothing is built for disabled levels and
            // nothing fails while no log is set.
            if (Logger.Current.log != null && Logger.Current.log.IsDebugEnabled)
                Logger.Current.log.Debug(ExtractInfo(message));
        }
        public static void Info(string message)
        {
            if (Logger.Current.log != null && Logger.Current.log.IsInfoEnabled)
                Logger.Current.log.Info(ExtractInfo(message));
        }
        public static void Warn(string message)
        {
            if (Logger.Current.log != null && Logger.Current.log.IsWarnEnabled)
                Logger.Current.log.Warn(ExtractInfo(message));
        }
        public static void Error(string message, System.Exception e)
        {
            if (Logger.Current.log != null && Logger.Current.log.IsErrorEnabled)
                Logger.Current.log.Error(ExtractInfo(message), e);
        }
        public static void Error(string message)
        {
            if (Logger.Current.log != null && Logger.Current.log.IsErrorEnabled)
                Logger.Current.log.Error(ExtractInfo(message));
        }
        public static void Fatal(string message)
        {
            if (Logger.Current.log != null && Logger.Current.log.IsFatalEnabled)
                Logger.Current.log.Fatal(ExtractInfo(message));
        }

        private static string ExtractInfo(string message)
        {
            // Frame 2 skips ExtractInfo and the public log method and reaches their caller, so
            // ExtractInfo must be called straight from those methods. The result looks like
            // "[admin][Report.cs - Void Run()] started". The file name is empty when no debug
            // symbols are present.
            System.Diagnostics.StackFrame stackFrame = new System.Diagnostics.StackFrame(2, true);
            string methodName = stackFrame.GetMethod().ToString();
            string fileName = Path.GetFileName(stackFrame.GetFileName());
            return string.Format("[{0}][{1} - {2}] {3}", userName, fileName, methodName, message); 
        }
    }
}
