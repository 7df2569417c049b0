/*
 * Turns a DataSet of report settings into lists of report control objects: common settings,
 * filters (otbors), groups, user trees and variants. The constructor checks whether the first
 * table holds a row whose class_code is 'SQUERY_CLASS'. That choice sends parsing down either the
 * old (QUERY) path or the new (SQUERY) path, after which the lists are put into their default
 * order. ApplyVariant and SetUserValue must run after construction, because they only overlay
 * saved values onto objects that already exist. To find each object they re-sort its list by link,
 * binary-search with a probe object built from a link, then restore the default order. The public
 * accessors hand the lists out as typed arrays.
 */
using System;
using System.Data;
using System.Collections;
using ReportProject;

namespace Allabex.Reports
{
    #region класс ReportControls

    /// <summary>
    /// Класс объекта отчета
    /// </summary>
    [Serializable]
    public class ReportControls
    {
        private int m_link;                                                 //Ссылка на запись спрвочника "Отчеты"
        private string m_code;                                              //Код отчета
        private string m_title = "";                                        //Наименование отчета
        /// <summary>
        /// Set by the constructor. False selects the old parse path and makes ApplyVariant and
        /// SetUserValue return immediately.
        /// </summary>
        private bool m_type;                                                //Тип отчета - de что реализовано на SQUERY
        private bool m_useVariant;                                          //Применять варианты
        private string m_activeVariant = "";                                //Активный вариант
        /// <summary>
        /// Holds the SQUERY_USER_FILTER property value, or else the link of the user's
        /// SQUERY_FILTER row. SetUserValue applies a user's otbor rows only when their link_self
        /// equals this value; an empty value lets all of them through.
        /// </summary>
        private string m_userFilter = "";                                   //Фильтр пользователя
        /// <summary>
        /// Compared as text with the "users" column and inserted unquoted into DataTable.Select
        /// filter strings.
        /// </summary>
        private string m_user;                                              //Пользователь
        /// <summary>
        /// The three dates are passed unchanged into every ReportCommonControl built by either
        /// parse path.
        /// </summary>
        private string m_dateBegin;                                         //Начальная дата
        private string m_dateEnd;                                           //Конечная дата
        private string m_dateCalc;                                          //Расчетная дата

        /// <summary>
        /// After construction this list is ordered by Code through ReportControlsSorter. Otbors and
        /// trees are ordered by Orders.
        /// </summary>
        private ArrayList m_commonControls = new ArrayList();                //Общие настройки отчета
        private ArrayList m_otbors = new ArrayList();                        //Отбор
        private ArrayList m_groups = new ArrayList();                        //Объединение в группы
        private ArrayList m_trees = new ArrayList();                         //Дерево пользователя
        /// <summary>
        /// Not sorted; addVariants rebuilds it from scratch, and AddVariant can rebuild it or
        /// append to it.
        /// </summary>
        private ArrayList m_variants = new ArrayList();                      //Варианты отчета

        #region конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="reportSettings">Набор данных для разбора. Кортеж для старого типа (запись справочника + расшифровка + состав отбора) 
        /// и заполненные наборы для нового типа</param>
        /// <param name="user">Ссылка на пользователя</param>
        /// <param name="dateBegin">Начальная дата</param>
        /// <param name="dateEnd">Конечная дата</param>
        /// <param name="dateCalc">Расчетная дата</param>
        public ReportControls(DataSet reportSettings, string user, string dateBegin, string dateEnd, string dateCalc)
        {
            Logger.Debug("Начало разбора настроек отчета");

            // The user and dates are stored before the emptiness check, so even an empty object
            // still reports UserID.
            m_user = user;
            m_dateBegin = dateBegin;
            m_dateEnd = dateEnd;
            m_dateCalc = dateCalc;

            // With no first table, or one without rows, the object keeps empty lists, an empty
            // title, link 0 and the old type, and Sort is skipped.
            if (reportSettings == null || reportSettings.Tables.Count == 0 || reportSettings.Tables[0] == null || reportSettings.Tables[0].Rows.Count == 0)
                return;

            // One qualifying row is enough. For example, a table with one QUERY_CLASS row and one
            // SQUERY_CLASS row takes the new-type path.
            m_type = reportSettings.Tables[0].Select("class_code = 'SQUERY_CLASS'").Length > 0;

            if (m_type)
            {
                SetSqueryControls(reportSettings);
            }
            else
            {
                SetQueryControls(reportSettings);
            }

            // если есть варианты, то добаввим их в коллекции варинтов отчета 
            if (reportSettings.Tables["variants"] != null)
            {
                // Looking up a table by name returns null when the DataSet has no table named
                // "variants", so the variant list is left as it is.
                addVariants(reportSettings.Tables["variants"]);
            }

            // Groups and variants are left in insertion order; only common controls, otbors and
            // trees are reordered.
            Sort();

            Logger.Debug("Завершение разбора настроек отчета");
        }

