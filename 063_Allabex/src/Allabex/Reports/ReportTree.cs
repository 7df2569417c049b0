using System;
using System.Data;
using ReportProject;

namespace Allabex.Reports
{
    #region класс ReportTree

    /// <summary>
    /// Объект дерева объединений
    /// </summary>
    [Serializable]
    public class ReportTree
    {

        private int m_link;                                                     //Ссылка на SQUERY_LINK_TREE
		private int m_link_for_save;											//Ссылка на SQUERY_USER_TREE_LINK для сохранения

        private string m_name;                                                  //Имя 
        private int m_orders;                                                   //Порядок

        private int m_link_self;                                                //Ссылка на справочник
        private int m_link_state;                                               //Ссылка на запись справочника

        private string m_tree_select;                                           //Список выбора записей
        private string m_tree_code;                                             //Ключ для получения справочника

        private string[] m_tree_list_names;										//Наименования данных для формирования списка
        private string[] m_tree_list_links;										//Ссылки данных для формирования списка значений

		private int m_tree_selected;											//текущий пользовательский отбор
		private string m_tree_selected_name;									//текущий пользовательский отбор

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


		/// <summary>
		/// Текущий отбор
		/// </summary>
		public int SelectedLink
		{
			get
			{
				return m_tree_selected;
			}
			set
			{
				m_tree_selected = value;
			}
		}

		/// <summary>
		/// Текущее значение отбора
		/// </summary>
		public string SelectedName
		{
			get
			{
				return m_tree_selected_name;
			}
			set
			{
				m_tree_selected_name = value;
			}
		}

		/// <summary>
		/// Ссылка на SQUERY_USER_TREE_LINK для сохранения
		/// </summary>
		public int LinkForSave
		{
			get
			{
				return m_link_for_save;
			}
			set
			{
				m_link_for_save = value;
			}
		}

        #region конструкторы

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        /// <param name="tree">Дерево объединений</param>
        /// <param name="treeProperties">Настройки объекта</param>
        /// <param name="userTrees">Записи для выбора</param>
        public ReportTree(DataRow tree, DataRow[] treeProperties, DataTable userTrees)
        {
            // Missing rows or properties leave the tree without choice lists, and the later
            // SetSqueryProperty loops then throw NullReferenceException.
            if (tree == null || treeProperties == null || treeProperties.Length == 0)
            {
                Logger.Error("Данные по контролу отчета незаполнены!");
                return;
            }
            //подзапрос дерева
            m_link = Convert.ToInt32(tree["link"]);
			// The selection starts at the tree itself, with its own name.
			m_tree_selected = m_link;

            m_name = tree["name"].ToString();
            m_tree_selected_name = m_name;

            m_orders = Convert.ToInt32(tree["orders"]);

            m_link_self = Convert.ToInt32(tree["link_self"]);
            m_link_state = Convert.ToInt32(tree["link_state"]);

            foreach (DataRow dr in treeProperties)
            {
                if (dr["prop_code"].ToString().Trim().ToUpper() == "SQUERY_KEY")
                {
                    // Example: key "@ABC" with order 2 gives code "ABC2"; the order makes keys of
                    // trees that share a key distinct.
                    m_tree_code = dr["value"].ToString().Replace("@", "") + m_orders;
                }

                if (dr["prop_code"].ToString().Trim().ToUpper() == "SQUERY_TREE_SELECT_RECORDS")
                {
                    m_tree_select = dr["value"].ToString();
                }
            }

			m_tree_list_names = new string[userTrees.Rows.Count];
			m_tree_list_links = new string[userTrees.Rows.Count];

			for (int i = 0; i < userTrees.Rows.Count; i++)
			{
				m_tree_list_names[i] = userTrees.Rows[i]["name"].ToString();
				m_tree_list_links[i] = userTrees.Rows[i]["link"].ToString();
			}
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        /// <param name="link">Ссылка объединения</param>
        public ReportTree(int link)
        {
            // This lightweight object only serves as a search key for BinarySearch by link; every
            // other field stays unset.
            m_link = link;
        }

        #endregion

        #region бизнесовые методы

        /// <summary>
        /// Заполнение данных по контролу из запроса
        /// </summary>
		public void SetSqueryProperty(DataRow tree)
        {
            if (tree == null)
            {
                Logger.Error("В варианте данные по контролу отчета незаполнены!");
                return;
            }

            // An empty value keeps the previous selection, but the save link is still replaced by
            // link_up.
            if (tree["value"] != DBNull.Value && tree["value"].ToString() != "")
            {
                m_tree_selected = Convert.ToInt32(tree["value"]);
            }

			// link_up points to the SQUERY_USER_TREE_LINK record, which is kept so the choice can
			// be saved back to it.
			m_link_for_save = Convert.ToInt32(tree["link_up"]);

			for (int i = 0; i < m_tree_list_links.Length; i++)
			{
				// Links are compared as text, so "07" would not match 7; when none matches, the
				// old name stays while the link changes.
				if (m_tree_list_links[i] == m_tree_selected.ToString())
				{
					m_tree_selected_name = m_tree_list_names[i];
				}
			}
        }

        /// <summary>
        /// Заполнение данных по контролу без варианта
        /// </summary>
        public void SetSqueryPropertyNoVariant(DataRow tree)
        {
            if (tree == null)
            {
                Logger.Error("В варианте данные по контролу отчета незаполнены!");
                return;
            }

            if (tree["link_state"] != DBNull.Value && tree["link_state"].ToString() != "")
            {
                m_tree_selected = Convert.ToInt32(tree["link_state"]);
            }

            // Zero marks that no user tree record exists to save into.
            m_link_for_save = 0;

            for (int i = 0; i < m_tree_list_links.Length; i++)
            {
                if (m_tree_list_links[i] == m_tree_selected.ToString())
                {
                    m_tree_selected_name = m_tree_list_names[i];
                }
            }

        }


        /// <summary>
        /// Ссылка на дерево объединений
        /// </summary>
        /// <returns>Ссылка на дерево объединений</returns>
        public int Link()
        {
            return m_link;
        }

        /// <summary>
        /// Порядок объединения
        /// </summary>
        /// <returns>Порядок</returns>
        public int Orders()
        {
            return m_orders;
        }

        /// <summary>
        /// Ссылка на состояние
        /// </summary>
        /// <returns>Ссылка на состояние</returns>
        public int LinkState()
        {
            return m_link_state;
        }

        /// <summary>
        /// Наименование
        /// </summary>
        /// <returns>Наименование</returns>
        public string Name()
        {
            return m_name;
        }

        /// <summary>
        /// Ключ для получения данных
        /// </summary>
        /// <returns>Ключ для получения данных</returns>
        public string Code()
        {
            return m_tree_code;
        }

        /// <summary>
        /// Наименование запсей выбора
        /// </summary>
        /// <returns>Наименование запсей выбора</returns>
        public string[] ListNames()
        {
            return m_tree_list_names;
        }

        /// <summary>
        /// Ссылка запсей выбора
        /// </summary>
        /// <returns>Ссылка запсей выбора</returns>
        public string[] ListLinks()
        {
            return m_tree_list_links;
        }

        #endregion
    }

    #endregion
}
