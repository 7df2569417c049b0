using System;
using System.Runtime.Serialization;

namespace Allabex.WCF.RepmakerService.Common
{
    /// <summary>
    /// Сведения о сформированном отчете, которые сервис передает клиенту
    /// </summary>
    [DataContract]
    public class CallbackEventArgs : EventArgs
    {
        /// <summary>
        /// Имя отчета
        /// </summary>
        [DataMember]
        public string ReportName { get; set; }

        /// <summary>
        /// Итог формирования
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}
