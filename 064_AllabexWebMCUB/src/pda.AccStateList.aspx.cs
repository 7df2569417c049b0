namespace Allabex.Web.MCUB
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The pda_ acc state list.
    /// </summary>
    public class pda_AccStateList : Page
    {
        /// <summary>
        /// The doc.
        /// </summary>       
        protected System.Web.UI.WebControls.PlaceHolder DOC;
        
        /// <summary>
        /// The hl back.
        /// </summary>
        protected System.Web.UI.WebControls.HyperLink hlBack;

        /// <summary>
        /// The page load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            DataTable linksTable = AccStateListData.GetList();
            // With no rows nothing is added, not even the trailing line breaks.
            if (linksTable.Rows.Count > 0)
            {
                string rep;

                foreach (DataRow dr in linksTable.Rows)
                {
                    // Each row needs text, url and image columns, with image a file name under
                    // images/. The values go into the markup as they are.
                    rep = string.Format("<span class='reportlist'><a href='{1}'><img src='images/{2}'><br />{0}</a></span>", dr["text"], dr["url"], dr["image"]);

                    this.DOC.Controls.Add(new LiteralControl(rep));
                }

                this.DOC.Controls.Add(new LiteralControl("<BR /><BR /><BR /><BR /><BR /><BR />"));
            }
        }
    }
}
