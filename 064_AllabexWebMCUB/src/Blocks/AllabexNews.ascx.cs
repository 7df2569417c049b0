/*
 * Downloads a remote HTML fragment on every page load and pulls each anchor's href and link text
 * out of it with a regular expression. It renders them as a headed bulleted list in NewsBlock. Any
 * failure is logged, and the literal is left unset.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;

namespace Allabex.Web.MCUB.Blocks
{
    public class AllabexNews : UserControl
    {
        protected Literal NewsBlock;

        protected void Page_Load(object sender, EventArgs e)
        {
            var wc = new WebClient();
            try
            {
                var result = "<div class='blockheading'>Новости Кейсистемс</div><ul class='block-news'>";
                var responseData = wc.DownloadString("http://news.example/lastnew.php?full=3");

                var regex = new Regex("<a.*?href=['\"](.*?)['\"].*?>(.*?)</a>",
                    RegexOptions.IgnoreCase);

                // Group 1 is the quoted href and group 2 is the link text. The lazy quantifiers
                // keep each match to one anchor, and every href gets &pda=1 appended.
                foreach (Match m in regex.Matches(responseData))
                    result += $"<li><a href='{m.Groups[1]}&pda=1'>{m.Groups[2]}</a></li>";

                result += "</ul>";
                NewsBlock.Text = result;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
    }
}
