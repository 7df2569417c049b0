// Stands in for the IE document's nodes (mshtml): elements with their attributes and children, text, and the collections of them.
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace mshtml
{
	public abstract class HTMLNode : IHTMLDOMNode
	{
		internal HTMLNode Parent;

		public IHTMLDOMNode parentNode
		{
			get { return this.Parent; }
		}

		public virtual object childNodes
		{
			get { return new HTMLChildrenCollection(new List<HTMLNode>()); }
		}

		public abstract string nodeName { get; }

		public virtual IHTMLDOMNode appendChild(IHTMLDOMNode newChild)
		{
			throw new System.InvalidOperationException("A text node has no children.");
		}

		public virtual IHTMLDOMNode removeChild(IHTMLDOMNode oldChild)
		{
			throw new System.InvalidOperationException("A text node has no children.");
		}

		internal abstract void Write(StringBuilder sb);

		internal abstract string innerText { get; }
	}

	public class HTMLTextNode : HTMLNode
	{
		private readonly string text;

		public HTMLTextNode(string text)
		{
			this.text = text;
		}

		public override string nodeName
		{
			get { return "#text"; }
		}

		internal override void Write(StringBuilder sb)
		{
			sb.Append(this.text);
		}

		internal override string innerText
		{
			get { return System.Net.WebUtility.HtmlDecode(this.text); }
		}
	}

	public class HTMLElementNode : HTMLNode, HTMLLinkElement, HTMLBody
	{
		internal readonly string Tag;
		internal readonly Dictionary<string, string> Attributes = new Dictionary<string, string>();
		internal readonly List<HTMLNode> Children = new List<HTMLNode>();
		private readonly HTMLDocument document;

		internal HTMLElementNode(string tag, HTMLDocument document)
		{
			this.Tag = tag;
			this.document = document;
		}

		internal void Add(HTMLNode node)
		{
			node.Parent = this;
			this.Children.Add(node);
		}

		public override string nodeName
		{
			get { return this.Tag.ToUpperInvariant(); }
		}

		public string tagName
		{
			get { return this.Tag.ToUpperInvariant(); }
		}

		public override object childNodes
		{
			get { return new HTMLChildrenCollection(new List<HTMLNode>(this.Children)); }
		}

		public override IHTMLDOMNode appendChild(IHTMLDOMNode newChild)
		{
			HTMLNode node = (HTMLNode)newChild;
			if (node.Parent is HTMLElementNode)
				((HTMLElementNode)node.Parent).Children.Remove(node);
			this.Add(node);
			return node;
		}

		public override IHTMLDOMNode removeChild(IHTMLDOMNode oldChild)
		{
			HTMLNode node = (HTMLNode)oldChild;
			this.Children.Remove(node);
			node.Parent = null;
			return node;
		}

		public object getAttribute(string strAttributeName, int lFlags = 0)
		{
			string value;
			return this.Attributes.TryGetValue(strAttributeName.ToLowerInvariant(), out value) ? value : null;
		}

		public string className
		{
			get { return (string)this.getAttribute("class") ?? string.Empty; }
		}

		public string id
		{
			get { return (string)this.getAttribute("id") ?? string.Empty; }
		}

		/// <summary>
		/// Setting a link's address makes the browser load the style sheet it names.
		/// </summary>
		public string href
		{
			get { return (string)this.getAttribute("href") ?? string.Empty; }
			set
			{
				this.Attributes["href"] = value;
				if (this.Tag == "link" && this.document != null)
					this.document.StyleSheetRequests++;
			}
		}

		public string rel
		{
			get { return (string)this.getAttribute("rel") ?? string.Empty; }
		}

		public int scrollTop { get; set; }

		public string innerHTML
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (HTMLNode child in this.Children)
					child.Write(sb);
				return sb.ToString();
			}
		}

		public string outerHTML
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				this.Write(sb);
				return sb.ToString();
			}
		}

		internal override void Write(StringBuilder sb)
		{
			sb.Append('<').Append(this.Tag);
			foreach (KeyValuePair<string, string> a in this.Attributes)
				sb.Append(' ').Append(a.Key).Append("=\"").Append(System.Net.WebUtility.HtmlEncode(a.Value)).Append('"');
			sb.Append('>');
			foreach (HTMLNode child in this.Children)
				child.Write(sb);
			sb.Append("</").Append(this.Tag).Append('>');
		}

		internal override string innerText
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (HTMLNode child in this.Children)
					sb.Append(child.innerText);
				return sb.ToString();
			}
		}
	}

	public class HTMLChildrenCollection : IHTMLDOMChildrenCollection
	{
		private readonly List<HTMLNode> nodes;

		internal HTMLChildrenCollection(List<HTMLNode> nodes)
		{
			this.nodes = nodes;
		}

		public int length
		{
			get { return this.nodes.Count; }
		}

		public object item(int index)
		{
			return this.nodes[index];
		}

		public IEnumerator GetEnumerator()
		{
			return this.nodes.GetEnumerator();
		}
	}

	public class HTMLElementCollection : IHTMLElementCollection
	{
		private readonly List<object> elements;

		internal HTMLElementCollection(List<object> elements)
		{
			this.elements = elements;
		}

		public int length
		{
			get { return this.elements.Count; }
		}

		public object item(object name, object index)
		{
			if (name is int)
				return this.elements[(int)name];
			foreach (HTMLElementNode e in this.elements)
				if (e.id == (string)name || (string)e.getAttribute("name") == (string)name)
					return e;
			return null;
		}

		public IEnumerator GetEnumerator()
		{
			return this.elements.GetEnumerator();
		}
	}
}
