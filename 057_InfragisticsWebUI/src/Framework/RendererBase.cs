using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Writes a control's HTML.
	/// </summary>
	public class RendererBase
	{
		private ControlMain _control;

		internal void Initialize(ControlMain control)
		{
			_control = control;
		}

		/// <summary>
		/// The control rendered.
		/// </summary>
		protected WebControl Control
		{
			get { return _control; }
		}

		/// <summary>
		/// The control's bot.
		/// </summary>
		protected RunBot RunBot
		{
			get { return _control.RunBot; }
		}

		/// <summary>
		/// Gives the css classes of the control's style roles.
		/// </summary>
		protected StyleBot StyleBot
		{
			get { return _control.RunBot.StyleBot; }
		}

		/// <summary>
		/// Whether the control renders on a design surface.
		/// </summary>
		protected bool DesignMode
		{
			get { return _control.IsDesignMode; }
		}

		/// <summary>
		/// Writes the control's HTML; the base writes nothing.
		/// </summary>
		protected internal virtual void RenderContents(HtmlTextWriter writer)
		{
		}

		/// <summary>
		/// Adds the control's inline style (its size, colors, borders and font) to the next tag.
		/// </summary>
		protected void AddStyleAttributeToRender(HtmlTextWriter writer)
		{
			Style style = new Style();
			style.CopyFrom(_control.ControlStyle);
			style.CssClass = string.Empty;
			style.Width = _control.Width;
			style.Height = _control.Height;
			CssStyleCollection styles = style.GetStyleAttributes(_control);
			foreach (string key in styles.Keys)
				writer.AddStyleAttribute(key, styles[key]);
			foreach (string key in _control.Style.Keys)
				writer.AddStyleAttribute(key, _control.Style[key]);
		}

		/// <summary>
		/// Adds an attribute the client script finds the element's part by.
		/// </summary>
		protected void AddXAttribute(HtmlTextWriter writer, string name, string value)
		{
			RunBot.AddXAttribute(writer, name, value);
		}
	}
}
