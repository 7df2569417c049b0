/*
 * Holds one selection criterion of a report, built from its definition row, its property rows, the
 * table of records already picked and a row of dictionary parameters. The main constructor reads
 * the basic fields, sums up the picked records as a display text and a comma-joined list, then
 * fills the code, dictionary and parameters through one of two property readers chosen by
 * squeryType. After that it sets Own and Required for some dictionary codes and copies the open
 * and close codes. SetSqueryProperty can later refresh the picked records, and the other members
 * hand the fields back.
 */
using System;

namespace Allabex.Reports
{
    /// <summary>
    /// Описание Критериев отбора для отчета
    /// </summary>
    [Serializable]
    public class ReportOtbor
    {
        /// <summary>
        /// Comma-separated "record" values of the picked rows; it starts empty so the constructor
        /// can append to it.
        /// </summary>
        private string m_otbor_links = "";
        private bool m_enabled = true;
        /// <summary>
        /// Becomes true only when the data constructor runs to its end.
        /// </summary>
        private bool fill=false;
        /// <summary>
        /// Own and Required stay -1 unless the dictionary rules in the data constructor set them.
        /// </summary>
        private int m_own = -1;
        private int m_required = -1;

        private int m_link;
        private int m_otbor_selected;
        private string m_name;
        private int m_orders;
        private int m_link_self;
        private int m_link_state;
        private string m_otbor_dictionary;
        private string m_otbor_code;
        private string m_otbor_close_code;
        private string m_otbor_open_code;
        private string m_otbor_parameters;
        private string m_otbor_value;
        private bool m_otbor_check;

