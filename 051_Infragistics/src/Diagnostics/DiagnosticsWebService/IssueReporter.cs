/*
 * Client proxy that calls a SOAP web service over HTTP to look up an application ID by name and to
 * send a diagnostic or issue report for an integer ID. Each operation has a blocking form built on
 * Invoke and a Begin/End pair built on BeginInvoke/EndInvoke, and every reply is deserialized into
 * a Message. An End method must be given the IAsyncResult its matching Begin call returned.
 */
#pragma warning disable 1591

namespace Infragistics.Diagnostics.DiagnosticsWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DesignerCategory "code" keeps the class out of the component designer, DebuggerStepThrough
    /// makes the debugger step over its methods, and ToolboxItem(false) hides it from the toolbox.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.ToolboxItemAttribute(false)]
    [System.Web.Services.WebServiceBindingAttribute(Name="IssueReporterSoap", Namespace="http://www.infragistics.com/scripts/ws/IssueReporter")]
    public class IssueReporter : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sets the endpoint every call uses; callers can reassign Url after construction to reach
        /// another server.
        /// </summary>
        public IssueReporter() {
            this.Url = "http://issues.example/web/scripts/WS/IssueReporter.asmx";
        }
        
        /// <summary>
        /// In document/literal wrapped style the request body is an element named after the
        /// operation, with one child per parameter named after the C# parameter, so renaming
        /// applicationName changes the XML sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.infragistics.com/scripts/ws/IssueReporter/RetrieveApplicationID", RequestNamespace="http://www.infragistics.com/scripts/ws/IssueReporter", ResponseNamespace="http://www.infragistics.com/scripts/ws/IssueReporter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Message RetrieveApplicationID(string applicationName) {
            // Invoke finds the operation's metadata by this name, so it must match the method
            // carrying the attribute; arguments go in signature order.
            object[] results = this.Invoke("RetrieveApplicationID", new object[] {
                        applicationName});
            // Index 0 holds the deserialized return value.
            return ((Message)(results[0]));
        }
        
        /// <summary>
        /// Returns at once; callback runs when the reply arrives, and asyncState comes back through
        /// the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginRetrieveApplicationID(string applicationName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveApplicationID", new object[] {
                        applicationName}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and rethrows any SOAP fault or transport error it
        /// raised.
        /// </summary>
        public Message EndRetrieveApplicationID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Message)(results[0]));
        }
        
        /// <summary>
        /// The action is split across two literals that join into one URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.infragistics.com/scripts/ws/IssueReporter/SubmitApplicationDiagnostic" +
            "Report", RequestNamespace="http://www.infragistics.com/scripts/ws/IssueReporter", ResponseNamespace="http://www.infragistics.com/scripts/ws/IssueReporter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Message SubmitApplicationDiagnosticReport(int applicationID, Message message) {
            object[] results = this.Invoke("SubmitApplicationDiagnosticReport", new object[] {
                        applicationID,
                        message});
            return ((Message)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitApplicationDiagnosticReport(int applicationID, Message message, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitApplicationDiagnosticReport", new object[] {
                        applicationID,
                        message}, callback, asyncState);
        }
        
        public Message EndSubmitApplicationDiagnosticReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Message)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.infragistics.com/scripts/ws/IssueReporter/SubmitIssueReport", RequestNamespace="http://www.infragistics.com/scripts/ws/IssueReporter", ResponseNamespace="http://www.infragistics.com/scripts/ws/IssueReporter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Message SubmitIssueReport(int applicationID, Message message) {
            object[] results = this.Invoke("SubmitIssueReport", new object[] {
                        applicationID,
                        message});
            return ((Message)(results[0]));
        }
        
        public System.IAsyncResult BeginSubmitIssueReport(int applicationID, Message message, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitIssueReport", new object[] {
                        applicationID,
                        message}, callback, asyncState);
        }
        
        public Message EndSubmitIssueReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Message)(results[0]));
        }
    }
    
    /// <summary>
    /// XmlSerializer writes enum values by member name, so renaming a member changes the wire text
    /// while reordering does not.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.infragistics.com/scripts/ws/IssueReporter")]
    public enum MessageTypes {
        Request,
        
        ResponseSuccess,
        
        ResponseError,
    }
}

#pragma warning restore 1591
