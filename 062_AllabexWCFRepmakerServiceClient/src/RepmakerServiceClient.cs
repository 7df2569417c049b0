/*
 * ReportMaker is a duplex WCF net.tcp client for the report generation service. The constructor
 * builds the binding and endpoint, opens the proxy with this object as the callback instance, and
 * registers through Connect. Server callbacks are raised again as the ReportGenerated,
 * ClientConnected and ClientDisconnected events. GenerateReport waits for an array of file
 * dictionaries, then writes them under the output directory after checking that each path stays
 * inside its base directory. Dispose clears the handlers, then disconnects and closes the proxy.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.ServiceModel;
using Allabex.WCF.RepmakerService.Client.Repmaker;
using Allabex.WCF.Common;
using Allabex.WCF.RepmakerService.Common;
using System.IO;
using Allabex.Core.Repmaker;
using System.Net.Sockets;

namespace Allabex.WCF.RepmakerService.Client
{
    public delegate void CallbackEventHandler(object sender, CallbackEventArgs args);

    /// <summary>
    /// ConcurrencyMode.Multiple lets callbacks be dispatched while a request such as GenerateReport
    /// is still waiting for its reply. UseSynchronizationContext = false means handlers run on WCF
    /// threads, so UI subscribers must marshal calls to their own thread.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple,AutomaticSessionShutdown = true,UseSynchronizationContext = false)]
    public class ReportMaker : IRepmakerServiceCallback,IDisposable
    {
        #region Events
        private CallbackEventHandler _onReportGenerated; 
        public event CallbackEventHandler ReportGenerated
        {
            // Synchronized instance accessors lock on this, the same lock Dispose takes before it
            // clears the handler fields.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _onReportGenerated += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _onReportGenerated -= value; }
        }

        private ConnectionEventHandler _onClientConnected;
        public event ConnectionEventHandler ClientConnected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _onClientConnected += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _onClientConnected -= value; }
        }

        private ConnectionEventHandler _onClientDisconnected;
        public event ConnectionEventHandler ClientDisconnected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _onClientDisconnected += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _onClientDisconnected -= value; }
        }
        #endregion

        #region Callback
        #region implementation IRepmakerServiceCallback
        /// <summary>
        /// Handlers run synchronously on the callback thread, with this ReportMaker as the sender.
        /// </summary>
        public void OnGenerateReport(CallbackEventArgs args)
        {
            if (_onReportGenerated != null)
            {
                lock (_onReportGenerated)
                {
                    if (_onReportGenerated != null) _onReportGenerated(this, args);
                }
            }
        }

        public void OnConnectionAction(ConnectionEventArgs args)
        {
            // Actions other than Connect and Disconnect raise no event.
            switch (args.Action)
            {
                case ConnectionAction.Connect:
                    if (_onClientConnected != null)
                    {
                        lock (_onClientConnected)
                        {
                            if (_onClientConnected != null) _onClientConnected(this, args);
                        }
                    }
                    break;
                case ConnectionAction.Disconnect:
                    if (_onClientDisconnected != null)
                    {
                        lock (_onClientDisconnected)
                        {
                            if (_onClientDisconnected != null) _onClientDisconnected(this, args);
                        }
                    }
                    break;
            }
        }


        #endregion
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Set once under lock, so a second Dispose returns at once.
        /// </summary>
        protected bool disposed = false;

        /// <summary>
        /// On the finalizer path (disposing false) only the flag is set and the proxy is not
        /// touched. Handlers are cleared before Disconnect, so no callback reaches subscribers
        /// during teardown. Errors from Disconnect or Close are swallowed, so disposed is still
        /// set.
        /// </summary>
        protected virtual void Dispose(Boolean disposing,bool immediately)
        {
            lock (this)
            {
                if (disposed) return;

                if (disposing)
                {
                    try
                    {
                        _onReportGenerated = null;
                        _onClientConnected = null;
                        _onClientDisconnected = null;
                        proxy.Disconnect();
                        proxy.Close();
                    }
                    catch (Exception)
                    {}
                }
                disposed = true;
            }
        }

        void IDisposable.Dispose()
        {
            Dispose(true, false);
            // The finalizer has nothing left to do after an explicit dispose.
            GC.SuppressFinalize(this);
        }

        ~ReportMaker()
        {
            Dispose(false,false);
        }
        #endregion

        private InstanceContext context;
        private RepmakerServiceClient proxy;
        public ReportMaker(ConnectionParams сonnParams)
        {
            // The path edits below are made on the clone stored in ConnectionParams.
            ConnectionParams = (ConnectionParams)сonnParams.Clone();
            var binding = CreateTcpBinding(ConnectionParams);

            // A path of "/reports" becomes "/reports/RepmakerService". "/x/repmakerservice" is
            // left as is, because the check ignores case.
            if (!ConnectionParams.Address.Path.EndsWith("RepmakerService", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!ConnectionParams.Address.Path.EndsWith("/")) ConnectionParams.Address.Path += "/";
                ConnectionParams.Address.Path += "RepmakerService";
            }
            // The same string is both the endpoint address and the address reported in the failure
            // message.
            string _serverEndPoint = ConnectionParams.ToString();
            var endpoint = new EndpointAddress(_serverEndPoint);
            try
            {
                // The instance context wraps this object, so server callbacks arrive at
                // OnGenerateReport and OnConnectionAction. The proxy must be opened before
                // Connect. A false result and any open or connect failure all surface as
                // ConnectionException.
                context = new InstanceContext(this);
                proxy = new RepmakerServiceClient(context, binding, endpoint);
                proxy.Open();
                var clientInfo = ClientInfo.Current;
                bool success = proxy.Connect(clientInfo);
                if (!success) throw new Exception("Ошибка при подключении к сервису.");
            }
            catch(Exception ex)
            {
                throw new ConnectionException(string.Format("Не удалось установить соединение с сервисом генерации отчетов: {0}", _serverEndPoint), ex);
            }
        }

        private ConnectionParams _connParams;
        public ConnectionParams ConnectionParams
        {
            get { return _connParams; }
            private set { _connParams = value; }
        }

        public void Close()
        {
            ((IDisposable)this).Dispose();
        }

        private NetTcpBinding CreateTcpBinding(ConnectionParams сonnParams)
        {
            // Size limits and reader quotas are set to int.MaxValue so that large report byte
            // arrays are not rejected.
            NetTcpBinding binding = new NetTcpBinding()
            {
                Name = "RepmakerService",
                Namespace = "http://allabex.ru",
                MaxBufferPoolSize = 2147483647,
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = 2147483647
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.Security.Mode = SecurityMode.None;
            // Only the send timeout comes from Timeout, in seconds: a value of 600 gives ten
            // minutes. The other timeouts keep the binding defaults.
            binding.SendTimeout = TimeSpan.FromSeconds(сonnParams.Timeout);
            return binding;
        }

        /// <summary>
        /// The call blocks until the server replies, and protocol holds the server's text. A null
        /// or empty result array is turned into an exception. Every failure, including file-writing
        /// errors, is rethrown as a generic exception with the cause as its inner exception.
        /// </summary>
        public List<string> GenerateReport(ReportParams reportParams,string outDir,out StringBuilder protocol)
        {
            try
            {
                string prot;
                
                var reportFiles = proxy.GenerateReport(out prot,reportParams);
                protocol = new StringBuilder(prot);
                
                if (reportFiles != null && reportFiles.Length > 0)
                {
                    var files = CreateReportFiles(reportFiles, outDir);

                    return files;
                    
                }
                
                throw new Exception("Сервис не вернул данные." + Environment.NewLine + "Возможная причина: ошибка на \"Сервисе генерации отчетов\". Смотрите журнал сервиса.");
            }
            catch(Exception ex)
            {
                throw new Exception(string.Format("Ошибка генерации отчета."),ex);
            }
        }

        public void BreakReportGenerating()
        {
            try
            {
                proxy.BreakReportGenerating();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each dictionary describes one report. The key enumerated first is the main file, and any
        /// remaining entries are companion files. The returned list holds the main file paths and
        /// the '#' names, but not the companion files. An empty dictionary throws at the [0] index.
        /// </summary>
        private List<string> CreateReportFiles(Dictionary<string, byte[]>[] reportFiles,string outDir)
        {
            List<string> resultFiles = new List<string>();
            try
            {
                if (!Directory.Exists(outDir)) Directory.CreateDirectory(outDir);

                foreach (var reportFile in reportFiles)
                {
                    string fileName = reportFile.Keys.ToList()[0];
                    // A name starting with '#' is returned as is and nothing from that dictionary
                    // is written.
                    if (fileName.StartsWith("#"))
                    {
                        resultFiles.Add(fileName);
                        continue;
                    }
                    var fullName = Path.Combine(outDir,fileName);
                    EnsureInsideDirectory(outDir, fullName);
                    File.WriteAllBytes(fullName, reportFile[fileName]);
                    resultFiles.Add(fullName);
                    // The main entry is removed so that only companion files remain for the loop
                    // below.
                    reportFile.Remove(fileName);

                    if (reportFile.Count > 0)
                    {
                        // Companion files go to a folder named after the main file, so
                        // "report.html" puts them in outDir/report.files/.
                        string otherFilesDir = Path.Combine(outDir, Path.ChangeExtension(fileName, ".files"));
                        EnsureInsideDirectory(outDir, otherFilesDir);
                        if (!Directory.Exists(otherFilesDir)) Directory.CreateDirectory(otherFilesDir);
                        foreach (var keyValuePair in reportFile)
                        {
                            string s1 = Path.Combine(otherFilesDir, keyValuePair.Key);
                            EnsureInsideDirectory(otherFilesDir, s1);
                            File.WriteAllBytes(s1, keyValuePair.Value);
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return resultFiles;
        }

        /// <summary>
        /// Both paths are resolved to full paths and compared without regard to case. A name such
        /// as "..\a.txt" or a rooted path, which Path.Combine returns unchanged, resolves outside
        /// the base and throws IOException.
        /// </summary>
        private static void EnsureInsideDirectory(string baseDir, string path)
        {
            string basePath = Path.GetFullPath(baseDir);
            // The trailing separator keeps a base of "C:\out" from matching "C:\outside\x".
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString())) basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new IOException(string.Format("Недопустимое имя файла: {0}", path));
        }
    }
}
