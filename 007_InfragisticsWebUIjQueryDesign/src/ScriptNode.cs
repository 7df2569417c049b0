/*
 * Wraps one ClientScriptItem from the designed page, copying its text, source, type, language and
 * id into settable fields so they can be read or changed without touching the item, which stays
 * reachable through Node. A node with a non-empty Source imports an external file rather than
 * holding inline script.
 */
using System;
using System.Web.UI.Design;
using System.Web.UI;

namespace Infragistics.Web.UI.jQuery.Design
{
	internal class ScriptNode
	{
		ClientScriptItem scriptNode;

		private string id;
		protected internal string ID
		{
			get { return id; }
			set { id = value; }
		}
	
		private ScriptNodeCollection parentCollection;
		internal ScriptNodeCollection ParentCollection
		{
			get{return parentCollection;}
			set {parentCollection = value;}
		}

		internal ClientScriptItem Node
		{
			get { return scriptNode; }
		}

		string language;
		internal string Language
		{
			get { return language; }
			set
			{ 
				language = value;
			}
		}

		internal bool IsImportNode
		{
			get { return src != null && src.Length > 0; }
		}

		protected internal ScriptNode(ClientScriptItem node, string text)
		{
			scriptNode = node;
			this.text = text;
		}

		internal static ScriptNode CreateScriptNodeFromClientScriptItem(ClientScriptItem item)
		{
			ScriptNode sn = new ScriptNode(item,item.Text);
			sn.src = item.Source;
			sn.type = item.Type;
			sn.language = item.Language;
			sn.id = item.Id;
			return sn;
		}

		string text;
		protected internal string Text
		{
			get { return text; }
			set { text = value; }
		}

		string src;
		internal string Source
		{
			get { return src; }
			set { src = value; }
		}

		/// <summary>
		/// This default holds only for nodes built by the constructor alone; the factory overwrites
		/// it with the item's type.
		/// </summary>
		string type = "text/javascript";
		internal string Type
		{
			get { return type; }
			set { type = value; }
		}
	}
}
