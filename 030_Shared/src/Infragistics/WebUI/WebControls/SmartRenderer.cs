using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.Util;

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// Draws a SmartWebControl: its markup, the hidden field its client state is posted back in,
	/// and the script that makes its client object from a list of properties; before rendering it
	/// registers the control's scripts, style sheet and the rules of its styles with the page.
	/// </summary>
	public abstract class SmartRenderer
	{
		#region Members

		protected SmartWebControl smartWebControl;
		protected WebAgent webAgent;

		/// <summary>
		/// The styles taken for this rendering.
		/// </summary>
		protected internal StyleContext styleContext;

		#endregion Members

		#region Constructor

		protected SmartRenderer(SmartWebControl smartWebControl, WebAgent webAgent)
		{
			this.smartWebControl = smartWebControl;
			this.webAgent = webAgent;
			this.styleContext = webAgent.StyleContext;
		}

		#endregion Constructor

		#region Styles

		/// <summary>
		/// Takes the control's styles; the overrides take theirs, then call this.
		/// </summary>
		protected virtual void InitializeStyles(WebAgent webAgent)
		{
			this.styleContext = webAgent.StyleContext;
		}

		internal void InitStyles()
		{
			this.InitializeStyles(this.webAgent);
		}

		#endregion Styles

		#region Pre-render

		/// <summary>
		/// Registers with the page the common script, the control's script (its file or the
		/// embedded one), its style sheet and the rules of its styles.
		/// </summary>
		public virtual void PreRender()
		{
			SmartWebControl control = this.smartWebControl;
			Page page = control.Page;
			if (page == null)
				return;
			Type type = control.GetControlType();
			ClientScript.RegisterCommonScriptResource(control, page, string.Empty);
			string script = control.JavaScriptFileName;
			if ((script != null && script.Length > 0) || control.resourceJavaScript.Length > 0)
				ClientScript.ResolveAndRegisterClientScriptInclude(string.Empty, control.resourceJavaScript, script, control.javaScriptFile, control, control.clientScriptRegisterKey, type);

			string resourceCss = control.ResolveResourceCss();
			string css = resourceCss != null ? page.ClientScript.GetWebResourceUrl(type, resourceCss)
				: control.StyleSheetFileName.Length > 0 ? control.ResolveClientUrl(control.StyleSheetFileName) : null;
			if (css != null && page.Items["IG_CSS:" + css] == null)
			{
				page.Items["IG_CSS:" + css] = true;
				if (page.Header != null)
				{
					HtmlLink link = new HtmlLink();
					link.Href = css;
					link.Attributes["rel"] = "stylesheet";
					link.Attributes["type"] = "text/css";
					page.Header.Controls.Add(link);
				}
				else
					page.ClientScript.RegisterClientScriptBlock(type, "IG_CSS:" + css, "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(css) + "\" />", false);
			}

			string rules = this.styleContext.GetCss();
			if (rules.Length > 0)
				page.ClientScript.RegisterClientScriptBlock(type, control.ClientID + ":styles", "<style type=\"text/css\">\n" + rules + "</style>", false);
		}

		#endregion Pre-render

		#region Rendering

		/// <summary>
		/// Writes the control's markup inside its tag.
		/// </summary>
		public abstract void RenderContents(HtmlTextWriter writer);

		/// <summary>
		/// The client object's properties, in the order the client script reads them: the
		/// overrides add theirs, then call this, which adds the control's client events and writes
		/// every property as a script value followed by a comma.
		/// </summary>
		protected virtual void RenderControlProperties(ArrayList propertyList, StringBuilder buffer)
		{
			foreach (object property in propertyList)
				buffer.Append(this.ToScript(property)).Append(",");
			SmartClientEvents events = this.smartWebControl.ClientEventsObject;
			buffer.Append(events == null ? "null" : events.GetClientEventsScript()).Append(",");
		}

		/// <summary>
		/// The script that makes the control's client object of the class named.
		/// </summary>
		public StringBuilder RenderControlScript(string className)
		{
			ArrayList properties = new ArrayList();
			StringBuilder buffer = new StringBuilder();
			this.RenderControlProperties(properties, buffer);
			if (buffer.Length > 0 && buffer[buffer.Length - 1] == ',')
				buffer.Length--;
			return new StringBuilder("ig_createControl(")
				.Append(ClientScript.ToJavaScriptString(className)).Append(",")
				.Append(ClientScript.ToJavaScriptString(this.smartWebControl.ClientID)).Append(",[")
				.Append(buffer).Append("]);");
		}

		/// <summary>
		/// Writes that script in a script block.
		/// </summary>
		public void RenderControlCreate(HtmlTextWriter writer, string className)
		{
			writer.Write("<script type=\"text/javascript\">");
			writer.Write(this.RenderControlScript(className).ToString());
			writer.Write("</script>");
		}

		/// <summary>
		/// Writes the hidden field the client posts the control's state back in, under the
		/// control's UniqueID.
		/// </summary>
		public void RenderPostDataField(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
			writer.AddAttribute(HtmlTextWriterAttribute.Name, this.smartWebControl.UniqueID);
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.smartWebControl.ClientID + "_data");
			writer.AddAttribute(HtmlTextWriterAttribute.Value, string.Empty);
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
		}

		/// <summary>
		/// A property as a script value: a style as its class names, an enumeration as its number.
		/// </summary>
		protected string ToScript(object value)
		{
			if (value == null)
				return "null";
			if (value is bool)
				return (bool)value ? "true" : "false";
			if (value is Enum)
				return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			if (value is Infragistics.WebUI.Shared.Style)
				return ClientScript.ToJavaScriptString(this.styleContext.GetClassName((Infragistics.WebUI.Shared.Style)value));
			if (value is int || value is long || value is double || value is float || value is decimal)
				return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
			return ClientScript.ToJavaScriptString(value.ToString());
		}

		#endregion Rendering
	}
}
