// Stands in for the absent html editor control: a box of html text under its toolbar.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebHtmlEditor
{
	/// <summary>
	/// An html editor: its toolbar's items, then its text in an editable box.
	/// </summary>
	[Designer("Infragistics.WebUI.WebHtmlEditor.Design.WebHtmlEditorDesigner, WebUI.Design")]
	[ToolboxData("<{0}:WebHtmlEditor runat=server></{0}:WebHtmlEditor>")]
	public class WebHtmlEditor : WebControl
	{
		private readonly Toolbar toolbar = new Toolbar();

		public WebHtmlEditor()
			: base(HtmlTextWriterTag.Div)
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public Toolbar Toolbar
		{
			get { return this.toolbar; }
		}

		/// <summary>
		/// The html edited.
		/// </summary>
		[DefaultValue("")]
		public string Text
		{
			get { return this.ViewState["Text"] as string ?? string.Empty; }
			set { this.ViewState["Text"] = value; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			foreach (BaseToolbarItem item in this.toolbar.Items)
				item.Render(writer);
			writer.RenderEndTag();
			writer.AddAttribute("contenteditable", "true");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderStyle, "solid");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, "1px");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.Write(this.Text);
			writer.RenderEndTag();
		}
	}
}