        #endregion

        #region вариации добавления нового варианта отчета

        public void addVariants(DataTable dataTable)
        {
            // Replaces the whole list. Every row must have link, VAR_NAME and USER_NAME columns,
            // and no exception is caught here.
            m_variants.Clear();

            foreach (DataRow dr in dataTable.Rows)
            {

                m_variants.Add(new ReportVariant(dr["link"].ToString(), dr["VAR_NAME"].ToString(), dr["USER_NAME"].ToString()));
            }
        }


        public string AddVariant(DataTable dt, bool clear)
        {
            try
            {
                
                // The clear step runs before the emptiness check, so AddVariant(emptyTable, true)
                // empties the list and still returns null.
                if (clear)
                {
                    m_variants.Clear();
                }

                if (dt.Rows.Count == 0)
                    return null;

                foreach (DataRow dr in dt.Rows)
                {
                    
                    m_variants.Add(new ReportVariant(dr["link"].ToString(),dr["VAR_NAME"].ToString(), dr["USER_NAME"].ToString()));
                }

                // Returns the link of the first added row, for example "12" when the rows carry
                // links 12 and 13.
                return dt.Rows[0]["link"].ToString();
            }
            catch (Exception ex)
            {
                 // Failures are only logged at debug level. Rows added before the failure stay in
                 // the list, and the caller receives null.
                 Logger.Debug(string.Format("Ошибка при добавлении варианта. {0}", ex.Message));
            }

            return null;
        }
           
        #endregion

        #region удаление варианта отчета

