// Stands in for the WinForms control suite's formatted text: reads the text and links out of its markup.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace Infragistics.Win.FormattedLinkLabel
{
	public static class FormattedText
	{
		/// <summary>
		/// The plain text of markup: tags dropped, &lt;br/&gt; as line breaks, entities decoded.
		/// </summary>
		public static string ToPlainText(string markup)
		{
			if (string.IsNullOrEmpty(markup))
				return string.Empty;
			string s = Regex.Replace(markup, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"<[^>]+>", string.Empty);
			return WebUtility.HtmlDecode(s);
		}

		/// <summary>
		/// The href values of the markup's &lt;a&gt; tags.
		/// </summary>
		public static List<string> GetLinks(string markup)
		{
			List<string> links = new List<string>();
			if (!string.IsNullOrEmpty(markup))
				foreach (Match m in Regex.Matches(markup, "<a\\s[^>]*href=[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase))
					links.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
			return links;
		}
	}
}
