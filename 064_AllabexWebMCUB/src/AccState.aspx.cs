/*
 * Renders an account statement for the report picked by the varn query value. The title comes from
 * AccStateListData. When a dictionary selection arrives in the v parameter, the account is
 * resolved, and a stored-procedure batch returns a data table plus a field-description table. The
 * two are merged into an HTML grid with a totals row and added to DOC. Without v the page
 * redirects to Dictionary.aspx, which is given this page as Opener and varn. Page_PreInit runs
 * before Page_Load and can swap in a stripped master page.
 */
namespace Allabex.Web.MCUB
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Infragistics.WebUI.WebSchedule;

    public class AccState : Page
    {
        /// <summary>
        /// Report link parsed from the varn query value. It is reused in the title lookup, in both
        /// SQL batches, in the redirect URL and in the client script block. A missing varn converts
        /// to 0.
        /// </summary>
        private long varn;

        protected Label Label1;
        protected WebDateChooser WebDateChooser1;
        protected TextBox tbAccount;
        protected Label AccName;
        protected PlaceHolder DOC;

		protected void Page_Load(object sender, EventArgs e)
		{
            Base.CheckConnection();
            try
			{
			this.varn = Convert.ToInt64(this.Request.QueryString["varn"]);
            // Set on every load, postbacks included, so any posted date is replaced. The end date
            // sent to AccStateShow is later read back from this control's Text.
            this.WebDateChooser1.Value = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD);
            DataTable ds = AccStateListData.GetList();
            // Filter expression such as "Link=5". If no row matches, Label1 keeps the text it has
            // in markup.
            DataRow[] dr = ds.Select("Link=" + this.varn);
			if (dr.Length > 0)
			{
				this.Label1.Text = dr[0]["text"].ToString();
			}
            if (this.Request.QueryString["v"] != null)
            {
                // The selection must have exactly three comma-separated parts, and only the first
                // and third are used. For example "12,x,34" gives nLink 12 and nCorr 34; anything
                // other than three parts throws.
                string[] idd = this.Request.QueryString["v"].Split(',');
                if (idd.Length != 3)
                {
                    throw new Exception("Словарь вернул некорректное значение");
                }
                long nLink = Convert.ToInt64(idd[0]);
                long nCorr = Convert.ToInt64(idd[2]);

                // Doubled single quotes escape quotes inside the T-SQL string literals. varn fills
                // both ReferSelect calls ({1}), and nCorr fills the where clause ({2}).
                string sql = string.Format("EXECUTE [dbo].[Select_Dict_Account] @nMode = 0, @nLink = {0}, @cCode = Null, @cSearch = '', @cFields = 'key_fld = LTrim(Str(a.link)) + ''-'' + LTrim(Str(c.link))', @cFrom = 'INNER JOIN [dbo].[T_Corr_Dict] tcd ON (tcd.[corr] = c.[link])\r\n                        INNER JOIN [dbo].[T_Acc_Dict] tad ON (tad.[account] = a.[link])\r\n                        INNER JOIN [dbo].[ReferSelect]({1}, ''DICTIONARY_ACCOUNT_TYPE'', Null) atp ON (atp.[record] = tad.[account_dict])\r\n                        INNER JOIN [dbo].[ReferSelect]({1}, ''DICTIONARY_CORR_TYPE'', Null) ctp ON (ctp.[record] = tcd.[corr_dict])\r\n                        ', @cWhere = ' a.state = 1 AND t.corr={2} ', @cInto = '', @GroupAccount = 0, @SumKindCode = Null",
                    nLink, this.varn, nCorr);
                DataSet ts = SqlCommon.ExecuteDataSet(sql);
                // Only the first returned row is used; with no rows nothing further is shown.
                if ((ts != null) && (ts.Tables.Count > 0) && (ts.Tables[0].Rows.Count > 0))
                {
                    tbAccount.Text = ts.Tables[0].Rows[0]["CACCOUNT"].ToString();
                    // Each id is rendered as an integer or as the literal NULL, because it is
                    // placed unquoted into the SELECT of the next batch.
                    string _SChetBUX = (ts.Tables[0].Rows[0]["BACCOUNT"] == DBNull.Value) ? "NULL" : Convert.ToInt64(ts.Tables[0].Rows[0]["BACCOUNT"]).ToString();
                    string _SChetCORR = (ts.Tables[0].Rows[0]["ACCOUNT"] == DBNull.Value) ? "NULL" : Convert.ToInt64(ts.Tables[0].Rows[0]["ACCOUNT"]).ToString();
                    string _SChetCORRUX = (ts.Tables[0].Rows[0]["CORR"] == DBNull.Value) ? "NULL" : Convert.ToInt64(ts.Tables[0].Rows[0]["CORR"]).ToString();
                    AccName.Text = ts.Tables[0].Rows[0]["CORR_SNAME"].ToString();

                    // выполним счет специального формата
                    sql = @"
                        declare @RID uniqueidentifier set @RID=NEWID()
                        
                        INSERT [dbo].[Sys_Control_Corr_Acc](RID,account,baccount,corr)
                            select @RID,{1},{2},{3}

                        EXECUTE [dbo].[AccStateShow] @RID = @RID,
                            @nLink = {0}, @cEndDate = '{4}'

                        DELETE FROM [dbo].[Sys_Control_Corr_Acc] WHERE [rid] =
                            @RID

                        -- Поля
                        EXECUTE [dbo].[AccStateShow] @nLink = {0}
                    ";

                    // The batch inserts the ids under a fresh GUID into Sys_Control_Corr_Acc and
                    // runs AccStateShow for that RID. It then deletes the row and runs
                    // AccStateShow again without RID to get the field list. The date is converted
                    // back from the chooser's format to YMD for @cEndDate.
                    sql = string.Format(
                        sql,
                        this.varn, // 0
                        _SChetCORR, // 1
                        _SChetBUX, // 2
                        _SChetCORRUX, // 3
                        CustomDateTime.ConvertToYMD(this.WebDateChooser1.Text, CustomDateTime.DF.DMYP)); // 4

                    ts = SqlCommon.ExecuteDataSet(sql);

                    DataTable dt = null;
                    DataTable dtn = null;
                    // With exactly three result tables, data is first and fields second. With more
                    // than three the order is swapped. With fewer, or a null result, both stay
                    // null and no grid is drawn.
                    if ((ts != null) && (ts.Tables.Count == 3))
                    {
                        dt = ts.Tables[0];
                        dtn = ts.Tables[1];
                    }
                    else
                        if ((ts != null) && (ts.Tables.Count > 3))
                        {
                            dt = ts.Tables[1];
                            dtn = ts.Tables[0];
                        }

                    if ((dtn != null) && (dtn.Rows.Count > 0))
                    {
                        // получили данные по западло индентифицировать с полями
                        string _s = "";
                        _s = "<table class=\"dict\" cellspacing=\"0\">";
                        _s += "<tr>";
                        foreach (DataRow dr1 in dtn.Rows)
                        {
                            // Fields whose field_data is "checked" are skipped here, in the body
                            // and in the totals row, which keeps all three in column step.
                            // field_data must hold a string, because CompareTo throws for other
                            // non-null types.
                            if ("checked".CompareTo(dr1["field_data"]) != 0)
                                _s += "<th>" + dr1["title"].ToString() + "</th>";
                        }
                        _s += "</tr>";

                        // считать исходящие остатки - сохранять нфо по колонкам
                        DataRow dr_osd = dt.NewRow(); // итоги по каждой колонке
                        foreach (DataRow dross in dtn.Rows)
                            dr_osd[dross["field_data"].ToString()] = 0;

                        // Alternates 1, 0, 1 … so rows get the classes row1, row0 in turn.
                        int striper = 1;
                        foreach (DataRow dr2 in dt.Rows)
                        {
                            _s += string.Format("<tr class=\"row{0}\">", striper);
                            striper = 1 - striper;
                            foreach (DataRow dr1 in dtn.Rows)
                            {
                                if ("checked".CompareTo(dr1["field_data"]) != 0)
                                {
                                    string val = dr2[dr1["field_data"].ToString()].ToString();

                                    string _mask = dr1["input_mask"].ToString();
                                    // A non-empty input_mask marks a numeric column, which is
                                    // summed, right-aligned and formatted with the current
                                    // culture. For example, values "1234.5" and "" show as
                                    // "1,234.50" and a blank cell, and the column total becomes
                                    // 1234.5.
                                    if (!string.IsNullOrEmpty(_mask))
                                    {
                                        double val2 = string.IsNullOrEmpty(val) ? 0 : Convert.ToDouble(val);
                                        dr_osd[dr1["field_data"].ToString()] = val2 + Convert.ToDouble(dr_osd[dr1["field_data"].ToString()]);

                                        // An empty value counts as 0 in the total but stays blank
                                        // on screen.
                                        val = string.IsNullOrEmpty(val) ? val : val2.ToString("#,0.00");

                                        _s += string.Format("<td style=\"text-align:right\">{0}</td>",
                                                string.IsNullOrEmpty(val) ? "&nbsp;" : val);
                                    }
                                    else
                                    {
                                        _s += string.Format("<td>{0}</td>",
                                            string.IsNullOrEmpty(val) ? "&nbsp;" : val);
                                    }
                                }
                            }
                            _s += "</tr>";
                        }
                        // Totals row: numeric columns show their accumulated sum, other columns an
                        // empty cell.
                        _s += "<tr class=\"row_sum\">";
                        foreach (DataRow dr1 in dtn.Rows)
                        {
                            if ("checked".CompareTo(dr1["field_data"]) != 0)
                            {
                                string _mask = dr1["input_mask"].ToString();
                                if (!string.IsNullOrEmpty(_mask))
                                {
                                    double val2 = Convert.ToDouble(dr_osd[dr1["field_data"].ToString()]);
                                    string _val = val2.ToString("#,0.00");

                                    _s += string.Format("<td style=\"text-align:right\">{0}</td>",
                                            string.IsNullOrEmpty(_val) ? "&nbsp;" : _val);
                                }
                                else
                                {
                                    _s += "<td>&nbsp;</td>";
                                }
                            }
                        }
                        _s += "</tr>";
                        _s += "</table>";
                        // The finished grid is added to DOC as a literal inside a wrapper div.
                        DOC.Controls.Add(new LiteralControl("<div class='dict_out_div'>" + _s + "</div>"));
                    }

                }
            }
            }
            catch (Exception ex)
            {
                // Any failure, including bad number conversions, is rethrown as a new exception.
                // Only the original message is kept, not the inner exception.
                throw new Exception("Некорректные входные параметры.\r\n" + ex.Message);
            }

            // Response.Redirect with true ends the response, so nothing after this runs. When
            // strip=1, "&strip=1" is appended after the empty filt value so the dictionary keeps
            // the stripped layout.
            if (this.Request.QueryString["v"] == null)
            {
                Response.Redirect(
                    "Dictionary.aspx?type=acc&Opener=AccState.aspx&varn=" + this.varn + "&filt=" +
                    (this.Request.QueryString["strip"] == "1" ? "&strip=1" : ""),
                    true);
            }
            else
            {
                // Exposes varn to client script as a global variable.
                this.Page.Header.Controls.Add(new LiteralControl("<script>var varn=" + varn + ";</script>"));
            }
		}

        protected void Page_PreInit(Object sender, EventArgs e)
        {
            // Applies only to GET, so postbacks keep the default master page and theme.
            if ((this.Request.QueryString["strip"] == "1") && (this.Request.RequestType == "GET"))
            {
                this.MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }
}
