// Stands in for the classic web toolbar control: renders its items in a row, each item carrying the role classes its key lists.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebToolbar
{
	public class UltraWebToolbar : AppStyledControl
	{
		private readonly ToolbarItems items = new ToolbarItems();

		public UltraWebToolbar()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.UltraWebToolbar, HtmlTextWriterTag.Table)
		{
		}

		public ToolbarItems Items { get { return this.items; } }

		/// <summary>
		/// One row: a cell per item, of the item's kind's role.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (ToolbarItem item in this.items)
			{
				string role = item.Kind == ToolbarItemKind.Separator ? "Separator" : item.Kind == ToolbarItemKind.Label ? "Label" : item.Kind == ToolbarItemKind.TextBox ? "TextBox" : "Button";
				string css = this.RoleClass("Item") + " " + this.RoleClass(role);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css.Trim());
				if (!string.IsNullOrEmpty(item.Key))
					writer.AddAttribute("key", item.Key);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				if (item.Kind == ToolbarItemKind.TextBox)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
					writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Text ?? string.Empty);
					writer.RenderBeginTag(HtmlTextWriterTag.Input);
					writer.RenderEndTag();
				}
				else if (item.Kind == ToolbarItemKind.Separator)
					writer.Write("|");
				else
					writer.WriteEncodedText(item.Text ?? string.Empty);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}

	public enum ToolbarItemKind
	{
		Button,
		Separator,
		Label,
		TextBox
	}

	/// <summary>
	/// One item of the toolbar.
	/// </summary>
	public class ToolbarItem
	{
		internal ToolbarItem(ToolbarItemKind kind, string text, string key)
		{
			this.Kind = kind;
			this.Text = text;
			this.Key = key;
		}

		public ToolbarItemKind Kind { get; private set; }

		public string Text { get; set; }

		public string Key { get; set; }
	}

	/// <summary>
	/// The toolbar's items.
	/// </summary>
	public class ToolbarItems : System.Collections.Generic.List<ToolbarItem>
	{
		public ToolbarItem AddButton(string text, string key)
		{
			return this.AddItem(ToolbarItemKind.Button, text, key);
		}

		public ToolbarItem AddSeparator()
		{
			return this.AddItem(ToolbarItemKind.Separator, null, null);
		}

		public ToolbarItem AddLabel(string text, string key)
		{
			return this.AddItem(ToolbarItemKind.Label, text, key);
		}

		public ToolbarItem AddTextBox(string text, string key)
		{
			return this.AddItem(ToolbarItemKind.TextBox, text, key);
		}

		private ToolbarItem AddItem(ToolbarItemKind kind, string text, string key)
		{
			ToolbarItem item = new ToolbarItem(kind, text, key);
			this.Add(item);
			return item;
		}
	}
}