        /// <summary>
        /// Удаление варианта отчета
        /// </summary>
        /// <param name="link"> Ссылка на удаляемый вариант</param>
        public void DeleteVariant(string link)
        {
            if (m_variants == null)
                return;

            // объект варианта
            ReportVariant rv;

            try
            {
                // Linear scan with ordinal string equality. Only the first matching variant is
                // removed; with no match the list stays unchanged.
                for (int i = 0; i < m_variants.Count; i++)
                {
                    rv = (ReportVariant)m_variants[i];

                    if (rv.Link() == link)
                    {
                        m_variants.RemoveAt(i);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(string.Format("Ошибка при удалении варианта. {0}", ex.Message));
            }
        }



        #endregion

        #region Методы для класса


        #region сортировка

        /// <summary>
        /// Делегат для сортировки
        /// </summary>
        public class ReportControlsSorter : IComparer
        {
            /// <summary>
            /// The branch is chosen from x alone and y is cast to the same type, so both arguments
            /// must be of one class. Any class other than the three gives 0, meaning equal.
            /// </summary>
            int IComparer.Compare(Object x, Object y)
            {
                if (x.GetType() == typeof(ReportCommonControl))
                {
                    // Culture-aware string comparison of codes.
                    return String.Compare(((ReportCommonControl)x).Code(), ((ReportCommonControl)y).Code());
                }
                else if (x.GetType() == typeof(ReportOtbor))
                {
                    // Ordering by the difference of Orders: 3 against 5 gives -2, so the item with
                    // 3 comes first.
                    return ((ReportOtbor)x).Orders() - ((ReportOtbor)y).Orders();
                }
                else if (x.GetType() == typeof(ReportTree))
                {
                    return ((ReportTree)x).Orders() - ((ReportTree)y).Orders();
                }
                return 0;
            }
        }

        /// <summary>
        /// Делегат для сортировки настроек отчета по полю "порядок"
        /// </summary>
        public class ReportControlsSorterOrders : IComparer
        {
            /// <summary>
            /// Same as ReportControlsSorter except that common controls are ordered by Orders
            /// instead of Code; it is used only by SortByOrders.
            /// </summary>
            int IComparer.Compare(Object x, Object y)
            {
                if (x.GetType() == typeof(ReportCommonControl))
                {
                    return ((ReportCommonControl)x).Orders() - ((ReportCommonControl)y).Orders();
                }
                else if (x.GetType() == typeof(ReportOtbor))
                {
                    return ((ReportOtbor)x).Orders() - ((ReportOtbor)y).Orders();
                }
                else if (x.GetType() == typeof(ReportTree))
                {
                    return ((ReportTree)x).Orders() - ((ReportTree)y).Orders();
                }
                return 0;
            }
        } 

        /// <summary>
        /// Делегат для сортировки по ссылке
        /// </summary>
        public class ReportControlsLinkSorter : IComparer
        {
            /// <summary>
            /// Orders all three kinds by integer link. The overlay methods rely on this order for
            /// ArrayList.BinarySearch with probe objects that carry only a link.
            /// </summary>
            int IComparer.Compare(Object x, Object y)
            {
                if (x.GetType() == typeof(ReportCommonControl))
                {
                    return ((ReportCommonControl)x).Link() - ((ReportCommonControl)y).Link();
                }
                else if (x.GetType() == typeof(ReportOtbor))
                {
                    return ((ReportOtbor)x).Link() - ((ReportOtbor)y).Link();
                }
                else if (x.GetType() == typeof(ReportTree))
                {
                    return ((ReportTree)x).Link() - ((ReportTree)y).Link();
                }
                return 0;
            }
        }

        #endregion

        #region методы сортировки

        /// <summary>
        /// Сортировка управляющих элементов запроса
        /// </summary>
        public void Sort()
        {
            Logger.Debug("Сортируем настройки отчета");

            // ArrayList.Sort is not stable, so items with equal keys may change their relative
            // order.
            m_commonControls.Sort(new ReportControlsSorter());
            m_otbors.Sort(new ReportControlsSorter());
            m_trees.Sort(new ReportControlsSorter());

            Logger.Debug("Завершение сортировки настроек отчета");
        }

		/// <summary>
		/// Сортировка управляющих элементов запроса по полю "порядок"
		/// </summary>
		public void SortByOrders()
		{
			Logger.Debug("Сортируем настройки отчета");

			m_commonControls.Sort(new ReportControlsSorterOrders());
			m_otbors.Sort(new ReportControlsSorterOrders());
			m_trees.Sort(new ReportControlsSorterOrders());

			Logger.Debug("Завершение сортировки настроек отчета");
		}
        #endregion

        #endregion

        #region методы для создания информации

        /// <summary>
        /// Разбор настроек старого отчета
        /// </summary>
        /// <param name="reportSettings">Настройки</param>
        private void SetQueryControls(DataSet reportSettings)
        {
            Logger.Debug("Начало построения настроек отчета старого типа");

            // Only the link of the first QUERY_FILTER row is used later to decide which
            // OTBOR_QUERY_ rows belong to this report.
            DataRow[] otborQueries = reportSettings.Tables[0].Select("obj_code='QUERY_FILTER'");

            foreach (DataRow dr in reportSettings.Tables[0].Rows)
            {
                // When several rows match, the last one in table order sets the title, link and
                // code.
                if (dr["class_code"].ToString().Trim().ToUpper() == "QUERY_CLASS")
                {
                    m_title = dr["name"].ToString().Trim();
                    m_link = Convert.ToInt32(dr["link"].ToString().Trim());
                    m_code = dr["obj_code"].ToString().Trim();
                }

                if (dr["obj_code"].ToString().Trim().ToUpper().StartsWith("NASTR_QUERY_"))
                {
                    // The row's properties are the rows of the second table whose link_up equals
                    // this row's link. This path passes false to the constructor, while
                    // SetSqueryControls passes true.
                    DataRow[] commonControls = reportSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    m_commonControls.Add(new ReportCommonControl(dr, commonControls, false, m_dateBegin, m_dateEnd, m_dateCalc));
                }

                // Example: if the QUERY_FILTER row has link 10, an OTBOR_QUERY_ row with link_self
                // 10 is taken and one with link_self 11 is skipped. Without a QUERY_FILTER row, no
                // otbors are built.
                if (otborQueries.Length > 0 && dr["obj_code"].ToString().Trim().ToUpper().StartsWith("OTBOR_QUERY_") && dr["link_self"].ToString() == otborQueries[0]["link"].ToString())
                {
                    DataRow[] otborControls = reportSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    // Requires a DictParam table with at least one row for this link;
                    // dictControls[0] is read without a length check.
                    DataRow[] dictControls = reportSettings.Tables["DictParam"].Select(string.Format("link='{0}'", dr["link"]));
                    // The value table is looked up by name, "O" plus the link (for example "O42").
                    // It is null when absent and is passed through as is.
                    m_otbors.Add(new ReportOtbor(dr, otborControls, false, reportSettings.Tables["O" + dr["link"]], dictControls[0]));
                }
            }

            Logger.Debug("Завершение построения настроек отчета старого типа");
        }

        /// <summary>
        /// Разбор настроек нового отчета
        /// </summary>
        /// <param name="reportSettings">Настройки</param>
        private void SetSqueryControls(DataSet reportSettings)
        {
            Logger.Debug("Начало построения настроек отчета нового типа");

            // These properties are searched across all of the second table regardless of link_up,
            // and only the first match of each is used.
            DataRow[] useVariants = reportSettings.Tables[1].Select("prop_code='SQUERY_USE_VARIANT'");
            DataRow[] activeVariants = reportSettings.Tables[1].Select("prop_code='SQUERY_USER_VARIANT'");
            DataRow[] userFilters = reportSettings.Tables[1].Select("prop_code='SQUERY_USER_FILTER'");

            // Only the trimmed text "1" turns variants on. Any other value, or no row at all,
            // leaves the flag false.
            if (useVariants.Length > 0)
                m_useVariant = useVariants[0]["value"].ToString().Trim() == "1";

            if (activeVariants.Length > 0)
                m_activeVariant = activeVariants[0]["value"].ToString().Trim();

            if (userFilters.Length > 0)
            {
                m_userFilter = userFilters[0]["value"].ToString().Trim();
            }
            else
            {
                // The fallback expects the first table to have a users column and at least one
                // SQUERY_FILTER row for this user. With none, indexing [0] throws and construction
                // fails.
                userFilters = reportSettings.Tables[0].Select("obj_code='SQUERY_FILTER' and users=" + m_user);
                m_userFilter = userFilters[0]["link"].ToString().Trim();
            }

            foreach (DataRow dr in reportSettings.Tables[0].Rows)
            {
                // As in the old path, the last SQUERY_CLASS row wins.
                if (dr["class_code"].ToString().Trim().ToUpper() == "SQUERY_CLASS")
                {
                    m_title = dr["name"].ToString().Trim();
                    m_code = dr["obj_code"].ToString().Trim();
                    m_link = Convert.ToInt32(dr["link"].ToString().Trim());
                }

                // SQUERY_LINK_NASTR controls are built here by their own link. SetUserValue later
                // locates them by that same link.
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_NASTR" || dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_LINK_NASTR")
                {
                    DataRow[] commonControls = reportSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    m_commonControls.Add(new ReportCommonControl(dr, commonControls, true, m_dateBegin, m_dateEnd, m_dateCalc));
                }

                // Unlike the old path, every SQUERY_OTBOR row is taken, with no check against a
                // filter row.
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_OTBOR")
                {
                    DataRow[] otborControls = reportSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    DataRow[] dictControls = reportSettings.Tables["DictParam"].Select(string.Format("link='{0}'", dr["link"]));
                    m_otbors.Add(new ReportOtbor(dr, otborControls, true, reportSettings.Tables["O" + dr["link"]], dictControls[0]));
                }

                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_GROUP")
                {
                    // Groups are built from the row alone. Both overlay methods only ever touch
                    // the first group in this list.
                    m_groups.Add(new ReportsGroup(dr));
                }

                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_LINK_TREE")
                {
                    DataRow[] squeryKeys = reportSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    // Selectable records come from the table named "T" plus the link, for example
                    // "T42".
                    m_trees.Add(new ReportTree(dr, squeryKeys, reportSettings.Tables["T" + dr["link"]]));
                }
            }

            Logger.Debug("Завершение построения настроек отчета нового типа");
        }

        /// <summary>
        /// Применение настроек варианта к настройкам отчета
        /// </summary>
        /// <param name="variantSettings">Настройки варианта</param>
        /// <param name="user">Пользователь применивший вариант</param>
        public void ApplyVariant(DataSet variantSettings, string user)
        {
            Logger.Debug("Применение варианта настроек и отборов отчета");

            // Variants apply only to the new report type.
            if (m_type == false)
                return;

            //владелец варианта
            DataRow[] ownerRows = variantSettings.Tables[0].Select("obj_code='SQUERY_USER_VARIANT'");
            string userOwner = ownerRows[0]["users"].ToString();

            //получим настройки хозяина варианта и перезапишем их поверх настроек хозяина отчета
            setOwnerValues(variantSettings, userOwner);

            //если пользователь, применивший вариант отличен от хозяина варианта, чтобы не затерлись пользовательские настройки - применим их поверх всего
            if (userOwner != user)
            {
                Logger.Debug("Пользователь - не хозяин варианта");
                setUserValues(variantSettings, user);
            }

            Logger.Debug("Завершение применения варианта настроек и отборов отчета");
        }
 
        /// <summary>
        /// Установка пользовательских значений поверх варианта
        /// </summary>
        /// <param name="variantSettings">Настройки варианта</param>
        /// <param name="user">Идентификатор пользователя</param>
        private void setUserValues(DataSet variantSettings, string user)
        {
            Logger.Debug("Установка пользовательских значений настроек и отборов отчета для варианта");

            //btw по пользовательским значениям определятся - перезаписывать значения хозяина варианта или нет
            foreach (ReportCommonControl rc in m_commonControls)
            {
                if (rc.Save())
                {
                    rc.Enabled = false;
                }
                else
                {
                    rc.Enabled = true;
                }
            }

            foreach (ReportsGroup rg in m_groups)
            {
                rg.Enabled = false;
            }

            foreach (ReportTree rt in m_trees)
            {
                rt.Enabled = false;
            }

            // An otbor that already holds selected links is locked; one with an empty selection
            // stays editable.
            foreach (ReportOtbor ro in m_otbors)
            {
                if (ro.SelectedLinks != "")
                    ro.Enabled = false;
                else
                    ro.Enabled = true;
            }
            int ind;
            DataRow[] rows;
            //отборы на переопределение у строк
            foreach (DataRow dr in variantSettings.Tables[0].Rows)
            {
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_USER_OTBOR" && dr["users"].ToString().Trim() == user)
                {
                    // Re-sorting by link is required before BinarySearch. The link_state must
                    // equal an existing otbor's link, because a negative search result is used as
                    // an index without a check.
                    m_otbors.Sort(new ReportControlsLinkSorter());
                    ind = m_otbors.BinarySearch(new ReportOtbor(Convert.ToInt32(dr["link_state"])), new ReportControlsLinkSorter());

                    rows = variantSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));

                    // The user's values are applied only when the row has properties and its "O"
                    // plus link value table exists; otherwise the owner's value stays.
                    if (rows.Length > 0 && variantSettings.Tables["O" + dr["link"]] != null)
                        ((ReportOtbor)m_otbors[ind]).SetSqueryProperty(dr, rows, variantSettings.Tables["O" + dr["link"]]);

                    // The default order is restored after each row, so the next matching row
                    // re-sorts by link again before searching.
                    m_otbors.Sort(new ReportControlsSorter());
                }
            }

