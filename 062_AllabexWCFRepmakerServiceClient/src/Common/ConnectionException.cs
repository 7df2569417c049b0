using System;

namespace Allabex.WCF.Common
{
    /// <summary>
    /// Ошибка подключения к сервису
    /// </summary>
    [Serializable]
    public class ConnectionException : Exception
    {
        public ConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
