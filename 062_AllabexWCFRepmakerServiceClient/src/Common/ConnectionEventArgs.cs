using System;
using System.Runtime.Serialization;

namespace Allabex.WCF.Common
{
    public delegate void ConnectionEventHandler(object sender, ConnectionEventArgs args);

    /// <summary>
    /// Действие с подключением
    /// </summary>
    [DataContract]
    public enum ConnectionAction
    {
        [EnumMember]
        Connect,
        [EnumMember]
        Disconnect
    }

    /// <summary>
    /// Сведения о подключении или отключении клиента
    /// </summary>
    [DataContract]
    public class ConnectionEventArgs : EventArgs
    {
        [DataMember]
        public ConnectionAction Action { get; set; }
    }
}
