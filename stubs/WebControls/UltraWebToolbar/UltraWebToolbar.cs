// Stands in for the absent web toolbar control: renders its items in a row, each cell carrying the classes of its roles.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// A toolbar: one row of cells, a cell per item (a button group's buttons side by side, a
	/// separator as a bar, a text box as an input). Styled from a style set, each cell has the item
	/// role's class and the class of its kind's role.
	/// </summary>
	[ToolboxData("<{0}:UltraWebToolbar runat=server></{0}:UltraWebToolbar>")]
	[ParseChildren(true), PersistChildren(false)]
	public class UltraWebToolbar : AppStyledControl
	{
		private readonly Items items = new Items();

		public UltraWebToolbar()
			: base(StyleInfoNames.UltraWebToolbar, HtmlTextWriterTag.Table)
		{
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Items Items
		{
			get { return this.items; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (IKeyedObject item in this.items)
			{
				TBObject shown = item as TBObject;
				if (shown != null && shown.Hidden)
					continue;
				if (!string.IsNullOrEmpty(item.Key))
					writer.AddAttribute("key", item.Key);
				string css = (this.RoleClass("Item") + " " + this.RoleClass(item is TBSeparator ? "Separator" : item is TBLabel ? "Label" : item is TBTextBox ? "TextBox" : "Button")).Trim();
				if (css.Length > 0)
					writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				if (item is TBButtonGroup)
				{
					foreach (TBarButton button in ((TBButtonGroup)item).Buttons)
						this.RenderButton(writer, button);
				}
				else if (item is TBarButton)
					this.RenderButton(writer, (TBarButton)item);
				else if (item is TBLabel)
					writer.WriteEncodedText(((TBLabel)item).Text);
				else if (item is TBTextBox)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
					writer.AddAttribute(HtmlTextWriterAttribute.Value, ((TBTextBox)item).Text);
					writer.RenderBeginTag(HtmlTextWriterTag.Input);
					writer.RenderEndTag();
				}
				else if (item is TBSeparator)
					writer.Write("|");
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void RenderButton(HtmlTextWriter writer, TBarButton button)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
			writer.AddAttribute(HtmlTextWriterAttribute.Value, button.Text);
			if (!button.Enabled)
				writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			if (!string.IsNullOrEmpty(button.ToolTip))
				writer.AddAttribute(HtmlTextWriterAttribute.Title, button.ToolTip);
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
		}
	}
}
