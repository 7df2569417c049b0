/*
 * Builds chart data for plan execution across the rows of a Maps grid. For each grid row it runs
 * VJ_REPORT_SAHALIN on the connection that map.ConnectionString gives for the row's color and
 * keeps the returned table. It then takes one row of each table (row 0 for DOHOD, row 1 for
 * RASHOD) as plan, executed amount and percentage. The constructor has to run InitialAllInfo
 * before InitialGraphInfo, because the second reads the tables the first collects. Callers read
 * results by index through GetNameRaion, GetColor and GetProc, which return a fallback for an
 * out-of-range index.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;

namespace Allabex.Web.MCUB
{
    [Serializable]
    public class MapsPlan
    {
        public enum TIP { DOHOD, RASHOD }

        /// <summary>
        /// Names of the grid rows whose query succeeded, kept in step with the tables added to
        /// allInfo.
        /// </summary>
        private ArrayList corrNames;
        /// <summary>
        /// PROC values, one per graph row in the same order, read back by GetProc.
        /// </summary>
        private ArrayList corrProc;

        /// <summary>
        /// Eleven shades from red to green at indexes 0 to 10; GetColor picks one by tenths of the
        /// plan executed.
        /// </summary>
        private Color[] color = new Color[] { Color.FromArgb(255, 0, 0), Color.FromArgb(255, 64, 0), Color.FromArgb(255, 128, 0), Color.FromArgb(255, 160, 0), Color.FromArgb(255, 192, 0),
                                                Color.FromArgb(255, 224, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(224, 255, 0), Color.FromArgb(192, 255, 0), Color.FromArgb(128, 255, 0),
                                                Color.FromArgb(64, 255, 0) };

        private DataSet allInfo;
        private int countRaions;
        private DataTable tableInfo;
        private int idxGraph;
        private string title;

        public int GetCountRaions
        {
            get
            {
                return countRaions;
            }
        }

        public string GetTitle
        {
            get
            {
                return title;
            }
        }

        public DataTable GetSourceGraph
        {
            get
            {
                return tableInfo;
            }
        }

        public string GetNameRaion(int idxRow)
        {
            if (idxRow < 0 || idxRow > tableInfo.Rows.Count - 1)
                return "";
            return corrNames[idxRow].ToString();
        }


        public MapsPlan(Maps map, TIP tip)
        {
            if (tip == TIP.DOHOD)
            {
                idxGraph = 0;
                title = "Исполнение плана по доходам.";
            }
            else
            {
                idxGraph = 1;
                title = "Исполнение плана по расходам.";
            }
            countRaions = 0;
            corrProc = new ArrayList();
            corrNames = new ArrayList();
            tableInfo = new DataTable();
            InitialAllInfo(map);
            InitialGraphInfo(tip);
        }

        private void InitialAllInfo(Maps map)
        {
            allInfo = new DataSet();
            foreach (DataRow row in map.GetGridData.Rows)
            {
                int _mode = 0;
                // One specific color value selects mode 1 for the report procedure; every other
                // row uses mode 0.
                if (row["color"].ToString() == "10127753")
                {
                    _mode = 1;
                }
                string exec = String.Format("exec VJ_REPORT_SAHALIN @cColor={0},@date='{1}',@mode={2};", row["color"], map.endDate, _mode);
                // A row whose query fails is logged and skipped, so the chart has one entry fewer
                // instead of construction failing.
                try
                {
                    DataSet tableInfo = SqlCommon.ExecuteDataSet(map.ConnectionString(Convert.ToInt32(row["color"]), false), exec);
                    tableInfo.Tables[0].TableName = row["note"].ToString();
                    corrNames.Add(row["note"].ToString());
                    // A copy is added because a DataTable can belong to only one DataSet at a
                    // time.
                    allInfo.Tables.Add(tableInfo.Tables[0].Copy());
                }
                catch (Exception ex)
                {
                    Logger.Error(String.Format("Ошибка получения таблицы по корреспонденту {0} для построения диаграммы", row["note"]), ex);
                }
            }
        }

        /// <summary>
        /// Reads row idxGraph of each collected table, so every table needs at least idxGraph+1
        /// rows. A null PLAN or ISP counts as 0, and PROC is kept unchanged for GetProc.
        /// </summary>
        private void InitialGraphInfo(TIP tip)
        {
            tableInfo.Columns.Add("ISP", typeof(decimal));
            tableInfo.Columns.Add("PLAN", typeof(decimal));
            tableInfo.Columns.Add("NAME", typeof(decimal));

            for (int i = 0; i < allInfo.Tables.Count; ++i)
            {
                countRaions++;

                DataTable table = allInfo.Tables[i];
                DataRow rowInfo = tableInfo.NewRow();
                idxGraph++;
                idxGraph--;

                decimal plan = table.Rows[idxGraph]["PLAN"] != DBNull.Value ? (decimal)table.Rows[idxGraph]["PLAN"] : 0;
                decimal isp = table.Rows[idxGraph]["ISP"] != DBNull.Value ? (decimal)table.Rows[idxGraph]["ISP"] : 0;

                corrProc.Add(table.Rows[idxGraph]["PROC"]);

                rowInfo["PLAN"] = plan;
                rowInfo["ISP"] = isp;
                rowInfo["NAME"] = 0;

                // Passing ItemArray adds a new row built from these values.
                tableInfo.Rows.Add(rowInfo.ItemArray);
            }
        }

        /// <summary>
        /// Example: plan 200 and isp 130 give floor(1300/200) = 6, the seventh shade. An isp above
        /// the plan is capped at index 10 and a negative result at 0. A zero plan, like an
        /// out-of-range index, gives the first shade.
        /// </summary>
        public Color GetColor(int idxRow)
        {
            if (idxRow < 0 || idxRow > tableInfo.Rows.Count - 1)
                return color[0];

            DataRow row = tableInfo.Rows[idxRow];
            decimal plan = (decimal)row["PLAN"];
            decimal isp = (decimal)row["ISP"];
            if (plan != 0)
            {
                int color = (int)Math.Floor((float)(isp * 10 / plan));
                color = color > 10 ? 10 : color;
                color = color < 0 ? 0 : color;
                return this.color[color];
            }

            return this.color[0];
        }

        /// <summary>
        /// Returns the stored PROC text with a percent sign appended; an out-of-range index or the
        /// text "0" gives "0,0%".
        /// </summary>
        public string GetProc(int idxRow)
        {
            if (idxRow < 0 || idxRow > tableInfo.Rows.Count - 1)
                return "0,0%";
            DataRow row = tableInfo.Rows[idxRow];
            string proc = corrProc[idxRow].ToString();
            if (proc == "0")
                return "0,0%";
            return proc + "%";
        }
    }
}
