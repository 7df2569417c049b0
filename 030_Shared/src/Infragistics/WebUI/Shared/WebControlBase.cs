using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Base of the web controls: a web control that knows whether it sits on a designer.
	/// </summary>
	public abstract class WebControlBase : WebControl
	{
		protected WebControlBase()
		{
		}

		protected WebControlBase(HtmlTextWriterTag tag) : base(tag)
		{
		}

		/// <summary>
		/// Whether the control (or its page) is sited on a designer.
		/// </summary>
		public bool IsDesignMode
		{
			get
			{
				return (this.Site != null && this.Site.DesignMode)
					|| (this.Page != null && this.Page.Site != null && this.Page.Site.DesignMode);
			}
		}
	}
}
