using System;

namespace Allabex.WCF.Common
{
    /// <summary>
    /// Параметры подключения к сервису
    /// </summary>
    public class ConnectionParams : ICloneable
    {
        private UriBuilder _address;
        private int _timeout = 60;

        /// <param name="url">Адрес сервиса, например net.tcp://host:port/</param>
        public ConnectionParams(string url)
        {
            _address = new UriBuilder(url);
        }

        /// <summary>
        /// Адрес сервиса
        /// </summary>
        public UriBuilder Address
        {
            get { return _address; }
        }

        /// <summary>
        /// Время ожидания ответа, в секундах
        /// </summary>
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        public object Clone()
        {
            var clone = (ConnectionParams)MemberwiseClone();
            clone._address = new UriBuilder(_address.Uri);
            return clone;
        }

        public override string ToString()
        {
            return _address.Uri.ToString();
        }
    }
}
