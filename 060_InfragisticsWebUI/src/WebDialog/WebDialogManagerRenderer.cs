using System.Collections;
using System.Text;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebDialog
{
	/// <summary>
	/// Draws the dialog manager: a hidden box with a caption bar and a frame the dialog's page
	/// loads into, and the properties its client object opens the dialog with (page, caption,
	/// size, modality, name).
	/// </summary>
	public class WebDialogManagerRenderer : SmartRenderer
	{
		public WebDialogManagerRenderer(SmartWebControl smartWebControl, WebAgent webAgent) : base(smartWebControl, webAgent)
		{
		}

		private WebDialogManager Manager
		{
			get { return (WebDialogManager)this.smartWebControl; }
		}

		protected override void RenderControlProperties(ArrayList propertyList, StringBuilder buffer)
		{
			WebDialogManager manager = this.Manager;
			propertyList.Add(manager.ContentUrl == null ? string.Empty : manager.ContentUrl);
			propertyList.Add(manager.Caption == null ? string.Empty : manager.Caption);
			propertyList.Add(manager.FormWidth);
			propertyList.Add(manager.FormHeight);
			propertyList.Add(manager.Modality);
			propertyList.Add(manager.Name == null ? string.Empty : manager.Name);
			base.RenderControlProperties(propertyList, buffer);
		}

		public override void RenderContents(HtmlTextWriter writer)
		{
			WebDialogManager manager = this.Manager;
			string id = manager.ClientID;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, id + "_dialog");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
			writer.AddAttribute(HtmlTextWriterAttribute.Class, "igdlg_Dialog");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.AddAttribute(HtmlTextWriterAttribute.Id, id + "_caption");
			writer.AddAttribute(HtmlTextWriterAttribute.Class, "igdlg_Caption");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.Write(HttpUtility.HtmlEncode(manager.Caption ?? string.Empty));
			writer.RenderEndTag();
			writer.AddAttribute(HtmlTextWriterAttribute.Id, id + "_frame");
			writer.AddAttribute(HtmlTextWriterAttribute.Name, manager.Name ?? id + "_frame");
			writer.AddAttribute("frameborder", "0");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, manager.FormWidth + "px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Height, manager.FormHeight + "px");
			writer.RenderBeginTag(HtmlTextWriterTag.Iframe);
			writer.RenderEndTag();
			writer.RenderEndTag();
		}
	}
}
