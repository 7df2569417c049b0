// Stands in for the renderers of the absent web controls: the control's element holding its child controls.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI
{
	internal class ElementRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID);
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			foreach (Control child in this.Control.Controls)
				child.RenderControl(writer);
			writer.RenderEndTag();
		}
	}
}
