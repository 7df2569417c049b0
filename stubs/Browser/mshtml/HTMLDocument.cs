// Stands in for the IE document (mshtml): the text written into it, parsed into a tree of element and text nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace mshtml
{
	public class HTMLDocument : IHTMLDocument2, IHTMLDocument3
	{
		private static readonly string[] voidElements = { "area", "base", "br", "col", "hr", "img", "input", "link", "meta", "param" };
		private static readonly Regex attribute = new Regex("([^\\s=/>]+)(?:\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+)))?", RegexOptions.Compiled);

		private readonly AxSHDocVw.AxWebBrowser owner;
		private readonly StringBuilder written = new StringBuilder();
		private HTMLElementNode root;
		private string titleText = string.Empty;
		private string state = "complete";

		internal HTMLDocument(AxSHDocVw.AxWebBrowser owner)
		{
			this.owner = owner;
			this.Parse();
		}

		/// <summary>
		/// How many style sheets the browser loaded for the document: its links' each time a page
		/// is loaded into it, and a link's again when its address is set.
		/// </summary>
		public int StyleSheetRequests { get; internal set; }

		/// <summary>
		/// The text written into the document since it was last cleared.
		/// </summary>
		public string documentElementText
		{
			get { return this.written.ToString(); }
		}

		/// <summary>
		/// Setting the title (as a page script does) raises the browser's TitleChange.
		/// </summary>
		public string title
		{
			get { return this.titleText; }
			set
			{
				this.titleText = value ?? string.Empty;
				if (this.owner != null)
					this.owner.OnTitleChange(this.titleText);
			}
		}

		public IHTMLElement body
		{
			get { return this.Find(this.root, "body"); }
		}

		public IHTMLElement documentElement
		{
			get { return this.Find(this.root, "html") ?? this.root; }
		}

		public IHTMLWindow2 parentWindow
		{
			get { return new HTMLWindow(); }
		}

		public string readyState
		{
			get { return this.state; }
		}

		public void clear()
		{
			this.written.Length = 0;
			this.state = "loading";
		}

		public void write(params object[] psarray)
		{
			foreach (object o in psarray)
				this.written.Append(o);
		}

		/// <summary>
		/// Ends the writing: the text is parsed, and a title it holds becomes the document's title.
		/// </summary>
		public void close()
		{
			this.state = "complete";
			this.Parse();
			this.StyleSheetRequests += ((HTMLElementCollection)this.getElementsByTagName("link")).length;
			if (this.owner != null)
				this.owner.OnDocumentChanged();
			HTMLElementNode t = this.Find(this.root, "title");
			if (t != null)
				this.title = t.innerText;
		}

		public IHTMLElementCollection getElementsByTagName(string v)
		{
			List<object> found = new List<object>();
			this.Collect(this.root, v.ToLowerInvariant(), found);
			return new HTMLElementCollection(found);
		}

		private void Collect(HTMLElementNode node, string tag, List<object> found)
		{
			foreach (object child in node.Children)
			{
				HTMLElementNode e = child as HTMLElementNode;
				if (e == null)
					continue;
				if (tag == "*" || e.Tag == tag)
					found.Add(e);
				this.Collect(e, tag, found);
			}
		}

		private HTMLElementNode Find(HTMLElementNode node, string tag)
		{
			List<object> found = new List<object>();
			this.Collect(node, tag, found);
			return found.Count > 0 ? (HTMLElementNode)found[0] : null;
		}

		/// <summary>
		/// Builds the node tree: tags open and close elements (void elements close themselves, a
		/// closing tag closes up to its element), script and style keep their text as it is.
		/// </summary>
		private void Parse()
		{
			this.root = new HTMLElementNode("#document", null);
			HTMLElementNode current = this.root;
			string html = this.written.ToString();
			int pos = 0;
			while (pos < html.Length)
			{
				int lt = html.IndexOf('<', pos);
				if (lt < 0)
					lt = html.Length;
				if (lt > pos)
					current.Add(new HTMLTextNode(html.Substring(pos, lt - pos)));
				if (lt >= html.Length)
					break;

				if (string.CompareOrdinal(html, lt, "<!--", 0, 4) == 0)
				{
					int end = html.IndexOf("-->", lt + 4, StringComparison.Ordinal);
					pos = end < 0 ? html.Length : end + 3;
					continue;
				}
				int gt = html.IndexOf('>', lt);
				if (gt < 0)
				{
					current.Add(new HTMLTextNode(html.Substring(lt)));
					break;
				}
				string tagText = html.Substring(lt + 1, gt - lt - 1);
				pos = gt + 1;
				if (tagText.StartsWith("!") || tagText.StartsWith("?"))
					continue;
				if (tagText.StartsWith("/"))
				{
					string name = tagText.Substring(1).Trim().ToLowerInvariant();
					for (HTMLElementNode n = current; n != this.root; n = (HTMLElementNode)n.Parent)
						if (n.Tag == name)
						{
							current = (HTMLElementNode)n.Parent;
							break;
						}
					continue;
				}

				Match m = Regex.Match(tagText, "^([A-Za-z0-9:_-]+)");
				if (!m.Success)
					continue;
				HTMLElementNode element = new HTMLElementNode(m.Groups[1].Value.ToLowerInvariant(), this);
				foreach (Match a in attribute.Matches(tagText.Substring(m.Length)))
				{
					string value = a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value;
					element.Attributes[a.Groups[1].Value.ToLowerInvariant()] = System.Net.WebUtility.HtmlDecode(value);
				}
				current.Add(element);
				if (element.Tag == "script" || element.Tag == "style")
				{
					int end = html.IndexOf("</" + element.Tag, pos, StringComparison.OrdinalIgnoreCase);
					if (end < 0)
						end = html.Length;
					element.Add(new HTMLTextNode(html.Substring(pos, end - pos)));
					int close = html.IndexOf('>', end);
					pos = close < 0 ? html.Length : close + 1;
					continue;
				}
				if (!tagText.EndsWith("/") && Array.IndexOf(voidElements, element.Tag) < 0)
					current = element;
			}
		}

		private class HTMLWindow : IHTMLWindow2
		{
			public HTMLNavigator clientInformation
			{
				get { return new Navigator(); }
			}
		}

		/// <summary>
		/// What the stand-in tells of itself as the browser it stands in for.
		/// </summary>
		private class Navigator : HTMLNavigator
		{
			public string userAgent { get { return "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1)"; } }
			public string browserLanguage { get { return "en-us"; } }
			public string userLanguage { get { return "en-us"; } }
			public string appMinorVersion { get { return "0"; } }
			public string appVersion { get { return "4.0 (compatible; MSIE 7.0; Windows NT 5.1)"; } }
			public string appName { get { return "Microsoft Internet Explorer"; } }
			public bool cookieEnabled { get { return true; } }
			public string platform { get { return "Win32"; } }
			public bool javaEnabled() { return false; }
		}
	}
}