            Logger.Debug("Завершение установки пользовательских значений настроек и отборов отчета для варианта");
        }

        /// <summary>
        /// Установка значений хозяина варианта
        /// </summary>
        /// <param name="variantSettings">Настройки варианта</param>
        /// <param name="user">Идентификатор владельца варианта</param>
        private void setOwnerValues(DataSet variantSettings, string user)
        {
            Logger.Debug("Установка значений хозяина варианта");

            int ind;
            DataRow[] rows;

            foreach (DataRow dr in variantSettings.Tables[0].Rows)
            {
                //настройки отчета
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_USER_NASTR" && dr["users"].ToString().Trim() == user)
                {
                    // Same re-sort, search and restore pattern as for otbors. The control must
                    // exist with a link equal to the row's link_state.
                    m_commonControls.Sort(new ReportControlsLinkSorter());
                    //находим настройку
                    ind = m_commonControls.BinarySearch(new ReportCommonControl(Convert.ToInt32(dr["link_state"])), new ReportControlsLinkSorter());
                    //отборы настройки
                    rows = variantSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    //присваеваем настройке значение
                    ((ReportCommonControl)m_commonControls[ind]).SetSqueryProperty(rows, true);
                    //активируем
                    ((ReportCommonControl)m_commonControls[ind]).Enabled = true;

                    m_commonControls.Sort(new ReportControlsSorter());
                }

                //отборы отчета
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_USER_OTBOR" && dr["users"].ToString().Trim() == user)
                {
                    m_otbors.Sort(new ReportControlsLinkSorter());
                    //находим настройку
                    ind = m_otbors.BinarySearch(new ReportOtbor(Convert.ToInt32(dr["link_state"])), new ReportControlsLinkSorter());
                    //отборы настройки
                    rows = variantSettings.Tables[1].Select(string.Format("link_up={0} and users={1}", dr["link"], user));

                    if (rows.Length == 0)
                        rows = variantSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));

                    //присваеваем настройке значение
                    ((ReportOtbor)m_otbors[ind]).SetSqueryProperty(dr, rows, variantSettings.Tables["O" + dr["link"]]);
                    //активируем
                    ((ReportOtbor)m_otbors[ind]).Enabled = true;

                    m_otbors.Sort(new ReportControlsSorter());
                }

