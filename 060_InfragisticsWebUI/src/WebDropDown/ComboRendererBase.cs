using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// Base of the renderers of a drop-down control: the edit box, the drop button and the part
	/// that drops down, with the styles of each written as classes or inline.
	/// </summary>
	public abstract class ComboRendererBase
	{
		protected readonly WebControl control;
		protected readonly WebDropDown dropDown;

		protected ComboRendererBase(WebControl control, WebDropDown dropDown)
		{
			this.control = control;
			this.dropDown = dropDown;
		}

		/// <summary>
		/// Writes the control.
		/// </summary>
		public abstract void Render(HtmlTextWriter output);

		/// <summary>
		/// Adds a class and, unless its rules are written elsewhere, the styles' settings inline.
		/// </summary>
		protected static void ApplyStyle(HtmlTextWriter writer, string className, bool inline, params System.Web.UI.WebControls.Style[] styles)
		{
			StringBuilder css = new StringBuilder();
			StringBuilder classes = new StringBuilder(className == null ? string.Empty : className);
			foreach (System.Web.UI.WebControls.Style style in styles)
			{
				if (style == null)
					continue;
				Shared.Style shared = style as Shared.Style;
				string names = shared != null ? shared.ClassNames : style.CssClass;
				if (names.Length > 0 && classes.ToString().IndexOf(names) < 0)
					classes.Append(classes.Length > 0 ? " " : "").Append(names);
				if (inline)
					css.Append(style.GetStyleAttributes(null).Value);
			}
			if (classes.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, classes.ToString());
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Style, css.ToString());
		}

		/// <summary>
		/// The URL of a drop button image: as set, else the default image in the image directory,
		/// else the embedded one.
		/// </summary>
		protected string GetButtonImageUrl(string imageUrl, string defaultImage, string imageDirectory)
		{
			if (imageUrl != null && imageUrl.Length > 0)
				return this.control.ResolveClientUrl(imageUrl);
			if (imageDirectory != null && imageDirectory.Length > 0)
				return this.control.ResolveClientUrl(imageDirectory.EndsWith("/") ? imageDirectory + defaultImage : imageDirectory + "/" + defaultImage);
			if (this.control.Page == null)
				return defaultImage;
			return this.control.Page.ClientScript.GetWebResourceUrl(typeof(ComboRendererBase), "Infragistics.WebUI.WebSchedule.Images." + defaultImage);
		}

		/// <summary>
		/// Writes the edit box.
		/// </summary>
		protected void RenderEdit(HtmlTextWriter writer, string id, string name, string text, bool readOnly, bool enabled)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
			writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
			writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
			writer.AddAttribute(HtmlTextWriterAttribute.Value, text);
			if (readOnly)
				writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
			if (!enabled)
				writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
		}
	}
}
