using System;

namespace Allabex.Reports
{
    /// <summary>
    /// Вариант отчета
    /// </summary>
    [Serializable]
    public class ReportVariant
    {
        /// <summary>
        /// Each field is set once in the constructor and only read afterwards; no setters exist, so
        /// a changed variant must be replaced, not edited.
        /// </summary>
        private string m_link;       //Ссылка на вариант
        private string m_name;		//Наименование варианта
        private string m_user;       //Хоязин варианта

        #region конструкторы

        /// <summary>
        /// Конструктор варианта
        /// </summary>
        /// <param name="link">Ссылка на вариант</param>
        /// <param name="name">Наименование варианта</param>
        /// <param name="user">Владелец варианта</param>
        public ReportVariant(string link, string name, string user)
        {
            m_link = link;
            m_name = name;
            m_user = user;
        }

        #endregion

        #region бизнесовые методы

        /// <summary>
        /// Link identifies the variant; DeleteVariant compares it by string equality, and
        /// AddVariant returns the first one added.
        /// </summary>
        public string Link()
        { 
            return m_link; 
        }

        public string Name()
        {
            return m_name;
        }

        public string User()
        {
            return m_user;
        }
        #endregion
    }

}
