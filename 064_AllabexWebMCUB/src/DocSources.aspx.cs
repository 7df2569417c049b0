/*
 * Builds an HTML table of the files attached to one document, chosen by the "link" and optional
 * "base" query values. The first table from DocData.GetPrimaryImage gives the storage type and
 * storage location. Each row of the second table becomes a link whose URL comes from
 * GetDocSourceUrl, with row classes alternating. The back link to the print view is set before any
 * data is read.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace Allabex.Web.MCUB
{
    public class DocSources : System.Web.UI.Page
    {
        protected Literal DOC;
        protected HyperLink hlBack;

        /// <summary>
        /// Turns a storage type code into a URL. Code 2 asks UploadServiceWrapper for the file and
        /// takes the Url of the first entry. Code 3 throws. Code 4 joins the storage value and the
        /// file name with no separator added. Any other code yields null.
        /// </summary>
        private static string GetDocSourceUrl(int StorageType, string StorageValue, string FileName)
        {
            switch (StorageType)
            {
                case 2: // ftp
                    List<UploadFileInfo> list = UploadServiceWrapper.DownLoadingFiles(FileName);
                    return list[0].Url;
                case 3: // sql
                    throw new Exception("Тип хранилища (SQL сервер) не реализован!");
                case 4: // file
                    return StorageValue + FileName;
            }
            return null;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string server = null;
            string db = null;
            // Convert.ToInt32 turns a missing "link" into 0, while a non-numeric value throws.
            int link = Convert.ToInt32(Request.QueryString["link"]);

            string sBase = Request.QueryString["base"];
            if (!string.IsNullOrEmpty(sBase))
            {
                string[] arr = ReportListData.SplitServerAndDB(sBase);
                server = arr[0];
                db = arr[1];
            }

            // The DocPrint.aspx address is written pre-encoded (%3f, %3d, %26) so that its own
            // query string survives as the single url parameter of CustomFrame.aspx; sBase is
            // encoded for the same reason.
            string backLink = string.Format("CustomFrame.aspx?url=DocPrint.aspx%3flink%3d{0}%26base%3d{1}", link, HttpUtility.UrlEncode(sBase));
            hlBack.NavigateUrl = backLink;

            DataSet ds = DocData.GetPrimaryImage(server, db, link);
            // doc_storage is used twice: as the storage type code, and as the column index in the
            // same row that holds the storage location. An index past the last column is rejected
            // before that column is read.
            int iType = (int)ds.Tables[0].Rows[0]["doc_storage"];
            if (iType >= ds.Tables[0].Columns.Count)
                throw new Exception("Неизвестный тип хранилища");
            string docStorageValue = ds.Tables[0].Rows[0][iType].ToString();
            if (ds.Tables.Count >= 2)
            {
                int rowsCount = ds.Tables[1].Rows.Count;
                if (rowsCount > 0)
                {
                    DOC.Text += "<table class='simpletable' cellspacing='0' cellpadding='2'>\n";
                    DOC.Text += "<tr><th>Имя файла</th><th>Автор</th><th>Дата</th><th>ЭЦП</th></tr>\n";
                    int i = 1;
                    foreach (DataRow currentRow in ds.Tables[1].Rows)
                    {
                        string url = GetDocSourceUrl(iType, docStorageValue, currentRow["PATH"] as string);
                        DOC.Text += string.Format("<tr class='row{0}'><td><a href='{1}' target='_blank'>{2}</a></td><td>{3} </td><td>{4} </td><td>{5} </td></tr>",
                            i,
                            HttpUtility.HtmlEncode(url).Replace("'", "&#39;"),
                            HttpUtility.HtmlEncode((string)currentRow["FILENAME"]).Replace("'", "&#39;"),
                            HttpUtility.HtmlEncode(Convert.ToString(currentRow["USERS"])),
                            currentRow["DATE"],
                            currentRow["sig"] != DBNull.Value ? "<img src='" + Base.Vars.BaseAppPath + "images/eds1.gif'/>" : ""
                            );
                        // i alternates between 1 and 2 (3-1=2, 3-2=1), which gives rows the
                        // classes row1 and row2 in turn.
                        i = 3 - i;
                    }
                    DOC.Text += "</table>\n";
                }
                else
                {
                    DOC.Text += "Прикреплённые файлы отсутсвуют";
                }
            }
        }

    }
}
