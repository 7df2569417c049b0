/*
 * Payload that XmlSerializer maps to and from the service's XML, sent with reports and returned by
 * every call; Text becomes element text and Version an attribute.
 */
#pragma warning disable 1591

namespace Infragistics.Diagnostics.DiagnosticsWebService {
    using System.Xml.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.infragistics.com/scripts/ws/IssueReporter")]
    public class Message {
        
        public MessageTypes MessageType;
        
        public string ContentType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}

#pragma warning restore 1591
