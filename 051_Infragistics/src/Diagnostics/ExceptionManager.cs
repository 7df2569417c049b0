namespace Infragistics.Diagnostics
{
    #region Using directives.

using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Diagnostics;
    using System.Text;
    using System.Xml;
    using System.IO;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Net;
    using DiagWebService = Infragistics.Diagnostics.DiagnosticsWebService;
    using Infragistics.Win;
    using Infragistics.Win.UltraMessageBox;

    #endregion Using directives.

    /// <summary>
    /// The Exception Manager.
    /// </summary>
    public class ExceptionManager
    {
        #region Construction/Destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        internal ExceptionManager()
        {
        }

        /// <summary>
        /// Static Constructor to Initialize the Private members.
        /// </summary>
        static ExceptionManager()
        {
            // Reports are uploaded unless ReportingMode is changed. Assert stays inert until
            // Initialize succeeds.
            _reportingMode = ReportingModeOptions.DisplayDialogsAutoReportUploadEnabled;
            _initialized = false;
            _license = null;
            _assertMessage = string.Empty;
            _assertStackTrace = null;
            _exception = null;
            BETA_EMAIL_FOR_MANUAL_REPORTS = "diagnostics-beta@vendor.example";
        }

        #endregion Construction/Destruction

        #region Public Enumerations

        /// <summary>
        /// Enumeration of Report Mode Options.
        /// </summary>
        public enum ReportingModeOptions
        {
            /// <summary>
            /// Display dialogs to user and automatically upload report to the vendor when user OKs report.
            /// </summary>
            DisplayDialogsAutoReportUploadEnabled = 0,

            /// <summary>
            /// Display dialogs to user and copy report to system clipboard when user OKs report.
            /// </summary>
            DisplayDialogsAutoReportUploadDisabled = 1
        }

        #endregion Public Enumerations

        #region Private Enumerations

        /// <summary>
        /// Enumeration for type of exception to handle.
        /// </summary>
        internal enum ExceptionType
        {
            /// <summary>
            /// Exception.
            /// </summary>
            Exception = 0,

            /// <summary>
            /// Assertion.
            /// </summary>
            Assertion = 1
        }

        #endregion Private Enumerations

        #region Public Properties

        /// <summary>
        /// ReportingMode - default is ReportingModeOption.DisplayDialogsAutoReportUploadEnabled.
        /// </summary>
        public static ReportingModeOptions ReportingMode
        {
            // ShouldCallWebService reads this each time a report is sent, so a change applies to
            // the next report.
            set { _reportingMode = value; }
            get { return _reportingMode; }
        }

        #endregion Public Properties

        #region Internal Properties

        /// <summary>
        /// The name of the application.
        /// </summary>
        internal static string ApplicationName
        {
            get { return _applicationName; }
        }

        /// <summary>
        /// The message from an Assertion.
        /// </summary>
        internal static string AssertMessage
        {
            get { return _assertMessage; }
        }

        /// <summary>
        /// The Exception for an Exception.
        /// </summary>
        internal static Exception Exception
        {
            get { return _exception; }
        }

        /// <summary>
        /// The Infragistics.Shared.UltraLicense.
        /// </summary>
        internal static Infragistics.Shared.UltraLicense License
        {
            get { return _license; }
        }

        /// <summary>
        /// ShouldCallWebService.
        /// </summary>
        private static bool ShouldCallWebService
        {
            get
            {
                // Any mode other than the upload mode sends the report to the clipboard instead.
                return (_reportingMode == ReportingModeOptions.DisplayDialogsAutoReportUploadEnabled);
            }
        }

        #endregion Internal Properties

        #region Public Methods

        /// <summary>
        ///  For internal use for assertions
        /// </summary>
        /// <param name="condition">If not true, exception will be displayed.</param>
        /// <param name="message">The message associated with the assertion.</param>
        /// <remarks>
        /// <para class="note"><b>Note:</b> Only the staticly linked clients of the immediate assembly can call this method.</para>
        /// </remarks>
        public static void Assert(bool condition, string message)
        {
            // Before a successful Initialize, failed assertions are silently ignored.
            if (!_initialized)
            {
                return;
            }

            if (condition)
            {
                return;
            }

            // An assertion with a null, empty or whitespace-only message is also ignored, even
            // when the condition failed.
            if (null == message || 0 == message.Trim().Length)
                return;

            // The dialogs and report builders read these statics, so they must be set before the
            // first dialog opens. Being static, they describe one report at a time.
            _currentDateTime = System.DateTime.Now;
            _assertMessage = message;
            // The trace starts at Assert itself, so the asserting caller is its second frame.
            _assertStackTrace = new StackTrace();
            _exception = null;

            try
            {
                // Only OK on both dialogs ends the loop. Cancel on the second dialog shows the
                // assertion dialog again. Any other result from the first dialog ends the
                // assertion.
                DialogResult rc;

                // If the report contents dialog was cancelled re-display the assertion dialog.
                do
                {
                    AssertionDialog dlg = new AssertionDialog();
                    rc = dlg.ShowDialog();
                    dlg.Dispose();
                    dlg = null;

                    // If the user selected Skip or clicked the Close button just return.
                    if (rc != DialogResult.OK)
                    {
                        return;
                    }

                    // Display report contents - If user clicks Cancel continue displaying the assert dialog.
                    OptionalInfoDialog dlg2 = new OptionalInfoDialog(ExceptionType.Assertion);
                    rc = dlg2.ShowDialog();
                    dlg2.Dispose();
                    dlg2 = null;
                }
                while (rc != DialogResult.OK);
            }
            finally
            {
                // This runs on every exit, including an exception from a dialog, so the next
                // report starts without stale data. Unlike HandleException, Assert does not exit
                // the application.
                _assertMessage = string.Empty;
                _assertStackTrace = null;
                _exception = null;
            }
        }

        /// <summary>
        /// Handle Exception.
        /// </summary>
        /// <param name="e">Exception</param>
        /// <returns>
        /// <para class="body"><b>True</b> if the Exception Manager handled the exception, 
        /// <b>False</b> otherwise.</para>
        /// </returns>
        /// <remarks>
        /// <para class="note"><b>Note:</b> Only the staticly linked clients of the immediate assembly can call this method.</para>
        /// </remarks>
        public static bool HandleException(Exception e)
        {
            // Don't handle exceptions from classes that aren't ours.
            StackTrace st = new StackTrace();
            // Frame 1 is the direct caller. When the event handlers below forward an exception,
            // that frame is OnThreadException or OnUnhandledException in this class.
            StackFrame sf = st.GetFrame(1);
            if (!Infragistics.Shared.DisposableObject.HasSamePublicKey(sf.GetMethod().DeclaringType))
            {
                return false;
            }

            // A null exception shows no dialog and exits straight away. The handler below produces
            // null when the unhandled object is not an Exception.
            if (null != e)
            {
                _currentDateTime = System.DateTime.Now;
                _assertMessage = string.Empty;
                _exception = e;

                try
                {
                    DialogResult rc;

                    // If the report contents dialog was cancelled re-display the exception dialog.
                    do
                    {
                        ExceptionDialog dlg = new ExceptionDialog();
                        rc = dlg.ShowDialog();
                        dlg.Dispose();
                        dlg = null;

                        // If the user selected Ignore or clicked the Close button just return.
                        if (rc != DialogResult.OK)
                        {
                            // This return still runs the finally block, which unhooks the handlers
                            // and calls Application.Exit. So choosing Ignore also ends the
                            // application.
                            return false;
                        }

                        // Display report contents - If user clicks Cancel continue displaying the exception dialog.
                        OptionalInfoDialog dlg2 = new OptionalInfoDialog(ExceptionType.Exception);
                        rc = dlg2.ShowDialog();
                        dlg2.Dispose();
                        dlg2 = null;
                    }
                    while (rc != DialogResult.OK);
                }
                finally
                {
                    _assertMessage = string.Empty;
                    _assertStackTrace = null;
                    _exception = null;
                    // The handlers are removed before Exit so exceptions raised during shutdown
                    // are not routed back here.
                    System.AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(OnUnhandledException);
                    System.Windows.Forms.Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(OnThreadException);
                    System.Windows.Forms.Application.Exit();
                }
            }
            else
            {
                System.Windows.Forms.Application.Exit();
            }

            // True for a null exception and after the user OKed the report.
            return true;
        }

        /// <summary>
        /// Initialize the Exception Manager.
        /// This method must be called before the Application runs.
        /// </summary>
        /// <param name="applicationName">The name of the application.</param>
        /// <param name="license">The Infragistics.Shared.UltraLicense.</param>
        /// <remarks>
        /// <para class="note"><b>Note:</b> Only the staticly linked clients of the immediate assembly can call this method.</para>
        /// </remarks>
        public static void Initialize(string applicationName, Infragistics.Shared.UltraLicense license)
        {
            // Don't handle calls from classes that aren't ours.
            StackTrace st = new StackTrace();
            // The same caller check as HandleException. A rejected caller leaves the manager
            // uninitialized, so Assert stays a no-op.
            StackFrame sf = st.GetFrame(1);
            if (!Infragistics.Shared.DisposableObject.HasSamePublicKey(sf.GetMethod().DeclaringType))
            {
                return;
            }

            // Without a license nothing is registered and _initialized stays false.
            if (null == license)
            {
                return;
            }

            var status = license.ProductInfo.Status;

            _applicationName = applicationName;
            _license = license;

            // register handler
            System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);

            // Set last, so Assert only becomes active after the name, license and handlers are in
            // place.
            _initialized = true;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Add the Common Body elements.
        /// </summary>
        /// <param name="sb">StringBuilder.</param>
        /// <param name="email">Email address the user entered.</param> 
        /// <param name="companyName">Company Name the user entered.</param> 
        /// <param name="additionalInfo">Additional Info the user entered.</param> 
        /// <param name="userName">User Name the text presenter is logging on with.</param> 
        /// <param name="productKey">Product Key for the text presenter.</param> 
        private static void AddCommonBodyText(StringBuilder sb, string email, string companyName, string additionalInfo, string userName, string productKey)
        {
            // Section order in the text report: Generated At, Environment Info, Application Info,
            // then the optional user block.
            sb.Append(System.Environment.NewLine);
            sb.Append("Generated At: ");
            sb.Append(GetGeneratedAtText());
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);

            sb.Append(System.Environment.NewLine);
            sb.Append("Environment Info");
            sb.Append(System.Environment.NewLine);
            sb.Append("----------------------------------");
            sb.Append(System.Environment.NewLine);
            sb.Append(GetEnvironmentInfoText(true));
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);

            sb.Append("Application Info");
            sb.Append(System.Environment.NewLine);
            sb.Append("----------------------------------");
            sb.Append(System.Environment.NewLine);
            sb.Append(GetApplicationInfoText(true));
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);

            // The user block is left out entirely when all five fields are null or empty.
            string additionalUserInfo = GetAdditionalUserInfoText(email, companyName, additionalInfo, userName, productKey);
            if (additionalUserInfo != string.Empty)
            {
                sb.Append(additionalUserInfo);
                sb.Append(System.Environment.NewLine);
            }
        }

        /// <summary>
        /// Display message to user that Report is in the clipboard.
        /// This happens when the ReportingMode is DisplayDialogsAutoReportUploadDisabled.
        /// </summary>
        private static void DisplayReportReady()
        {
            // Shown only in clipboard mode, after the report text has been placed on the
            // clipboard.
            StringBuilder sb = new StringBuilder();
            // Automatic report uploads are not currently available. You have been put into Beta testing ...
            sb.Append(Shared.SR.GetString("LM_DisplayReportReady1"));
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append(Shared.SR.GetString("LM_DisplayReportReady2", BETA_EMAIL_FOR_MANUAL_REPORTS));

            UltraMessageBoxManager.Show(sb.ToString(), Shared.SR.GetString("LM_DisplayReportReady_Title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Display error message to user.
        /// This happens when the DiagWebService.IssueReporter.SubmitApplicationDiagnosticReport failed to send the
        /// report for an unexpected reason.
        /// </summary>
        private static void DisplaySendError()
        {
            // There was an error sending the report.
            StringBuilder sb = new StringBuilder();
            sb.Append(Shared.SR.GetString("LM_DisplaySendError1"));
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append(Shared.SR.GetString("LM_DisplaySendError2"));
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append(Shared.SR.GetString("LM_DisplaySendError3", BETA_EMAIL_FOR_MANUAL_REPORTS));

            UltraMessageBoxManager.Show(sb.ToString(), Shared.SR.GetString("LM_DisplaySendError_Title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Display thank you message to user.
        /// This happens when the SubmitApplicationDiagnosticReport successfully sends the report.
        /// </summary>
        private static void DisplaySendSuccess()
        {
            // Thanks!  We appreciate you sending the report.
            StringBuilder sb = new StringBuilder();
            sb.Append(Shared.SR.GetString("LM_DisplaySendSuccess1"));
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);

            // Once your problem has been diagnosed, you will be contacted at the information you provided
            sb.Append(Shared.SR.GetString("LM_DisplaySendSuccess2", _applicationName));

            UltraMessageBoxManager.Show(sb.ToString(), Shared.SR.GetString("LM_DisplaySendSuccess_Title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Get the Additional User Info Text for the Report.
        /// </summary>
        /// <param name="email">Email address the user entered.</param> 
        /// <param name="companyName">Company Name the user entered.</param> 
        /// <param name="additionalInfo">Additional Info the user entered.</param> 
        /// <param name="userName">User Name the text presenter is logging on with.</param> 
        /// <param name="productKey">Product Key for the text presenter.</param> 
        /// <returns>string.</returns>
        internal static string GetAdditionalUserInfoText(string email, string companyName, string additionalInfo, string userName, string productKey)
        {
            // Whitespace counts as content. Only null or empty suppresses a field or the whole
            // block.
            if ((null == email || email == string.Empty) &&
                (null == companyName || companyName == string.Empty) &&
                (null == additionalInfo || additionalInfo == string.Empty) &&
                (null == userName || userName == string.Empty) &&
                (null == productKey || productKey == string.Empty))
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            sb.Append("Additional User Info");
            sb.Append(System.Environment.NewLine);
            sb.Append("----------------------------------");
            sb.Append(System.Environment.NewLine);
            if (null != email && email != string.Empty)
            {
                sb.Append("Email: ");
                sb.Append(email);
                sb.Append(System.Environment.NewLine);
            }
            if (null != companyName && companyName != string.Empty)
            {
                sb.Append("Company Name: ");
                sb.Append(companyName);
                sb.Append(System.Environment.NewLine);
            }
            if (null != additionalInfo && additionalInfo != string.Empty)
            {
                sb.Append("Additional Info: ");
                sb.Append(additionalInfo);
                sb.Append(System.Environment.NewLine);
            }
            if (null != userName && userName != string.Empty)
            {
                sb.Append("User Name: ");
                sb.Append(userName);
                sb.Append(System.Environment.NewLine);
            }
            if (null != productKey && productKey != string.Empty)
            {
                sb.Append("Product Key: ");
                sb.Append(productKey);
                sb.Append(System.Environment.NewLine);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Get the Application Info Text as either Multi-lined or a single line that spans.
        /// </summary>
        /// <param name="useMultipleLines">True for multilined output, false for single line output.</param> 
        /// <returns>string.</returns>
        private static string GetApplicationInfoText(bool useMultipleLines)
        {
            // The delimiter follows every field, including the last. For example, false with name
            // "App" gives "Name: App, Infragistics Shared Assembly Version: 11.1.20111.1003, ".
            string delim = (useMultipleLines ? System.Environment.NewLine : ", ");

            StringBuilder sb = new StringBuilder();
            sb.Append("Name: ");
            sb.Append(_applicationName);
            sb.Append(delim);
            sb.Append("Infragistics Shared Assembly Version: ");
            sb.Append("11.1.20111.1003");
            sb.Append(delim);

            return sb.ToString();
        }

        /// <summary>
        /// Get the URL to the WebService.
        /// </summary>
        /// <returns>string.</returns>
        private static string GetDiagnosticsWebServiceURL()
        {
            // The redirect page comes from the DiagnosticsRedirectUrl setting when there is one. The
            // request follows the redirect. ResponseUri is the final address, and that becomes the
            // service URL.
            Uri uri = new System.Uri(DiagnosticsRedirectUrl ?? "http://www.vendor.example/scripts/redirects.aspx?ID=WSISRPTR");
            WebRequest request = WebRequest.CreateDefault(uri);
            try
            {
                // Closed at once: a response left open holds one of the few connections to the
                // host, and a later report in the same process waits for it until it times out.
                using (WebResponse response = request.GetResponse())
                    return response.ResponseUri.AbsoluteUri;
            }
            catch (Exception)
            {
                // Any failure, including no network, yields an empty string, which the caller
                // treats as failure.
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the Environment Info Text as either Multi-lined or a single line that spans.
        /// </summary>
        /// <param name="useMultipleLines">True for multilined output, false for single line output.</param> 
        /// <returns>string.</returns>
        private static string GetEnvironmentInfoText(bool useMultipleLines)
        {
            // Unlike GetApplicationInfoText, no delimiter follows the last field.
            string delim = (useMultipleLines ? System.Environment.NewLine : ", ");

            StringBuilder sb = new StringBuilder();
            sb.Append("Platform: ");
            sb.Append(Environment.OSVersion.Platform.ToString());
            sb.Append(delim);
            sb.Append("Version: ");
            sb.Append(Environment.OSVersion.Version.ToString());
            sb.Append(delim);
            sb.Append("Working Set: ");
            sb.Append(Environment.WorkingSet.ToString());
            sb.Append(delim);
            sb.Append("CLR Version: ");
            sb.Append(Environment.Version);

            return sb.ToString();
        }

        /// <summary>
        /// Get the Data, Time and Machine Name upon which the report was generated.
        /// </summary>
        /// <returns>string.</returns>
        private static string GetGeneratedAtText()
        {
            StringBuilder sb = new StringBuilder();
            // Long date and time in the current culture, so the text depends on the user's
            // regional settings.
            sb.Append(_currentDateTime.ToLongDateString());
            sb.Append("   ");
            sb.Append(_currentDateTime.ToLongTimeString());
            sb.Append("  on  Machine: ");
            sb.Append(Environment.MachineName);

            return sb.ToString();
        }

        /// <summary>
        /// Call the DiagnosticsWebService IssueReporter WebService.
        /// </summary>
        /// <param name="reportXml">Report in XML format.</param> 
        /// <param name="reportText">Report in Text format.</param> 
        /// <returns>True if successful.</returns>
        internal static bool CallDiagnosticsWebService(string reportXml, string reportText)
        {
            bool returnValue = false;
            // An empty XML string means CreateReportXml failed. Then nothing is sent, copied or
            // shown, and the result is false.
            if (reportXml != string.Empty)
            {
                if (ShouldCallWebService)
                {
                    try
                    {
                        // Get the appropriate redirect URL for the WebService. It returns string.Empty if
                        // it failed in getting the URL.
                        string url = GetDiagnosticsWebServiceURL();

                        if (url == string.Empty)
                        {
                            // Without a service address, copy the report to the clipboard and tell the user.
                            System.Windows.Forms.Clipboard.SetDataObject(reportText, true);
                            DisplaySendError();
                            return false;
                        }

                        // Set up the Web request
                        DiagWebService.Message requestMessage = new DiagWebService.Message();
                        requestMessage.MessageType = DiagWebService.MessageTypes.Request;
                        requestMessage.ContentType = "xml";
                        requestMessage.Text = new string[] { reportXml };

                        // Create the IssueReporter and call SubmitApplicationDiagnosticReport
                        DiagWebService.IssueReporter diag = new DiagWebService.IssueReporter();
                        diag.Url = url;
                        DiagWebService.Message returnMessage = diag.SubmitApplicationDiagnosticReport(1, requestMessage);

                        // Only ResponseSuccess counts. Any other message type takes the clipboard
                        // path.
                        returnValue = (returnMessage.MessageType == DiagWebService.MessageTypes.ResponseSuccess);
                    }
                    catch (Exception)
                    {
                        // Not returning a value indicates failure.
                        returnValue = false;
                    }

                    if (!returnValue)
                    {
                        // If the Send Report failed, copy it to the clipboard.
                        System.Windows.Forms.Clipboard.SetDataObject(reportText, true);
                        DisplaySendError();
                    }
                    else
                    {
                        // Thank the user for sending the report.
                        DisplaySendSuccess();
                    }
                }
                else
                {
                    // Clipboard mode always returns false, even though the user was told the
                    // report is ready.
                    System.Windows.Forms.Clipboard.SetDataObject(reportText, true);
                    // Automatic report uploads are not currently available, so the report has been
                    // copied to the clipboard to be pasted into a mail message.
                    DisplayReportReady();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Create a Report in XML format.
        /// </summary>
        /// <param name="e">The exception, or null for an assert.</param>
        /// <param name="assertMessage">The message in an assert.</param>
        /// <param name="email">Email address the user entered.</param> 
        /// <param name="companyName">Company Name the user entered.</param> 
        /// <param name="additionalInfo">Additional Info the user entered.</param> 
        /// <param name="userName">User Name the text presenter is logging on with.</param> 
        /// <param name="productKey">Product Key for the text presenter.</param> 
        /// <returns>string.</returns>
        internal static string CreateReportXml(Exception e, string assertMessage, string email, string companyName, string additionalInfo, string userName, string productKey)
        {
            // Any exception while writing the XML gives an empty string, which
            // CallDiagnosticsWebService treats as nothing to send.
            try
            {
                // Setup the XML writer
                StringBuilder sb = new StringBuilder();
                StringWriter stringWriter = new StringWriter(sb);
                // A StringWriter reports UTF-16, so the XML declaration names utf-16 rather than
                // the encoding used on the wire.
                XmlTextWriter xml = new XmlTextWriter(stringWriter);

                // Writing Start of XML Document
                xml.WriteStartDocument();

                // Writing XML Data in Element name Root
                xml.WriteStartElement("InfragisticsApplicationDiagnosticsReport");

                // Writing Attribute Version
                xml.WriteAttributeString("Version", "1.0");

                // Writing Type
                if (null != e)
                {
                    xml.WriteElementString("Type", "Exception");
                }
                else
                {
                    xml.WriteElementString("Type", "Assertion");
                }

                // CLR Version.
                xml.WriteElementString("CLRVersion", "CLR2");

                // Writing Generated At Date & Time
                xml.WriteStartElement("GeneratedAt");
                // Short date here but long date in the text report, so the two formats differ for
                // the same report.
                xml.WriteElementString("Date", _currentDateTime.ToShortDateString());
                xml.WriteElementString("Time", _currentDateTime.ToLongTimeString());
                xml.WriteEndElement();

                // Writing Environment Info
                xml.WriteStartElement("EnvironmentInfo");
                xml.WriteElementString("Platform", Environment.OSVersion.Platform.ToString());
                xml.WriteElementString("OsVersion", Environment.OSVersion.Version.ToString());
                xml.WriteElementString("MachineName", Environment.MachineName);
                xml.WriteEndElement();

                // Writing Application Info
                xml.WriteStartElement("ApplicationInfo");
                xml.WriteElementString("Name", _applicationName);
                xml.WriteElementString("InfragisticsSharedVersion", "11.1.20111.1003");
                xml.WriteEndElement();

                // Writing Exception or Assertion Info
                if (null != e)
                {
                    xml.WriteStartElement("ExceptionInfo");
                    xml.WriteElementString("Message", e.Message);
                    xml.WriteElementString("Source", e.Source);
                    // A null TargetSite throws here, which makes the whole XML report empty.
                    xml.WriteElementString("Target", e.TargetSite.Name);
                    xml.WriteElementString("StackTrace", e.StackTrace);
                    if (null != e.InnerException)
                    {
                        xml.WriteElementString("InnerExceptionMessage", e.InnerException.Message);
                    }
                    xml.WriteEndElement();
                }
                else
                {
                    xml.WriteStartElement("AssertionInfo");
                    xml.WriteElementString("Message", assertMessage);
                    // Needs the trace captured by Assert. It is null outside an assertion.
                    xml.WriteElementString("StackTrace", _assertStackTrace.ToString());
                    xml.WriteEndElement();
                }

                // Writing User Info.
                if (!((null == email || email == string.Empty) &&
                      (null == companyName || companyName == string.Empty) &&
                      (null == additionalInfo || additionalInfo == string.Empty)))
                {
                    xml.WriteStartElement("UserInfo");
                    if (null != email && email != string.Empty)
                    {
                        xml.WriteElementString("Email", email);
                    }
                    if (null != companyName && companyName != string.Empty)
                    {
                        xml.WriteElementString("CompanyName", companyName);
                    }
                    if (null != additionalInfo && additionalInfo != string.Empty)
                    {
                        xml.WriteElementString("AdditionalInfo", additionalInfo);
                    }
                    if (null != userName && userName != string.Empty)
                    {
                        xml.WriteElementString("UserName", userName);
                    }
                    if (null != productKey && productKey != string.Empty)
                    {
                        xml.WriteElementString("ProductKey", productKey);
                    }
                    xml.WriteEndElement();
                }

                // Closes the root element. The start and end calls must stay paired for the output
                // to be well formed.
                xml.WriteEndElement();

                // Ends the document.
                xml.WriteEndDocument();

                return sb.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get BodyText for the Assertion Report.
        /// </summary>
        /// <returns>string.</returns>
        internal static string GetBodyTextForAssertion()
        {
            // Empty strings mean the text has no Additional User Info block.
            return GetBodyTextForAssertion(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Get BodyText for the Assertion Report.
        /// </summary>
        /// <param name="email">Email address the user entered.</param> 
        /// <param name="companyName">Company Name the user entered.</param> 
        /// <param name="additionalInfo">Additional Info the user entered.</param> 
        /// <param name="userName">User Name the text presenter is logging on with.</param> 
        /// <param name="productKey">Product Key for the text presenter.</param> 
        /// <returns>string.</returns>
        internal static string GetBodyTextForAssertion(string email, string companyName, string additionalInfo, string userName, string productKey)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Report Start ----------------------------------");
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append("Report Type: Assertion");
            sb.Append(System.Environment.NewLine);

            AddCommonBodyText(sb, email, companyName, additionalInfo, userName, productKey);

            sb.Append("Message");
            sb.Append(System.Environment.NewLine);
            sb.Append("----------------------------------");
            sb.Append(System.Environment.NewLine);
            sb.Append(_assertMessage);
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append("Stack Trace");
            sb.Append(System.Environment.NewLine);
            sb.Append("----------------------------------");
            sb.Append(System.Environment.NewLine);
            // Valid only while Assert is running. The finally block in Assert sets this to null.
            sb.Append(_assertStackTrace.ToString());
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);

            sb.Append("Report End ----------------------------------");
            sb.Append(System.Environment.NewLine);

            return sb.ToString();
        }

        /// <summary>
        /// Get BodyText for the Exception Report.
        /// </summary>
        /// <returns>string.</returns>
        internal static string GetBodyTextForException()
        {
            return GetBodyTextForException(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Get BodyText for the Exception Report.
        /// </summary>
        /// <param name="email">Email address the user entered.</param> 
        /// <param name="companyName">Company Name the user entered.</param> 
        /// <param name="additionalInfo">Additional Info the user entered.</param> 
        /// <param name="userName">User Name the text presenter is logging on with.</param> 
        /// <param name="productKey">Product Key for the text presenter.</param> 
        /// <returns>string.</returns>
        internal static string GetBodyTextForException(string email, string companyName, string additionalInfo, string userName, string productKey)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Report Start ----------------------------------");
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append("Report Type: Exception");
            sb.Append(System.Environment.NewLine);

            AddCommonBodyText(sb, email, companyName, additionalInfo, userName, productKey);

            // With no stored exception, only the header, common sections and end marker are
            // written.
            if (null != _exception)
            {
                sb.Append("Message");
                sb.Append(System.Environment.NewLine);
                sb.Append("----------------------------------");
                sb.Append(System.Environment.NewLine);
                sb.Append(_exception.Message);
                sb.Append(System.Environment.NewLine);
                sb.Append(System.Environment.NewLine);
                sb.Append("Source");
                sb.Append(System.Environment.NewLine);
                sb.Append("----------------------------------");
                sb.Append(System.Environment.NewLine);
                sb.Append(_exception.Source);
                sb.Append(System.Environment.NewLine);
                sb.Append(System.Environment.NewLine);
                sb.Append("Target");
                sb.Append(System.Environment.NewLine);
                sb.Append("----------------------------------");
                sb.Append(System.Environment.NewLine);
                // A null TargetSite throws here, just as in the XML report.
                sb.Append(_exception.TargetSite.Name);
                sb.Append(System.Environment.NewLine);
                sb.Append(System.Environment.NewLine);
                sb.Append("Stack Trace");
                sb.Append(System.Environment.NewLine);
                sb.Append("----------------------------------");
                sb.Append(System.Environment.NewLine);
                sb.Append(_exception.StackTrace);
                sb.Append(System.Environment.NewLine);
                sb.Append(System.Environment.NewLine);
                if (null != _exception.InnerException)
                {
                    // These lines add two extra blank lines before the inner exception section.
                    sb.Append(System.Environment.NewLine);
                    sb.Append(System.Environment.NewLine);
                    sb.Append("Inner Exception");
                    sb.Append(System.Environment.NewLine);
                    sb.Append("----------------------------------");
                    sb.Append(System.Environment.NewLine);
                    sb.Append(_exception.InnerException.Message);
                    sb.Append(System.Environment.NewLine);
                    sb.Append(System.Environment.NewLine);
                }
            }

            sb.Append("Report End ----------------------------------");
            sb.Append(System.Environment.NewLine);

            return sb.ToString();
        }

        #endregion Private Methods

        #region Private EventHandlers

        /// <summary>
        /// OnThreadException.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> No manager should be listening to application ThreadExceptions.</para>
        /// </remarks>
        /// <param name="sender">The object that raise the event.</param> 
        /// <param name="e">The event arguments.</param> 
        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // HandleException's caller check sees this method as the caller.
            HandleException(e.Exception);
        }

        /// <summary>
        /// OnUnhandledException.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> No manager should be listening to application ThreadExceptions.</para>
        /// </remarks>
        /// <param name="sender">The object that raise the event.</param> 
        /// <param name="e">The event arguments.</param> 
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // An object that is not an Exception becomes null. HandleException then exits without
            // showing a dialog.
            HandleException(e.ExceptionObject as Exception);
        }

        #endregion Private EventHandlers

        #region Private Members

        private static string _applicationName;
        private static DateTime _currentDateTime;
        private static ReportingModeOptions _reportingMode;
        private static bool _initialized;
        private static Infragistics.Shared.UltraLicense _license;
        private static string _assertMessage;
        private static StackTrace _assertStackTrace;
        private static Exception _exception;
        /// <summary>
        /// Assigned only in the static constructor and used in the manual-report messages.
        /// </summary>
        private static string BETA_EMAIL_FOR_MANUAL_REPORTS;
        /// <summary>
        /// The DiagnosticsRedirectUrl setting, read once (Mono's SOAP client can swap the
        /// configuration a process reads settings from).
        /// </summary>
        private static readonly string DiagnosticsRedirectUrl = System.Configuration.ConfigurationManager.AppSettings["DiagnosticsRedirectUrl"];

        #endregion Private Members
    }
}
