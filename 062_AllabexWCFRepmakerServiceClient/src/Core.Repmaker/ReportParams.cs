using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Allabex.Core.Repmaker
{
    /// <summary>
    /// Параметры формирования отчета, передаваемые сервису генерации отчетов
    /// </summary>
    [DataContract]
    public class ReportParams
    {
        /// <summary>
        /// Имя отчета, по нему сервис называет файл отчета
        /// </summary>
        [DataMember]
        public string ReportName { get; set; }

        /// <summary>
        /// Параметры отчета (имя - значение)
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Parameters { get; set; }

        /// <summary>
        /// Данные отчета
        /// </summary>
        [DataMember]
        public DataSet Data { get; set; }
    }
}
