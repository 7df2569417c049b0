using System;
using System.Data;
using ReportProject;

namespace Allabex.Reports
{
    #region класс ReportCommonControl

    /// <summary>
    /// Общая настройка (управляющий элемент) отчета
    /// </summary>
    [Serializable]
    public class ReportCommonControl
    {
        private int m_link;                                                     //Ссылка на настройку
        private int m_orders;                                                   //Порядок
        private string m_code;                                                  //Ключ настройки
        private string m_type;                                                  //Тип значения
        private string m_value = "";                                            //Значение
        private bool m_save;                                                    //Значение сохранено в варианте
        private bool m_enabled = true;                                          //Активна для редактирования

        private string m_dateBegin;                                             //Начальная дата
        private string m_dateEnd;                                               //Конечная дата
        private string m_dateCalc;                                              //Расчетная дата

        /// <summary>
        /// Редактируемость
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_enabled;
            }
            set
            {
                m_enabled = value;
            }
        }

        #region конструкторы

        /// <summary>
        /// Конструктор настройки
        /// </summary>
        /// <param name="control">Запись настройки</param>
        /// <param name="controlProperties">Свойства настройки (prop_code, value)</param>
        /// <param name="squeryType">Отчет нового типа (SQUERY)</param>
        /// <param name="dateBegin">Начальная дата</param>
        /// <param name="dateEnd">Конечная дата</param>
        /// <param name="dateCalc">Расчетная дата</param>
        public ReportCommonControl(DataRow control, DataRow[] controlProperties, bool squeryType, string dateBegin, string dateEnd, string dateCalc)
        {
            if (control == null || controlProperties == null || controlProperties.Length == 0)
            {
                Logger.Error("Данные по контролу отчета незаполнены!");
                return;
            }

            m_link = Convert.ToInt32(control["link"]);
            m_orders = Convert.ToInt32(control["orders"]);
            m_dateBegin = dateBegin;
            m_dateEnd = dateEnd;
            m_dateCalc = dateCalc;

            SetSqueryProperty(controlProperties, squeryType);
        }

        /// <summary>
        /// Конструктор ключа для поиска по ссылке
        /// </summary>
        /// <param name="link">Ссылка на настройку</param>
        public ReportCommonControl(int link)
        {
            m_link = link;
        }

        #endregion

        #region бизнесовые методы

        /// <summary>
        /// Заполнение данных по настройке из ее свойств: SQUERY_KEY, SQUERY_TYPE, SQUERY_VALUE, SQUERY_SAVE
        /// для нового типа, QUERY_NASTR_FIELD, QUERY_NASTR_TYPE, QUERY_NASTR_VALUE для старого.
        /// Пустое значение даты берет дату отчета по типу DATE_BEGIN, DATE_END, DATE_CALC.
        /// </summary>
        /// <param name="properties">Свойства настройки</param>
        /// <param name="squeryType">Свойства нового типа</param>
        public void SetSqueryProperty(DataRow[] properties, bool squeryType)
        {
            string prefix = squeryType ? "SQUERY_" : "QUERY_NASTR_";

            foreach (DataRow dr in properties)
            {
                string prop = dr["prop_code"].ToString().Trim().ToUpper();

                if (prop == prefix + (squeryType ? "KEY" : "FIELD"))
                    m_code = dr["value"].ToString().Replace("@", "");
                if (prop == prefix + "TYPE")
                    m_type = dr["value"].ToString().Trim().ToUpper();
                if (prop == prefix + "VALUE")
                    m_value = dr["value"].ToString();
                if (squeryType && prop == "SQUERY_SAVE")
                    m_save = dr["value"].ToString().Trim() == "1";
            }

            if (m_value == "")
            {
                switch (m_type)
                {
                    case "DATE_BEGIN": m_value = m_dateBegin; break;
                    case "DATE_END": m_value = m_dateEnd; break;
                    case "DATE_CALC": m_value = m_dateCalc; break;
                }
            }
        }

        /// <summary>
        /// Ссылка на настройку
        /// </summary>
        /// <returns>Ссылка</returns>
        public int Link()
        {
            return m_link;
        }

        /// <summary>
        /// Порядок настройки
        /// </summary>
        /// <returns>Порядок</returns>
        public int Orders()
        {
            return m_orders;
        }

        /// <summary>
        /// Ключ настройки
        /// </summary>
        /// <returns>Ключ</returns>
        public string Code()
        {
            return m_code;
        }

        /// <summary>
        /// Значение настройки
        /// </summary>
        /// <returns>Значение</returns>
        public string Value()
        {
            return m_value;
        }

        /// <summary>
        /// Значение сохранено в варианте
        /// </summary>
        /// <returns>Сохранено</returns>
        public bool Save()
        {
            return m_save;
        }

        #endregion
    }

    #endregion
}
