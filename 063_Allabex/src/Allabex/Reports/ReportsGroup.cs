using System;
using System.Data;
using ReportProject;

namespace Allabex.Reports
{
    #region класс ReportsGroup

    /// <summary>
    /// Объект группы отчета
    /// </summary>
    [Serializable]
    public class ReportsGroup
    {
        /// <summary>
        /// Set only when a row was supplied; without it link is zero and name is null.
        /// </summary>
        private bool fill = false;
        private int m_link;                                                     //Ссылка на группу
        private string m_name = null;                                           //Имя группы
        private string m_group_links;											//Список объединения
        private int m_group_selected;											//текущий пользовательский отбор
        private bool m_enabled = true;                                          //Активна для редактирования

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
        /// Конструктор группы
        /// </summary>
        /// <param name="group">Группа</param>
        public ReportsGroup(DataRow group)
        {
            if (group == null)
            {
                Logger.Error("Данные по контролу отчета незаполнены!");
                return;
            }

            //подзапрос
            m_link = Convert.ToInt32(group["link"]);
            // Until a user value is set, the selected subgroup is the group itself.
            m_group_selected = m_link;

            m_name = group["name"].ToString();

            fill = true;
        }

        #endregion

        #region бизнесовые методы

        /// <summary>
        /// Заполнение данных по контролу из запроса
        /// </summary>
        /// <param name="group">Запись группы отчета</param>
        /// <param name="drr">Свойства группы отчета</param>
        public void SetSqueryProperty(DataRow group, DataRow[] drr)
        {

            if (group == null)
            {
                Logger.Error("В варианте данные по контролу отчета незаполнены!");
                return;
            }

            // An empty or null first value resets the selection to the link of the user group row,
            // not to the original group link.
            if (drr.Length > 0 && drr[0]["value"] != DBNull.Value && drr[0]["value"].ToString() != "")
            {
                m_group_selected = Convert.ToInt32(drr[0]["value"]);
            }
            else
            {
                m_group_selected = Convert.ToInt32(group["link"]);
            }
        }

        /// <summary>
        /// Наименование
        /// </summary>
        /// <returns>Имя</returns>
        public string Name()
        {
            return m_name;
        }

        /// <summary>
        /// Ссылка
        /// </summary>
        /// <returns>Ссылка</returns>
        public int Link()
        {
            return m_link;
        }

		/// <summary>
		/// Ссылка выбранной подгруппы
		/// </summary>
		/// <returns>Ссылка</returns>
		public int SelectedLink()
		{
			return m_group_selected;
		}

        #endregion
    }

    #endregion
}