        public bool Enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; }
        }
        public int Required
        {
            get { return m_required; }
        }
        public int Own
        {
            get { return m_own; }
        }
        /// <summary>
        /// otbor, otborProperties and dictParam are read by column name; dictParam is indexed
        /// without a null check.
        /// </summary>
        public ReportOtbor(System.Data.DataRow otbor, System.Data.DataRow[] otborProperties, bool squeryType, System.Data.DataTable links,System.Data.DataRow dictParam)
        {
            // On missing input the error is logged and the object keeps its defaults, with name,
            // code and dictionary left null.
            if (otbor == null || otborProperties == null || otborProperties.Length==0)
            {
                ReportProject.Logger.Error("Данные по контролу отчета незаполнены!");
                return; 
            }

            m_link = Convert.ToInt32(otbor["link"]);
            m_name = otbor["name"].ToString();
            m_orders = Convert.ToInt32(otbor["orders"]);
            m_link_self = Convert.ToInt32(otbor["link_self"]);
            // With three rows whose records are 10, 11 and 12 the value becomes "Отобрано
            // элементов:3", the list "10,11,12" and the check flag true; an empty table gives "Не
            // отобрано".
            if (links != null)
            {
                string val = string.Format("Отобрано элементов:{0}", links.Rows.Count);
                if (links.Rows.Count == 0)
                    val = "Не отобрано";
                m_otbor_value = val;
                m_otbor_check = links.Rows.Count > 0;
                foreach (System.Data.DataRow row in links.Rows)
                {
                    m_otbor_links += row["record"] + ",";
                }
                // Drops the comma left after the last record.
                m_otbor_links = m_otbor_links.TrimEnd(new char[] { ',' });
            }
            else
            {
                m_otbor_value = "Не отобрано";
                m_otbor_check = false;
            }
            // link_state is read only for the squery kind, and each kind reads different property
            // codes.
            if (squeryType)
            {
                m_link_state = Convert.ToInt32(otbor["link_state"]);
                SetSqueryOtborProperty(otborProperties);
            }
            else
            {
                SetQueryOtborProperty(otborProperties);
            }
			//Фильтр ИБ - иначе, нефилтрованные списки лицевых будут
			if (m_otbor_dictionary.Trim().ToUpper() == "DICTIONARY_PERSONAL_ACCOUNT" ||
				m_otbor_dictionary.Trim().ToUpper() == "DICTIONARY_ACCOUNT" ||
				m_otbor_dictionary.Trim().ToUpper() == "DICTIONARY_CORR")
				{
				// Only criteria whose name lacks "бюджет" (checked in lower case) and "Поставщики"
				// (checked as written) are marked as own and given a required dictionary type.
				// m_otbor_dictionary must have been set by a property row, since it is trimmed
				// above.
				if (m_name.ToLower().IndexOf("бюджет") == -1 &&
					m_name.IndexOf("Поставщики") == -1
					)
					{
					m_own = 1;
					switch (m_otbor_dictionary.Trim().ToUpper())
						{
						case "DICTIONARY_PERSONAL_ACCOUNT":m_required = (int)DictType.DTLS;break;
						case "DICTIONARY_ACCOUNT":m_required = (int)DictType.GLS;break;
						case "DICTIONARY_CORR":m_required = (int)DictType.KOR;break;
						}
					}
				}
			// This dictionary sets Required to ORG whatever the name is, and Own stays -1.
			if (m_otbor_dictionary.Trim().ToUpper() == "DICTIONARY_BACCOUNT")
				{
				m_required = (int)DictType.ORG;
				}
			m_otbor_open_code = dictParam["opencode"].ToString();
			m_otbor_close_code = dictParam["closecode"].ToString();
			fill = true;
        }

        /// <summary>
        /// Sets only the link; the other fields keep their defaults, with Enabled true and Own and
        /// Required at -1.
        /// </summary>
        public ReportOtbor(int link)
        {
            m_link = link;
        }

        /// <summary>
        /// When several rows share a code, the last one wins. The code does not come from the rows:
        /// it is "otbor" plus the order, so order 2 gives "otbor2".
        /// </summary>
        private void SetQueryOtborProperty(System.Data.DataRow[] otborProperties)
        {
            foreach (System.Data.DataRow propRow in otborProperties)
            {
                if (propRow["prop_code"].ToString().Trim().ToUpper() == "QUERY_OTBOR_FIELD")
                    m_otbor_parameters = propRow["value"].ToString();
                if (propRow["prop_code"].ToString().Trim().ToUpper() == "QUERY_OTBOR_DICTIONARY_CODE")
                    m_otbor_dictionary = propRow["value"].ToString();
            }
            m_otbor_code = "otbor" + m_orders;
        }

        private void SetSqueryOtborProperty(System.Data.DataRow[] otborProperties)
        {
            foreach (System.Data.DataRow propRow in otborProperties)
            {
                if (propRow["prop_code"].ToString().Trim().ToUpper() == "SQUERY_KEY")
                    m_otbor_code = propRow["value"].ToString().Replace("@", "") + m_orders;
                if (propRow["prop_code"].ToString().Trim().ToUpper() == "SQUERY_OTBOR_DICTIONARY")
                    m_otbor_dictionary = propRow["value"].ToString();
                if (propRow["prop_code"].ToString().Trim().ToUpper() == "SQUERY_DICT_WHERE")
                    m_otbor_parameters = propRow["value"].ToString();
            }
        }

        /// <summary>
        /// Stores the link of the given row as the selected query and rebuilds the picked-records
        /// summary. When links is null the earlier list is kept and only the text and flag are
        /// reset.
        /// </summary>
        public void SetSqueryProperty(System.Data.DataRow otbor, System.Data.DataRow[] otborProperties, System.Data.DataTable links)
        {
            m_otbor_selected = Convert.ToInt32(otbor["link"]);
            if (links != null)
            {
                string val = string.Format("Отобрано элементов:{0}", links.Rows.Count);
                if (links.Rows.Count == 0)
                    val = "Не отобрано";
                m_otbor_value = val;
                m_otbor_check = links.Rows.Count > 0;
                // Cleared first so that records from an earlier fill are not kept in the list.
                m_otbor_links = "";
                foreach (System.Data.DataRow row in links.Rows)
                {
                    m_otbor_links += row["record"] + ",";
                }
                m_otbor_links = m_otbor_links.TrimEnd(new char[] { ',' });
            }
            else
            {
                m_otbor_value = "Не отобрано";
                m_otbor_check = false;
            }
        }

        public int Orders()
        {
            return m_orders;
        }

        public int Link()
        {
            return m_link;
        }

        public string Name()
        {
            return m_name;
        }

        public string Code()
        {
            return m_otbor_code;
        }

        public string Value()
        {
            return m_otbor_value;
        }

        public string SelectedLinks
        {
            get { return m_otbor_links; }
            set { m_otbor_links = value; }
        }

        public string DictCode()
        {
            return m_otbor_dictionary;
        }

        public string AddParametrs()
        {
            return m_otbor_parameters;
        }

        public string CloseCode()
        {
            return m_otbor_close_code;
        }

        public string OpenCode()
        {
            return m_otbor_open_code;
        }

        /// <summary>
        /// The link stored by SetSqueryProperty, which is 0 before that call.
        /// </summary>
        public int SelectedUserSquery()
        {
            return m_otbor_selected;
        }
    }
}       
