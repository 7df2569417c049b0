using System.Text;
using System.Web.UI;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The page's shared style block: the rules the controls on a page add, written once, in the
	/// page head when there is one, else before the first control that renders.
	/// </summary>
	public class GlobalCssHelper
	{
		private const string CssKey = "IG_GLOBAL_CSS";
		private const string WrittenKey = "IG_GLOBAL_CSS_WRITTEN";

		/// <summary>
		/// The block's rules as they are written, at render time, so rules added after the block
		/// was placed are still in it.
		/// </summary>
		private class StyleBlock : Control
		{
			protected override void Render(HtmlTextWriter writer)
			{
				WriteBlock(this.Page, writer);
			}
		}

		private static StringBuilder GetCss(Page page)
		{
			StringBuilder css = page.Items[CssKey] as StringBuilder;
			if (css == null)
				page.Items[CssKey] = css = new StringBuilder();
			return css;
		}

		private static void WriteBlock(Page page, HtmlTextWriter writer)
		{
			if (page == null || page.Items[WrittenKey] != null)
				return;
			page.Items[WrittenKey] = true;
			StringBuilder css = GetCss(page);
			if (css.Length > 0)
				writer.Write("<style type=\"text/css\">\n" + css + "</style>");
		}

		/// <summary>
		/// Adds the control's rules to the page's block; whether it added any.
		/// </summary>
		public static bool OnInit(Control control, Page page)
		{
			IGlobalCssRegistration registration = control as IGlobalCssRegistration;
			if (registration == null || page == null)
				return false;
			StringBuilder css = new StringBuilder();
			registration.GlobalCssAppend(css);
			if (css.Length == 0)
				return false;
			GetCss(page).Append(css.ToString());
			return true;
		}

		/// <summary>
		/// Places the block in the page head, once per page.
		/// </summary>
		public static void OnPreRender(Control control, object unused)
		{
			Page page = control.Page;
			if (page == null || page.Header == null || page.Items[CssKey + ":placed"] != null)
				return;
			page.Items[CssKey + ":placed"] = true;
			page.Header.Controls.Add(new StyleBlock());
		}

		/// <summary>
		/// On a page without a head, writes the block before the control, once per page.
		/// </summary>
		public static void OnRender(HtmlTextWriter output, Control control, object unused)
		{
			Page page = control.Page;
			if (page != null && page.Header == null)
				WriteBlock(page, output);
		}
	}
}
