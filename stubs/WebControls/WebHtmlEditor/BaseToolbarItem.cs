// Stands in for the absent html editor's toolbar item: a button that applies a command to the text.
using System.Web.UI;

namespace Infragistics.WebUI.WebHtmlEditor
{
	public class BaseToolbarItem
	{
		/// <summary>
		/// The editing command the item applies (Bold, Italic, ...).
		/// </summary>
		public string Command { get; set; }

		/// <summary>
		/// Writes the item as a button of its command.
		/// </summary>
		public virtual void Render(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
			writer.AddAttribute(HtmlTextWriterAttribute.Value, this.Command ?? string.Empty);
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
		}
	}
}
