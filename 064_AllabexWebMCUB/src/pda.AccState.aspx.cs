/*
 * Shows a PDA page with the balance state of one account picked from a dictionary. Page_Load reads
 * varn and the dictionary's three-part v value, looks up the account by its corr, then runs a
 * batch that feeds the account ids into AccStateShow and returns both data rows and field
 * definitions. The field definitions drive the HTML table: which columns appear, their headers,
 * and which ones are numeric and summed into a totals row. The markup is added as a literal into
 * DOC, and varn is exposed to client script in the page header. Any failure is rethrown as one
 * exception with the original message appended.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Allabex.LogManager;
using Infragistics.WebUI.UltraWebGrid;
namespace Allabex.Web.MCUB
{
    public partial class pda_AccState : System.Web.UI.Page
    {
        /// <summary>
        /// Identifier taken from the query string; it is passed to both stored procedures and
        /// written into the page script, and stays 0 when the parameter is absent, since
        /// Convert.ToInt64 of a null string returns 0.
        /// </summary>
        long varn;
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            try
            {
                varn = Convert.ToInt64(Request.QueryString["varn"]);
                // Every load sets the date box to the user's current SQL date in DMYP form; this
                // text is converted back to YMD later and used as the end date of the batch.
                tbDate.Text = CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Current,CustomDateTime.DF.YMD);
                if (Request.QueryString["v"] != null)
                {
                    // Only the first and third parts are used, the first as the dictionary link
                    // and the third as the corr filter; e.g. "12,x,40" gives a=12 and c=40, and
                    // any count other than three parts aborts the page.
                    string[] sl = Request.QueryString["v"].Split(new char[] { ',' });
                    if (sl.Length != 3) throw new Exception("Словарь вернул некорректное значение");
                    long a = Convert.ToInt64(sl[0]);
                    long c = Convert.ToInt64(sl[2]);
                    string strSQL = string.Format(@"EXECUTE [dbo].[Select_Dict_Account] @nMode = 0, @nLink = {0}, @cCode = Null, @cSearch = '', @cFields = 'key_fld = LTrim(Str(a.link)) + ''-'' + LTrim(Str(c.link))', @cFrom = 'INNER JOIN [dbo].[T_Corr_Dict] tcd ON (tcd.[corr] = c.[link])
                        INNER JOIN [dbo].[T_Acc_Dict] tad ON (tad.[account] = a.[link])
                        INNER JOIN [dbo].[ReferSelect]({1}, ''DICTIONARY_ACCOUNT_TYPE'', Null) atp ON (atp.[record] = tad.[account_dict])
                        INNER JOIN [dbo].[ReferSelect]({1}, ''DICTIONARY_CORR_TYPE'', Null) ctp ON (ctp.[record] = tcd.[corr_dict])
                        ', @cWhere = ' a.state = 1 AND t.corr={2} ', @cInto = '', @GroupAccount = 0, @SumKindCode = Null", a, varn, c);
                    // Only the first returned row is read; with no rows the page shows just the
                    // date and no table.
                    DataSet ds = SqlCommon.ExecuteDataSet( strSQL);

                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        tbAccount.Text = ds.Tables[0].Rows[0]["CACCOUNT"].ToString();
                        //при отсутствии счета в словаре подставляем NULL
                        string baccount = ds.Tables[0].Rows[0]["BACCOUNT"] != DBNull.Value ? Convert.ToInt64(ds.Tables[0].Rows[0]["BACCOUNT"]).ToString() : "NULL";
                        // Like baccount, these become literal text (a number or NULL) in the
                        // INSERT's select list below.
                        string account = ds.Tables[0].Rows[0]["ACCOUNT"] != DBNull.Value ? Convert.ToInt64(ds.Tables[0].Rows[0]["ACCOUNT"]).ToString() : "NULL";
                        string corr = ds.Tables[0].Rows[0]["CORR"] != DBNull.Value ? Convert.ToInt64(ds.Tables[0].Rows[0]["CORR"]).ToString() : "NULL";
                        AccName.Text = ds.Tables[0].Rows[0]["CORR_SNAME"].ToString();
                        // Order matters: insert the account rows under a new RID for this request,
                        // run AccStateShow, which reads them, then delete them, then fetch the field
                        // definitions. Without the DELETE, the rows stay behind in the table.
                        strSQL = string.Format(@"
                        declare @RID uniqueidentifier set @RID=NEWID()
                        
                        INSERT [dbo].[Sys_Control_Corr_Acc](RID,account,baccount,corr)
                            select @RID,{1},{2},{3}

                        EXECUTE [dbo].[AccStateShow] @RID = @RID,
                            @nLink = {0}, @cEndDate = '{4}'

                        DELETE FROM [dbo].[Sys_Control_Corr_Acc] WHERE [rid] =
                            @RID

                        -- Поля
                        EXECUTE [dbo].[AccStateShow] @nLink = {0}
                    ", varn, account, baccount, corr,CustomDateTime.ConvertToYMD(tbDate.Text, CustomDateTime.DF.DMYP));

                    
                        // Result sets map by count: exactly three puts data in table 0 and fields
                        // in table 1, more than three takes data from table 1 and fields from
                        // table 0, and any other count leaves both null so no table is drawn.
                        ds = SqlCommon.ExecuteDataSet( strSQL);
                        DataTable dt = null;
                        DataTable dtFields = null;
                        if (ds != null && ds.Tables.Count == 3)
                        {
                            dt = ds.Tables[0];
                            dtFields = ds.Tables[1];
                        }else if(ds!=null&&ds.Tables.Count>3)
                        {
                            dt = ds.Tables[1];
                            dtFields = ds.Tables[0];
                        }
                        if (dtFields != null && dtFields.Rows.Count > 0)
                        {
                            string str = "<table class=\"dict\" cellspacing=\"0\">";
                            str += "<tr>";
                            foreach (DataRow dr in dtFields.Rows)
                            {
                                // Fields whose field_data is "checked" get no column, header or
                                // total.
                                if ("checked".CompareTo(dr["field_data"]) != 0)
                                {
                                    str += "<th class=\"row0\">" + dr["title"].ToString() + "</th>";
                                }
                            }
                            str += "</tr>";
                            // drSum is a detached row of the data table, used only as a per-field
                            // accumulator; every field_data must name a column of dt or this setup
                            // throws.
                            DataRow drSum = dt.NewRow();
                            foreach (DataRow dr in dtFields.Rows)
                            {
                                drSum[dr["field_data"].ToString()] = 0;
                            }
                            int rowIndex = 1;
                            foreach (DataRow dr in dt.Rows)
                            {
                                str += string.Format("<tr class=\"row{0}\">", rowIndex);
                                // rowIndex flips between 1 and 0, so the data rows get the classes
                                // row1, row0, row1 and so on.
                                rowIndex = 1 - rowIndex;
                                foreach (DataRow drFields in dtFields.Rows)
                                {
                                    if ("checked".CompareTo(drFields["field_data"]) != 0)
                                    {
                                        String cell = dr[drFields["field_data"].ToString()].ToString();
                                        string val = drFields["input_mask"].ToString();
                                        // A non-empty input_mask marks the field as numeric: the
                                        // value is parsed, added to its total and shown with
                                        // thousands separators and two decimals, e.g. 1234.5
                                        // becomes "1,234.50"; an empty cell adds 0 and shows a
                                        // non-breaking space.
                                        if (!string.IsNullOrEmpty(val))
                                        {
                                            double dVal = string.IsNullOrEmpty(cell) ? 0 : Convert.ToDouble(cell);
                                            drSum[drFields["field_data"].ToString()] = dVal + Convert.ToDouble(drSum[drFields["field_data"].ToString()]);
                                            cell = string.IsNullOrEmpty(cell) ? cell : dVal.ToString("#,0.00");
                                            str += string.Format("<td style=\"text-align:right\">{0}</td>", string.IsNullOrEmpty(cell) ? "&nbsp;" : cell);
                                        }
                                        else
                                            str += string.Format("<td>{0}</td>", string.IsNullOrEmpty(cell) ? "&nbsp;" : cell);
                                    }
                                }
                                str += "</tr>";
                            }

                            // The totals row uses the same column filter: numeric columns show
                            // their sums formatted the same way, and other columns stay blank.
                            str += "<tr class=\"row_sum\">";
                            foreach (DataRow drFields in dtFields.Rows)
                            {
                                if ("checked".CompareTo(drFields["field_data"]) != 0)
                                {
                                    string val = drFields["input_mask"].ToString();
                                    if (!string.IsNullOrEmpty(val))
                                    {
                                        double d = Convert.ToDouble(drSum[drFields["field_data"].ToString()]);
                                        string cell = d.ToString("#,0.00");
                                        str += string.Format("<td style=\"text-align:right\">{0}</td>", string.IsNullOrEmpty(cell) ? "&nbsp;" : cell);
                                    }
                                    else
                                        str += "<td>&nbsp;</td>";
                                }
                            }
                            str += "</tr>";
                            str += "</table>";
                            DOC.Controls.Add(new LiteralControl(str));
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Every failure above, from parsing the query string to rendering, surfaces as
                // this single exception type, which keeps only the original message.
                throw new Exception("Некорректные входные параметры." + "\r\n" + err.Message);
            }
            // Runs only when no exception occurred; varn is a long, so the script gets a plain
            // number, or 0 if none was passed.
            Page.Header.Controls.Add(new LiteralControl("<script>var varn=" + varn.ToString() + ";</script>"));
        }
    }
}
