using System;
using System.Runtime.Serialization;

namespace Allabex.WCF.Common
{
    /// <summary>
    /// Сведения о клиенте, подключающемся к сервису
    /// </summary>
    [DataContract]
    public class ClientInfo
    {
        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Сведения о текущем процессе
        /// </summary>
        public static ClientInfo Current
        {
            get { return new ClientInfo { MachineName = Environment.MachineName, UserName = Environment.UserName }; }
        }
    }
}
