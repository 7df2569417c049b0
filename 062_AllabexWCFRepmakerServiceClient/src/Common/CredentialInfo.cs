using System.Runtime.Serialization;

namespace Allabex.WCF.Common
{
    /// <summary>
    /// Учетные данные пользователя сервиса
    /// </summary>
    [DataContract]
    public class CredentialInfo
    {
        [DataMember]
        public string UserName { get; set; }
    }
}