                //объединения по группе
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_LINK_USER_GROUP" && dr["users"].ToString().Trim() == user)
                {
                    //отборы настройки
                    rows = variantSettings.Tables[1].Select(string.Format("link_up={0} and prop_code='SQUERY_TREE_LINK'", dr["link"]));
                    ((ReportsGroup)m_groups[0]).SetSqueryProperty(dr, rows);
                    ((ReportsGroup)m_groups[0]).Enabled = true;
                }

                //дерево объединений пользователей
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_USER_TREE_LINK" && dr["users"].ToString().Trim() == user)
                {
                    //отборы настройки
                    rows = variantSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                    // The tree update reads rows[0], so the row needs at least one property in the
                    // second table.
                    m_trees.Sort(new ReportControlsLinkSorter());
                    ind = m_trees.BinarySearch(new ReportTree(Convert.ToInt32(dr["link_state"])), new ReportControlsLinkSorter());

                    ((ReportTree)m_trees[ind]).SetSqueryProperty(rows[0]);
                    ((ReportTree)m_trees[ind]).Enabled = true;

                    m_trees.Sort(new ReportControlsSorter());
                }
            }
            Logger.Debug("Завершение установки значений хозяина варианта");
        }

        /// <summary>
        /// Установка записей пользователя
        /// </summary>
        /// <param name="reportSettings">Настройки</param>
        public void SetUserValue(DataSet reportSettings)
        {
            Logger.Debug("Установка значений пользователя");

            // The old report type has no per-user values.
            if (m_type == false)
                return;

            int ind;
            DataRow[] rows;
            //отборы на переопределение у строк
            foreach (DataRow dr in reportSettings.Tables[0].Rows)
            {
                // SQUERY_LINK_NASTR rows are not filtered by user. The control is found by the
                // row's own link, and its properties are narrowed to the rows of the current user.
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_LINK_NASTR")
                {
                    m_commonControls.Sort(new ReportControlsLinkSorter());
                    ind = m_commonControls.BinarySearch(new ReportCommonControl(Convert.ToInt32(dr["link"])), new ReportControlsLinkSorter());
                    rows = reportSettings.Tables[1].Select(string.Format("link_up={0} and users={1}", dr["link"], m_user));
                    ((ReportCommonControl)m_commonControls[ind]).SetSqueryProperty(rows, true);
                    m_commonControls.Sort(new ReportControlsSorter());
                }

                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_USER_OTBOR" && dr["users"].ToString().Trim() == m_user)
                {
                    //если создан фильтр пользователя, то показываем только его отборы
                    if ((m_userFilter != "" && m_userFilter == dr["link_self"].ToString().Trim()) || (m_userFilter == ""))
                    {
                        m_otbors.Sort(new ReportControlsLinkSorter());
                        ind = m_otbors.BinarySearch(new ReportOtbor(Convert.ToInt32(dr["link_state"])), new ReportControlsLinkSorter());
                        rows = reportSettings.Tables[1].Select(string.Format("link_up={0}", dr["link"]));
                        ((ReportOtbor)m_otbors[ind]).SetSqueryProperty(dr, rows, reportSettings.Tables["O" + dr["link"]]);
                        m_otbors.Sort(new ReportControlsSorter());
                    }
                }

                // As in setOwnerValues, the SQUERY_TREE_LINK value goes to the first group.
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_LINK_USER_GROUP" && dr["users"].ToString().Trim() == m_user)
                {
                    rows = reportSettings.Tables[1].Select(string.Format("link_up={0} and prop_code='SQUERY_TREE_LINK'", dr["link"]));
                    ((ReportsGroup)m_groups[0]).SetSqueryProperty(dr, rows);
                }

                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_USER_TREE_LINK" && dr["users"].ToString().Trim() == m_user)
                {
                    // The tree is found by link_state. SetSqueryProperty takes the selected record
                    // from the row's value column and the save link from its link_up.
                    m_trees.Sort(new ReportControlsLinkSorter());
                    ind = m_trees.BinarySearch(new ReportTree(Convert.ToInt32(dr["link_state"])), new ReportControlsLinkSorter());
                    ((ReportTree)m_trees[ind]).SetSqueryProperty(dr);
                    m_trees.Sort(new ReportControlsSorter());
                }

                // This record type locates the tree by link_self instead. It sets the selection
                // from link_state and resets the save link to 0.
                if (dr["obj_code"].ToString().Trim().ToUpper() == "SQUERY_LINK_USER_TREE" && dr["users"].ToString().Trim() == m_user)
                {
                    m_trees.Sort(new ReportControlsLinkSorter());
                    ind = m_trees.BinarySearch(new ReportTree(Convert.ToInt32(dr["link_self"])), new ReportControlsLinkSorter());
                    ((ReportTree)m_trees[ind]).SetSqueryPropertyNoVariant(dr);
                    m_trees.Sort(new ReportControlsSorter());
                }
            }

            Logger.Debug("Завершение установки значений пользователя");
        }

        /// <summary>
        /// Список установочных настроек(управляющих элементов) отчета
        /// </summary>
        /// <returns>коллекция ссылок на коллекцию установочных настроек</returns>
        public Array CommonControls()
        {
            // ToArray with a Type builds an array of that element type. Type.GetType with a name
            // that has no assembly part searches only the calling assembly and the core library.
            if (m_commonControls.Count > 0)
            {
                return m_commonControls.ToArray(Type.GetType("Allabex.Reports.ReportCommonControl"));
            }
            else
            {
                // The empty case returns a zero-length Array[] rather than a
                // ReportCommonControl[]. The same holds for the other list accessors below.
                return new Array[0];
            }
        }

        /// <summary>
        /// Список групп отчета
        /// </summary>
        /// <returns>коллекция ссылок на коллекцию групп</returns>
        public Array Groups()
        {
            if (m_groups.Count > 0)
            {
                return m_groups.ToArray(Type.GetType("Allabex.Reports.ReportsGroup"));
            }
            else
            {
                return new Array[0];
            }
        }

        /// <summary>
        /// Отборы отчета
        /// </summary>
        /// <returns>коллекция ссылок на коллекцию отборов</returns>
        public Array Otbors()
        {
            if (m_otbors.Count > 0)
            {
                return m_otbors.ToArray(Type.GetType("Allabex.Reports.ReportOtbor"));
            }
            else
            {
                return new Array[0];
            }
        }

        /// <summary>
        /// Объединения пользователей
        /// </summary>
        /// <returns>коллекция ссылок на коллекцию объединений</returns>
        public Array Trees()
        {
            if (m_trees.Count > 0)
            {
                return m_trees.ToArray(Type.GetType("Allabex.Reports.ReportTree"));
            }
            else
            {
                return new Array[0];
            }
        }


        /// <summary>
        /// Варианты отчета
        /// </summary>
        /// <returns>коллекция ссылок на коллекцию вариантов</returns>
        public Array Variants()
        {
            if (m_variants.Count > 0)
            {
                return m_variants.ToArray(Type.GetType("Allabex.Reports.ReportVariant"));
            }
            else
            {
                return new Array[0];
            }
        }

        #endregion

        #region свойства

        /// <summary>
        /// Наименование отчета
        /// </summary>
        /// <returns>Имя</returns>
        public string Title()
        { 
            return m_title; 
        }

        /// <summary>
        /// Ссылка на запись отчета
        /// </summary>
        /// <returns>Ссылка</returns>
        public int Link()
        {
            return m_link;
        }

        /// <summary>
        /// Тип отчета:старый/новый
        /// </summary>
        /// <returns>Тип</returns>
        public bool ReportType()
        {
            // True means the settings were parsed on the SQUERY path.
            return m_type;
        }

        /// <summary>
        /// Применение вариантов
        /// </summary>
        /// <returns>можно ли использовать варианты</returns>
        public bool UseVariant()
        {
            return m_useVariant;
        }

        /// <summary>
        /// Текущий вариант
        /// </summary>
        /// <returns>текущий вариант</returns>
        public string getActiveVariant()
        {
            // Read from the SQUERY_USER_VARIANT property during parsing, or set afterwards through
            // setActiveVariant.
            return m_activeVariant;
        }

        /// <summary>
        /// Текущий фильтр
        /// </summary>
        /// <returns>текущий фильтр</returns>
        public string getUserFilter()
        {
            return m_userFilter;
        }

        /// <summary>
        /// Код отчета
        /// </summary>
        /// <returns>Код</returns>
        public string Code()
        {
            return m_code;
        }

        /// <summary>
        /// Устанавливает текущий вариант отчета
        /// </summary>
        /// <param name="val">текущий вариант отчета</param>
        public void setActiveVariant(string val)
        {
            m_activeVariant = val;
        }

        /// <summary>
        /// Пользователь
        /// </summary>
        /// <returns>пользователь</returns>
        public string UserID()
        {
            return m_user;
        }
        #endregion
    }

    #endregion

}
