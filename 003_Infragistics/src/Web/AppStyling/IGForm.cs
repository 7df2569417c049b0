/*
 * Renders an HTML form into a StringBuilder supplied by the caller instead of the response writer,
 * so the markup can be kept as a string. IGPage.RenderForm passes the builder in through
 * SetStringBuilder and then processes the page. RenderChildren then writes the form tag, the
 * hidden postback fields and script, and the child controls into that builder.
 */
using System.Text;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStyling
{
	public class IGForm : HtmlForm
	{
		StringBuilder sb;
		
		internal void SetStringBuilder(StringBuilder sb)
		{
			this.sb = sb;
		} 

		protected override void RenderChildren(HtmlTextWriter writer)
		{
			// The writer parameter is not used. All output, including the begin and end tags, is
			// appended to sb, so SetStringBuilder must run before rendering.
			StringWriter sw = new StringWriter(sb);
			HtmlTextWriter output = new HtmlTextWriter(sw);

			this.RenderBeginTag(output);
			output.WriteLine("<input type=\"hidden\" name=\"__EVENTTARGET\" value=\"\" />");
			output.WriteLine("<input type=\"hidden\" name=\"__EVENTARGUMENT\" value=\"\" />");
			output.WriteLine("<script type=\"text/javascript\">");
			output.WriteLine("<!--"); 
			output.WriteLine("var theForm = document.forms['ctl00'];");
			output.WriteLine("if (!theForm) {");
			output.WriteLine("    theForm = document.ctl00;");
			output.WriteLine("}");
			output.WriteLine("function __doPostBack(eventTarget, eventArgument) {");
			output.WriteLine(" if (!theForm.onsubmit || (theForm.onsubmit() != false)) {");
			output.WriteLine("theForm.__EVENTTARGET.value = eventTarget;");
			output.WriteLine("theForm.__EVENTARGUMENT.value = eventArgument;");
			output.WriteLine(" theForm.submit();");
			output.WriteLine("}");
			output.WriteLine("}");
			output.WriteLine("// -->");
			output.WriteLine("</script>");
			base.RenderChildren(output);
			this.RenderEndTag(output);
		}

	}
}
