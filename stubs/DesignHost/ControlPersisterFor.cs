// Stands in for the web forms designer's persister: writes controls and templates back as markup.
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace DesignHost
{
	/// <summary>
	/// Markup of a control (an html control as its tag with runat, id, attributes and children;
	/// another control as its type's tag with runat and ID) and of a template (its text, or its
	/// controls persisted).
	/// </summary>
	public static class ControlPersisterFor
	{
		public static string Control(Control control)
		{
			LiteralControl literal = control as LiteralControl;
			if (literal != null)
				return literal.Text;
			HtmlControl html = control as HtmlControl;
			if (html != null)
			{
				StringBuilder markup = new StringBuilder("<" + html.TagName + " runat=\"server\"" + (string.IsNullOrEmpty(html.ID) ? "" : " id=\"" + html.ID + "\""));
				foreach (string key in html.Attributes.Keys)
					markup.Append(" " + key + "=\"" + HttpUtility.HtmlAttributeEncode(html.Attributes[key]) + "\"");
				if (!(html is HtmlContainerControl))
					return markup.Append(" />").ToString();
				markup.Append(">");
				foreach (Control child in html.Controls)
					markup.Append(Control(child));
				return markup.Append("</" + html.TagName + ">").ToString();
			}
			string tag = control.GetType().Name;
			return "<" + tag + " runat=\"server\"" + (string.IsNullOrEmpty(control.ID) ? "" : " ID=\"" + control.ID + "\"") + "></" + tag + ">";
		}

		public static string Template(ITemplate template)
		{
			MarkupTemplate markup = template as MarkupTemplate;
			if (markup != null)
				return markup.Markup;
			Control container = new Control();
			template.InstantiateIn(container);
			StringBuilder text = new StringBuilder();
			foreach (Control child in container.Controls)
				text.Append(Control(child));
			return text.ToString();
		}

		/// <summary>Inner properties are not written back: the component keeps them.</summary>
		public static string InnerProperties(object component)
		{
			return "";
		}
	}
}
