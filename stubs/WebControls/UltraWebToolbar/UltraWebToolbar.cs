// Stands in for the absent web toolbar control: renders its items in a row.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// A toolbar: one row of cells, a cell per item (a button group's buttons side by side, a
	/// separator as a bar, a text box as an input).
	/// </summary>
	[ToolboxData("<{0}:UltraWebToolbar runat=server></{0}:UltraWebToolbar>")]
	[ParseChildren(true), PersistChildren(false)]
	public class UltraWebToolbar : WebControl
	{
		private readonly Items items = new Items();

		public UltraWebToolbar()
			: base(HtmlTextWriterTag.Table)
		{
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Items Items
		{
			get { return this.items; }
		}

		[DefaultValue("")]
		public string JavaScriptFileName { get; set; } = string.Empty;

		[DefaultValue("")]
		public string JavaScriptFileNameCommon { get; set; } = string.Empty;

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
